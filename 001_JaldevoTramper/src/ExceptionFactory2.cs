/*
 * Create returns a new NotSupportedException without throwing it, so the caller has to throw it.
 */
using System;

public static class ExceptionFactory2
{
    public static Exception Create()
    {
        return new NotSupportedException();
    }
}
