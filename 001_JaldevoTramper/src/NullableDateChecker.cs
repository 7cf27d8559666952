/*
 * Reports whether the nullable date passed by reference holds a value.
 */
using System;

public static class NullableDateChecker
{
    public static bool HasValue(ref DateTime? date) => date.HasValue;
}
