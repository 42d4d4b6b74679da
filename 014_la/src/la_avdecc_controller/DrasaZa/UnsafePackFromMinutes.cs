/*
 * Holds one internal static boolean flag, which starts out false.
 */
using System.Net.NetworkInformation;


using NLog;

namespace la_avdecc_controller.DrasaZa
{
    internal class UnsafePackFromMinutes
    {
        internal static bool abc = false;
    }
}
