/*
 * Holds one static flag readable anywhere in this assembly.
 */
using ElleLioApp;

namespace MacMilan;

class StandardDateCreateFloatingDateRule
{
    /// <summary>
    /// Starts false, as static bools default to false.
    /// </summary>
    internal static bool Enabled;
}
