/*
 * Throttles refresh requests. When the last refresh is older than the interval, RefreshData is
 * raised at once; otherwise a timer starts and raises it when it elapses. Initialize must run
 * first, because both QueueRefreshBrowser and Close use the timer it creates.
 */
using Pelvirel;
using System;
using System.Timers;

namespace Pelvirel.Grid.Assistants
{
    public class RefreshTimer
    {
        public event EventHandler RefreshData;

        private System.Timers.Timer refreshTimer;

        private const double INTERVALMILLISEC = 200;
        private double intervalMillisec;
        private DateTime lastRefreshTime = DateTime.MinValue;


        public void Initialize(double intervalMillisec = 0)
        {
            this.intervalMillisec = intervalMillisec.IIFNull(() => INTERVALMILLISEC);
            refreshTimer = new System.Timers.Timer(this.intervalMillisec);
            refreshTimer.Elapsed += RefreshTimer_Elapsed;
        }

        public void Close()
        {
            refreshTimer.Elapsed -= RefreshTimer_Elapsed;
            if (refreshTimer.Enabled)
            {
                refreshTimer.Stop();
            }
        }

        /// <summary>
        /// The handler stops the timer after one firing, so the timer acts as a one-shot. It runs
        /// on a System.Timers thread, not on the UI thread.
        /// </summary>
        void RefreshTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            OnRefreshData();
            if (refreshTimer.Enabled)
            {
                refreshTimer.Stop();
            }
        }

        public void QueueRefreshBrowser()
        {
            // With a 200 ms interval and a refresh at 1000 ms, a request at 1150 ms starts the
            // timer, while a request at 1300 ms refreshes immediately.
            if (lastRefreshTime.AddMilliseconds(intervalMillisec) < FDate.MyTodayTime())
            {
                OnRefreshData();
            }
            else
            {
                if (!refreshTimer.Enabled)
                {
                    refreshTimer.Start();
                }
            }
        }

        protected void OnRefreshData()
        {
            if (RefreshData != null)
            {
                RefreshData(this, new EventArgs());
            }
            lastRefreshTime = FDate.MyTodayTime();
        }


    }
}
