/*
 * Holds shared defaults: the ProgId primary and secondary values cast to ushort, and a supported
 * controller count of two.
 */
using System.Diagnostics.CodeAnalysis;
using ControllerService.Models;

namespace ControllerService;

[ExcludeFromCodeCoverage]
internal static class Consts
{
    public static readonly ushort DEFAULT_PRIMARY_PROG_ID = (ushort)ProgId.Primary;
    public static readonly ushort DEFAULT_SECONDARY_PROG_ID = (ushort)ProgId.Secondary;
    public static readonly uint SUPPORTED_NUMBER_OF_CONTROLLERS = 2;
}
