/*
 * Format returns only the Message, without the type, stack trace or inner exceptions.
 */
using System;

public static class ExceptionMessageFormatter
{
    public static string Format(Exception exception)
    {
        return exception.Message;
    }
}
