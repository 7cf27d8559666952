/*
 * Returns the DateTime passed by reference as a plain value copy.
 */
using System;

public static class InstanceHolder3583
{
    public static DateTime Read(ref DateTime value)
    {
        return value;
    }
}
