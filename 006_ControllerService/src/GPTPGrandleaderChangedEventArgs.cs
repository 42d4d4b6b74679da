/*
 * Holds a 64-bit grandleader identity and a 16-bit port number as readonly fields; static getters
 * take the instance as an argument, return one field and set status to 0.
 */
using System;

namespace ControllerService;

public partial class GPTPGrandleaderChangedEventArgs : EventArgs
{
    private readonly ulong _grandleaderIdentity;
    private readonly ushort _portNumber;

    private static nint[] s_methodCache;

    /// <summary>
    /// The static constructor runs InitializeStepTable once, before the type is first used.
    /// </summary>
    static GPTPGrandleaderChangedEventArgs() => InitializeStepTable();

    static partial void InitializeStepTable();

    private static ushort GetPortNumber(ref int context, ref int status, ref int reserved, GPTPGrandleaderChangedEventArgs args)
    {
        ushort value = args._portNumber;
        status = 0;
        return value;
    }

    private static ulong GetGrandleaderIdentity(ref int context, ref int status, ref int reserved, GPTPGrandleaderChangedEventArgs args)
    {
        ulong value = args._grandleaderIdentity;
        status = 0;
        return value;
    }
}
