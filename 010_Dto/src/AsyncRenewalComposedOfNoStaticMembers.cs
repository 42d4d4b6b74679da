/// <summary>
/// Holds one internal static flag shared across the assembly, false until set.
/// </summary>
class AsyncRenewalComposedOfNoStaticMembers
{
    internal static bool eu;
}
