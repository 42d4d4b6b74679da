/*
 * Declares one static boolean flag, which stays false until other code sets it.
 */
using System.Diagnostics.CodeAnalysis;

namespace DrasaZa.Building;

internal class ObjectAceFlagsTryLength {
    internal static bool enabled;
}
