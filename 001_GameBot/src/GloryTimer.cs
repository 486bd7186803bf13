/*
 * Wraps a System.Timers.Timer that calls a run delegate on every tick until a set number of runs
 * is reached, then stops, releases the timer and calls an optional final delegate.
 */
using System.Runtime.CompilerServices;
using System.Timers;

namespace GameBot
{
    /// <summary>
    /// for .NET 4.0 Timer
    /// </summary>
    public class GloryTimer : IGloryTimer
    {
        /// <summary>
        /// Public, so callers can reach the underlying timer directly.
        /// </summary>
        public System.Timers.Timer m_ovTheTimer;
        private int m_iRunTimes = 0, m_iLimitTimes = 0;
        private readonly object m_oTickLock = new object();

        private dgTimerRun m_dgTimerRun;
        private dgTimerFinal m_dgTimerFinal;

        public delegate void dgTimerRun();
        public delegate void dgTimerFinal();

        /// <summary>
        /// A limit of 0 or less makes every tick do nothing while the timer keeps firing. startNow
        /// decides whether ticks begin at once or wait for StartTimer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GloryTimer(double interval, bool startNow, int p_iTimes, dgTimerRun p_dgTimerRun, dgTimerFinal p_dgTimerFinal = null)
        {
            m_ovTheTimer = new System.Timers.Timer();
            m_iRunTimes = 0;
            m_iLimitTimes = 0;

            m_iRunTimes = 0;
            m_ovTheTimer.AutoReset = true;
            m_ovTheTimer.Interval = interval;
            m_ovTheTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.TheTimer_Elapsed);
            m_ovTheTimer.Enabled = startNow;
            m_iLimitTimes = p_iTimes;
            m_dgTimerRun = p_dgTimerRun;
            m_dgTimerFinal = p_dgTimerFinal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartTimer()
        {
            m_ovTheTimer.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopTimer(bool p_isRelease)
        {
            m_ovTheTimer.Enabled = false;
            if (p_isRelease)
            {
                m_ovTheTimer.Close();
                m_ovTheTimer.Dispose();
            }
        }

        /// <summary>
        /// The final callback runs one tick after the last run. With a limit of 3 and an interval
        /// of 1000 ms, the run delegate fires at about 1, 2 and 3 seconds and the final one at
        /// about 4. No SynchronizingObject is set, so both delegates run on a thread-pool thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TheTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Ticks overlap on thread-pool threads when a run takes longer than the interval; the
            // lock lets one tick at a time check and raise the count.
            lock (m_oTickLock)
            {
                if (m_iLimitTimes > 0)
                {

                    if (m_iRunTimes >= m_iLimitTimes)
                    {
                        // Zeroing the limit makes any tick still queued after disposal skip the body.
                        m_iRunTimes = 0;
                        m_iLimitTimes = 0;
                        StopTimer(true);

                        if (m_dgTimerFinal != null)
                        {
                            m_dgTimerFinal();
                        }
                    }
                    else
                    {
                        if (m_dgTimerRun != null)
                        {
                            m_dgTimerRun();
                        }

                        m_iRunTimes++;
                    }
                }
            }
        }



    }
}
