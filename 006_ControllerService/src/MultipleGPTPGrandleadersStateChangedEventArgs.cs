/*
 * Records a grandleader count and a flag for whether there are several, both readonly; they are
 * stored independently, so nothing here ties the flag to the count being above one.
 */
using System;

namespace ControllerService;

public partial class MultipleGPTPGrandleadersStateChangedEventArgs : EventArgs
{
    private readonly ushort _grandleaderCount;
    private readonly bool _hasMultipleGrandleaders;

    private static nint[] s_methodCache;

    static MultipleGPTPGrandleadersStateChangedEventArgs() => InitializeStepTable();

    static partial void InitializeStepTable();

    private static ushort GetGrandleaderCount(ref int context, ref int status, ref int reserved, MultipleGPTPGrandleadersStateChangedEventArgs args)
    {
        ushort value = args._grandleaderCount;
        status = 0;
        return value;
    }

    /// <summary>
    /// Returns the stored flag unchanged and writes 0 to status.
    /// </summary>
    private static bool GetHasMultipleGrandleaders(ref int context, ref int status, ref int reserved, MultipleGPTPGrandleadersStateChangedEventArgs args)
    {
        bool value = args._hasMultipleGrandleaders;
        status = 0;
        return value;
    }
}
