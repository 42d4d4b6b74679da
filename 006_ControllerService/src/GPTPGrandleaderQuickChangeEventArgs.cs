/*
 * Carries the same data as the changed event: a readonly 64-bit grandleader identity and a 16-bit
 * port number, read through static getters that receive the instance explicitly.
 */
using System;

namespace ControllerService;

public partial class GPTPGrandleaderQuickChangeEventArgs : EventArgs
{
    private readonly ulong grandleaderIdentity;
    private readonly ushort portNumber;

    private static nint[] s_methodCache;

    static GPTPGrandleaderQuickChangeEventArgs() => InitializeStepTable();

    static partial void InitializeStepTable();

    /// <summary>
    /// Context and reserved are neither read nor written; status is overwritten with 0 whatever its
    /// incoming value.
    /// </summary>
    private static ushort GetPortNumber(ref int context, ref int status, ref int reserved, GPTPGrandleaderQuickChangeEventArgs args)
    {
        ushort value = args.portNumber;
        status = 0;
        return value;
    }

    private static ulong GetGrandleaderIdentity(ref int context, ref int status, ref int reserved, GPTPGrandleaderQuickChangeEventArgs args)
    {
        ulong value = args.grandleaderIdentity;
        status = 0;
        return value;
    }
}
