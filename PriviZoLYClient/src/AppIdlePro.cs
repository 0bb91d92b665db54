/*
 * Frees memory once the user has been idle for a while, by wrapping an ApplicationIdle component.
 * The constructor attaches handlers to the component's events and sets the idle threshold, and
 * Start begins monitoring. Of the handlers, only the idle handler does any work: it forces a
 * garbage collection. Callers construct the object and then call Start.
 */
using System;
using System.Diagnostics;
using Winforms.Components;
using PriviZo.LY.Win32;

namespace PriviZo.LY.Client
{
    public partial class AppIdlePro
    {
        private Winforms.Components.ApplicationIdle applicationIdle;
        /// <summary>
        /// Idle threshold in TimeSpan ticks, each 100 nanoseconds long: 30,000,000 ticks is 3
        /// seconds.
        /// </summary>
        private long ticks = 30000000;
        public AppIdlePro()
        {
            applicationIdle = new ApplicationIdle();
            applicationIdle.Started += new EventHandler(applicationIdle_Started);
            applicationIdle.TickAsync += new EventHandler<ApplicationIdleData.TickEventArgs>(applicationIdle_TickAsync);
            applicationIdle.Stopped += new EventHandler(applicationIdle_Stopped);
            applicationIdle.Activity += new EventHandler<ApplicationIdleData.ActivityEventArgs>(applicationIdle_Activity);
            applicationIdle.WarnAsync += new EventHandler(applicationIdle_WarnAsync);
            applicationIdle.IdleAsync += new EventHandler(applicationIdle_IdleAsync);
            // Set in the constructor so the threshold is in place before Start can be called.
            applicationIdle.IdleTime = new TimeSpan(ticks);
        }

        /// <summary>
        /// 开始监视用户操作
        /// </summary>
        public void Start()
        {
            applicationIdle.Start();
        }

        /// <summary>
        /// 用户空闲 IdleTime 后，回收程序不再持有的内存
        /// </summary>
        private void applicationIdle_IdleAsync(object sender, EventArgs e)
        {
            // Runs a full collection, then blocks until the finalizers it queued have finished.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void applicationIdle_Started(object sender, EventArgs e)
        {
        }

        private void applicationIdle_TickAsync(object sender, ApplicationIdleData.TickEventArgs e)
        {
        }

        private void applicationIdle_Tick(object sender, ApplicationIdleData.TickEventArgs e)
        {
        }

        private void applicationIdle_Stopped(object sender, EventArgs e)
        {
        }

        private void applicationIdle_Activity(object sender, ApplicationIdleData.ActivityEventArgs e)
        {
        }

        private void applicationIdle_WarnAsync(object sender, EventArgs e)
        {
        }

    }
}
