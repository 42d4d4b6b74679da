/*
 * Holds a single assembly-wide static boolean with no other state or behavior.
 */
using System.Security;
using System.Security.Cryptography;

namespace ControllerServiceModel;

internal class RoleTKINDINTERFACE
{
    /// <summary>
    /// Starts false, the default for a static bool, until assigned.
    /// </summary>
    internal static bool flag;
}
