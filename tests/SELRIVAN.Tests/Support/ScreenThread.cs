using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SELRIVAN.Tests.Support
{
    /// <summary>
    /// Runs a screen scenario on a thread of its own whose context collects what background jobs post (their
    /// completions); they run while the scenario waits (WaitUntil). Mono's WindowsFormsSynchronizationContext would send
    /// them to the thread that made the first one, maybe another test's, where they never run.
    /// </summary>
    public static class ScreenThread
    {
        private sealed class ScreenContext : SynchronizationContext
        {
            public readonly BlockingCollection<Action> Posted = new BlockingCollection<Action>();

            public override void Post(SendOrPostCallback callback, object state)
            {
                Posted.Add(delegate { callback(state); });
            }
        }

        /// <summary>Runs the scenario (controls may not replace its context meanwhile) and rethrows what it threw.</summary>
        public static void Run(Action scenario)
        {
            Exception failure = null;
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Thread thread = new Thread(delegate()
            {
                SynchronizationContext.SetSynchronizationContext(new ScreenContext());
                try
                {
                    scenario();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            bool ended = thread.Join(TimeSpan.FromMinutes(5));
            WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
            Assert.True(ended, "the screens did not finish");
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>Pumps the window messages and the posted completions until the condition holds (60 s at most).</summary>
        public static void WaitUntil(Func<bool> condition)
        {
            DateTime limit = DateTime.Now.AddSeconds(60);
            Action posted;
            while (!condition())
            {
                Assert.True(DateTime.Now < limit, "timed out waiting");
                Application.DoEvents();
                if (((ScreenContext)SynchronizationContext.Current).Posted.TryTake(out posted, 20))
                {
                    posted();
                }
            }
        }
    }
}
