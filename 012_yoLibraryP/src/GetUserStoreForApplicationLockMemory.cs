/*
 * Holds one static flag that is visible across the assembly.
 */
namespace yoLibraryP
{
    class GetUserStoreForApplicationLockMemory
    {
        /// <summary>
        /// Starts as false until some code assigns it.
        /// </summary>
        internal static bool zb;
    }
}
