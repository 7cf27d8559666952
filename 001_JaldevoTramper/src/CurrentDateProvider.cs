/*
 * Now and GetNow both read the local DateTime.Now afresh on every call.
 */
using System;

public static class CurrentDateProvider
{
    public static DateTime Now()
    {
        return DateTime.Now;
    }

    public static DateTime GetNow() => Now();
}
