/*
 * Stand-in for Windows' winmm.dll, for running ClockTracker under Mono on Linux.
 * Mono looks up DllImport("winmm.dll") as libwinmm.so on LD_LIBRARY_PATH.
 * Build: gcc -shared -fPIC -o stubs/libwinmm.so stubs/winmm.c
 */
#include <stddef.h>
#include <time.h>

#define TIMERR_NOERROR 0
#define TIMERR_NOCANDO 97
#define PERIOD_MAX 1000000

typedef struct
{
    int wPeriodMin;
    int wPeriodMax;
} TIMECAPS;

/* How many Begins are still open for each period, as Windows counts them. */
static int begun[PERIOD_MAX + 1];

static int period_min(void)
{
    struct timespec res;
    long ms = 1;
    if (clock_getres(CLOCK_MONOTONIC, &res) == 0)
    {
        ms = res.tv_sec * 1000 + (res.tv_nsec + 999999) / 1000000;
        if (ms < 1)
            ms = 1;
    }
    return (int)ms;
}

static int in_range(int p)
{
    return p >= period_min() && p <= PERIOD_MAX;
}

int timeGetDevCaps(TIMECAPS *ptc, int cbtc)
{
    if (ptc == NULL || cbtc != (int)sizeof(TIMECAPS))
        return TIMERR_NOCANDO;
    ptc->wPeriodMin = period_min();
    ptc->wPeriodMax = PERIOD_MAX;
    return TIMERR_NOERROR;
}

/* Only keeps count: Linux's timer resolution cannot be changed from here. */
int timeBeginPeriod(int p)
{
    if (!in_range(p))
        return TIMERR_NOCANDO;
    begun[p]++;
    return TIMERR_NOERROR;
}

int timeEndPeriod(int p)
{
    if (!in_range(p) || begun[p] == 0)
        return TIMERR_NOCANDO;
    begun[p]--;
    return TIMERR_NOERROR;
}

int timeGetTime(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (int)(unsigned int)((unsigned long long)now.tv_sec * 1000 + now.tv_nsec / 1000000);
}
