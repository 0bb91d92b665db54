// Stand-in for the outside idle-detection component (Winforms.Components.ApplicationIdle), which no
// package registry serves. Only the members the client uses: it watches the application's input
// through a message filter and raises Started, Activity, TickAsync, WarnAsync, IdleAsync and Stopped.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Winforms.Components
{
    public class ApplicationIdleData
    {
        public class TickEventArgs : EventArgs
        {
            public TimeSpan IdleDuration { get; private set; }

            public TickEventArgs(TimeSpan idleDuration)
            {
                IdleDuration = idleDuration;
            }
        }

        public class ActivityEventArgs : EventArgs
        {
            public Message Message { get; private set; }

            public ActivityEventArgs(Message message)
            {
                Message = message;
            }
        }
    }

    public class ApplicationIdle : IMessageFilter
    {
        private const int TickMilliseconds = 100;
        private System.Threading.Timer _timer;
        private DateTime _lastActivity;
        private bool _warned;
        private bool _idle;

        public event EventHandler Started;
        public event EventHandler Stopped;
        public event EventHandler<ApplicationIdleData.ActivityEventArgs> Activity;
        /// <summary>Raised off the UI thread on every tick while running.</summary>
        public event EventHandler<ApplicationIdleData.TickEventArgs> TickAsync;
        /// <summary>Raised off the UI thread once, when nine tenths of IdleTime have passed without input.</summary>
        public event EventHandler WarnAsync;
        /// <summary>Raised off the UI thread once, when IdleTime has passed without input.</summary>
        public event EventHandler IdleAsync;

        public TimeSpan IdleTime { get; set; }

        public ApplicationIdle()
        {
            IdleTime = TimeSpan.FromMinutes(1);
        }

        public void Start()
        {
            _lastActivity = DateTime.UtcNow;
            Application.AddMessageFilter(this);
            Application.ApplicationExit += (s, e) => Stop();
            _timer = new System.Threading.Timer(Tick, null, TickMilliseconds, TickMilliseconds);
            Started?.Invoke(this, EventArgs.Empty);
        }

        private void Stop()
        {
            Application.RemoveMessageFilter(this);
            _timer.Dispose();
            Stopped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Keyboard and mouse messages count as activity; no message is swallowed.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E))
            {
                lock (this)
                {
                    _lastActivity = DateTime.UtcNow;
                    _warned = _idle = false;
                }
                Activity?.Invoke(this, new ApplicationIdleData.ActivityEventArgs(m));
            }
            return false;
        }

        private void Tick(object state)
        {
            bool warn, idle;
            TimeSpan idleFor;
            lock (this)
            {
                idleFor = DateTime.UtcNow - _lastActivity;
                warn = !_warned && idleFor.Ticks >= IdleTime.Ticks * 9 / 10;
                idle = !_idle && idleFor >= IdleTime;
                _warned |= warn;
                _idle |= idle;
            }
            TickAsync?.Invoke(this, new ApplicationIdleData.TickEventArgs(idleFor));
            if (warn)
            {
                WarnAsync?.Invoke(this, EventArgs.Empty);
            }
            if (idle)
            {
                IdleAsync?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
