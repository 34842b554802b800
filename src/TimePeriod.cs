/*
 * Wraps the Windows multimedia timer API. It reads the device's supported period range once and
 * caches it, raises the system timer resolution with a period clamped into that range, and
 * releases it with the same value. It also exposes the millisecond tick count. The active period
 * lives in static state, so one Begin stays in effect until End.
 */
using System;
using System.Runtime.InteropServices;

namespace EVMELIO.ClockTracker
{
    public static class TimePeriod
    {
        private const string WINMM = "winmm.dll";

        /// <summary>
        /// Set only after timeGetDevCaps succeeds, so a failed query is retried on the next access.
        /// </summary>
        static bool haveTimeCaps = false;
        static TIMECAPS timeCaps;
        static int? period = null;

        [DllImport(WINMM, ExactSpelling = true)]
        static extern int timeGetDevCaps(ref TIMECAPS ptc, int cbtc);

        [DllImport(WINMM, ExactSpelling = true)]
        static extern int timeBeginPeriod(int uPeriod);

        [DllImport(WINMM, ExactSpelling = true)]
        static extern int timeEndPeriod(int uPeriod);

        [DllImport(WINMM, ExactSpelling = true)]
        static extern int timeGetTime();

        [StructLayout(LayoutKind.Sequential)]
        struct TIMECAPS
        {
            /// <summary>
            /// Matches the two-field native layout; Marshal.SizeOf supplies the byte count passed
            /// alongside it.
            /// </summary>
            public int wPeriodMin;
            public int wPeriodMax;
        }

        static void GetRange()
        {
            if (!haveTimeCaps)
            {
                var res = timeGetDevCaps(ref timeCaps, Marshal.SizeOf(typeof(TIMECAPS)));
                if (res != 0)
                    throw new InvalidOperationException("The call to timeGetDevCaps() failed with an unexpected error with code " + res);

                haveTimeCaps = true;
            }
        }

        public static int? Period
        {
            get
            {
                return period;
            }
        }

        public static int Minimum
        {
            get
            {
                GetRange();
                return timeCaps.wPeriodMin;
            }
        }

        public static int Maximum
        {
            get
            {
                GetRange();
                return timeCaps.wPeriodMax;
            }
        }

        public static int Ticks
        {
            get
            {
                // Milliseconds from the multimedia timer, returned as a signed int.
                return timeGetTime();
            }
        }

        public static void Begin()
        {
            Begin(1);
        }

        public static void Begin(int periodVal)
        {
            // While a period is active, further calls do nothing, even with a different value.
            // Example: with a device minimum of 1, a request of 0 becomes 1.
            if (!period.HasValue)
            {
                GetRange();
                if (periodVal < Minimum)
                    periodVal = Minimum;
                if (periodVal > Maximum)
                    periodVal = Maximum;

                var res = timeBeginPeriod(periodVal);
                if (res != 0)
                    throw new InvalidOperationException("The call to timeBeginPeriod() failed with an unexpected error with code " + res);

                period = periodVal;
            }
        }

        public static void End()
        {
            if (period.HasValue)
            {
                // Passes back the value Begin applied, which may differ from the requested one
                // after clamping.
                timeEndPeriod(period.Value);
                period = null;
            }
        }
    }
}
