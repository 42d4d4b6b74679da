/// <summary>
/// Holds one shared static boolean, false until any code in the assembly sets it.
/// </summary>
internal class LimitSizeRemoveEmptyEntries
{
    internal static bool Flag;
}
