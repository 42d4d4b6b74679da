using DrasaZa.Network;
using NLog;
using DrasaZa.Services.NameLookup;

internal class Module
{
    /// <summary>
    /// Static field shared by all code; it starts at 0 until assigned.
    /// </summary>
    public static byte Error;
}
