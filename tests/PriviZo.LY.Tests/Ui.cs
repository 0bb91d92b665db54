using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PriviZo.LY.Tests
{
    /// <summary>
    /// Raises a control's protected On... method, as the window system would on user input.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Until the returned timer is stopped, hands each newly opened form of type T to act,
        /// as a user who answers it would.
        /// </summary>
        public static Timer WhenOpen<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            List<Form> seen = new List<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    act(form);
                }
            };
            timer.Start();
            return timer;
        }

        public static void Raise(Control ctl, string method, EventArgs e)
        {
            ctl.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(x => x.Name == method && x.GetParameters().Length == 1).Invoke(ctl, new object[] { e });
        }

        public static void Click(Control ctl)
        {
            Raise(ctl, "OnClick", EventArgs.Empty);
        }

        public static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>
        /// Shows the control in a form so that Load and VisibleChanged run.
        /// </summary>
        public static Form Host(Control ctl)
        {
            Form form = new Form();
            form.Size = new System.Drawing.Size(1000, 700);
            form.Controls.Add(ctl);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
