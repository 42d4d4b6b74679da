/*
 * Holds one static error byte shared across the process.
 */
using NLog;

internal class Module
{
    public static byte Error;
}
