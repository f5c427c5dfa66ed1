/* Stand-in for Windows' kernel32.dll, GetTimeZoneInformation only (AlleZa.LogonHours imports it
   from "kernel32"; Mono loads this as libkernel32.so from the folder of AlleZa.dll).
   It describes this machine's time zone (TZ, /etc/localtime) the way Windows does:
   Bias = minutes to add to local standard time to get UTC, DaylightBias = the further shift in
   daylight time, the names, and the yearly switch dates in Windows' "day of month" form
   (wYear 0, wMonth, wDayOfWeek, wDay = week 1-5 with 5 = last, wHour, wMinute).
   Returns 0 TIME_ZONE_ID_UNKNOWN (no daylight time), 1 TIME_ZONE_ID_STANDARD or
   2 TIME_ZONE_ID_DAYLIGHT (in force now). */
#include <stdint.h>
#include <string.h>
#include <time.h>

typedef struct {
    uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

/* 172 bytes, as in Windows; the C# side marshals WCHAR[32] as 32 char/junk pairs of one byte. */
typedef struct {
    int32_t Bias;
    uint16_t StandardName[32];
    SYSTEMTIME StandardDate;
    int32_t StandardBias;
    uint16_t DaylightName[32];
    SYSTEMTIME DaylightDate;
    int32_t DaylightBias;
} TIME_ZONE_INFORMATION;

static void set_name(uint16_t *dst, const char *src)
{
    int i;
    for (i = 0; i < 31 && src && src[i]; i++)
        dst[i] = (unsigned char)src[i];
}

/* The switch that lies in (lo, hi], found by halving, as the local time in force before it. */
static void set_switch(SYSTEMTIME *st, time_t lo, time_t hi)
{
    struct tm before, at, later;
    time_t t;
    localtime_r(&lo, &before);
    while (hi - lo > 1) {
        time_t mid = lo + (hi - lo) / 2;
        localtime_r(&mid, &at);
        if (at.tm_isdst == before.tm_isdst) lo = mid; else hi = mid;
    }
    t = hi + before.tm_gmtoff;
    gmtime_r(&t, &at);
    t += 7 * 86400;
    gmtime_r(&t, &later);
    st->wMonth = (uint16_t)(at.tm_mon + 1);
    st->wDayOfWeek = (uint16_t)at.tm_wday;
    st->wDay = (uint16_t)(later.tm_mon != at.tm_mon ? 5 : (at.tm_mday - 1) / 7 + 1);
    st->wHour = (uint16_t)at.tm_hour;
    st->wMinute = (uint16_t)at.tm_min;
}

uint32_t GetTimeZoneInformation(TIME_ZONE_INFORMATION *tzi)
{
    time_t now = time(NULL), t, start;
    struct tm tm, prev;
    long stdOff, dstOff;
    int day, hasDst = 0;

    memset(tzi, 0, sizeof *tzi);
    tzset();
    localtime_r(&now, &tm);

    /* Walk this year a day at a time; note both offsets and where daylight time begins and ends. */
    memset(&prev, 0, sizeof prev);
    prev.tm_year = tm.tm_year; prev.tm_mon = 0; prev.tm_mday = 1; prev.tm_isdst = -1;
    start = mktime(&prev);
    localtime_r(&start, &prev);
    stdOff = dstOff = prev.tm_gmtoff;
    for (day = 1; day <= 366; day++) {
        struct tm cur;
        t = start + (time_t)day * 86400;
        localtime_r(&t, &cur);
        if (cur.tm_isdst > 0) dstOff = cur.tm_gmtoff; else stdOff = cur.tm_gmtoff;
        if (cur.tm_isdst != prev.tm_isdst) {
            hasDst = 1;
            set_switch(cur.tm_isdst > 0 ? &tzi->DaylightDate : &tzi->StandardDate, t - 86400, t);
        }
        prev = cur;
    }

    tzi->Bias = (int32_t)(-stdOff / 60);
    tzi->StandardBias = 0;
    tzi->DaylightBias = hasDst ? (int32_t)(-(dstOff - stdOff) / 60) : 0;
    set_name(tzi->StandardName, tzname[0]);
    set_name(tzi->DaylightName, hasDst ? tzname[1] : tzname[0]);
    if (!hasDst)
        return 0;
    return tm.tm_isdst > 0 ? 2 : 1;
}
