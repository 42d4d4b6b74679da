/// <summary>
/// Holds one assembly-internal static boolean, which stays false until code sets it.
/// </summary>
internal class AssemblyFlags
{
    internal static bool Flag;
}
