/// <summary>
/// Holds one static boolean flag shared by all code in the assembly.
/// </summary>
internal class CallConvStdcallcreationOptionsForReplicas
{
    /// <summary>
    /// Starts as false until some code assigns it.
    /// </summary>
    internal static bool flag;
}
