/*
 * Measures drift between the wall clock and the multimedia timer's millisecond tick count on a
 * worker thread. Start stops any earlier session and starts a new thread. The thread waits for the
 * start time and raises ClockWaiting about once a second. It then applies the optional timer
 * period through TimePeriod and samples both clocks every sampleTime milliseconds, raising
 * ClockSample until a sample reaches the end time or Stop signals the shared stop event. Errors
 * land in Error, and ClockStopped follows any session that got past waiting.
 */
using System;
using System.Threading;

namespace EVMELIO.ClockTracker
{
    public class ClockThread
    {
        public delegate void ClockWaitingHandler(object sender);
        public delegate void ClockSampleHandler(object sender, int periodOffset, int clockDiff);
        public delegate void ClockStoppedHandler(object sender);

        /// <summary>
        /// All three callbacks are invoked on the worker thread, not on the thread that called
        /// Start.
        /// </summary>
        public ClockWaitingHandler ClockWaiting;
        public ClockSampleHandler ClockSample;
        public ClockStoppedHandler ClockStopped;

        /// <summary>
        /// The error that ended the last session's sampling, or null when it ended normally.
        /// </summary>
        public Exception Error { get; private set; }

        DateTime startTime;
        DateTime endTime;
        int runTime;
        int sampleTime;
        int? timePeriod;
        Thread t;
        AutoResetEvent stopEvent;

        DateTime startClock;
        int startPeriod;

        public ClockThread()
        {
            this.t = null;
            this.stopEvent = new AutoResetEvent(false);
        }

        public void Start(DateTime startTime, int runTime, int sampleTime, int? timePeriod)
        {
            Stop();
            // Clears a signal left by a Stop that ran after the previous thread had already
            // finished, which would otherwise end the new session at its first wait.
            stopEvent.Reset();
            Error = null;

            this.startTime = startTime;
            this.runTime = runTime;
            this.sampleTime = sampleTime;
            this.timePeriod = timePeriod;

            // The end is measured from the requested start, not from when sampling began, so a
            // start time already in the past shortens the run; for example, runTime 10 gives an
            // end ten seconds after startTime.
            this.endTime = startTime.AddSeconds(runTime);

            t = new Thread(ThreadProc);
            t.Name = "EVMELIO.ClockTracker.Thread";
            t.Start();
        }

        public void Stop()
        {
            if (t != null)
            {
                // Wakes whichever wait the thread is in; Join then blocks until the thread has
                // returned, including raising ClockStopped if sampling had begun.
                stopEvent.Set();
                t.Join();
                t = null;
            }
        }

        void TimePeriodBegin()
        {
            if (timePeriod.HasValue)
            {
                TimePeriod.Begin(timePeriod.Value);
            }
        }

        void TimePeriodEnd()
        {
            if (timePeriod.HasValue)
            {
                TimePeriod.End();
            }
        }

        bool StopWhileWaitingForStartTime()
        {
            while (true)
            {
                var curClock = DateTime.Now;
                if (curClock >= startTime)
                {
                    break;
                }

                // Polls at most a second at a time so a stop request is seen within a second, raising
                // a waiting event after each wait, and wakes no later than the start time.
                if (stopEvent.WaitOne((int)Math.Min(1000, Math.Ceiling((startTime - curClock).TotalMilliseconds))))
                {
                    return true;
                }

                SendWaiting();
            }

            return false;
        }

        void PreSampleInit()
        {
            // Both baselines are taken back to back so later samples compare matching spans of
            // each clock.
            startClock = DateTime.Now;
            startPeriod = TimePeriod.Ticks;
        }

        void SendWaiting()
        {
            if (ClockWaiting != null)
            {
                ClockWaiting(this);
            }
        }

        void SendSample(DateTime curClock, int curPeriod)
        {
            // Example: 5000 ms of wall time against 4998 ticks gives periodOffset 4998 and
            // clockDiff 2, so a positive diff means the wall clock ran ahead of the tick count.
            var clockMsecs = (int)(curClock - startClock).TotalMilliseconds;
            var periodOffset = curPeriod - startPeriod;
            var clockDiff = clockMsecs - periodOffset;

            if (ClockSample != null)
            {
                ClockSample(this, periodOffset, clockDiff);
            }
        }

        void SendDone()
        {
            if (ClockStopped != null)
            {
                ClockStopped(this);
            }
        }

        void ThreadProc()
        {
            // A stop before the start time returns without raising ClockStopped or touching the
            // timer period.
            if (StopWhileWaitingForStartTime())
            {
                return;
            }

            try
            {
                TimePeriodBegin();
                PreSampleInit();

                DateTime curClock;
                // Waits before each sample, so the first sample comes sampleTime after the
                // baseline; the end check uses the time of the sample just sent, so the last
                // sample lands at or just past endTime.
                do
                {
                    if (stopEvent.WaitOne(sampleTime))
                    {
                        break;
                    }

                    curClock = DateTime.Now;                    
                    var curPeriod = TimePeriod.Ticks;

                    SendSample(curClock, curPeriod);
                } while (curClock < endTime);
            }
            catch (Exception e)
            {
                Error = e;
            }
            finally
            {
                // Runs even after an exception, so the timer period is released and listeners
                // learn the session ended, with Error set when it failed.
                TimePeriodEnd();
                SendDone();
            }
        }
    }
}
