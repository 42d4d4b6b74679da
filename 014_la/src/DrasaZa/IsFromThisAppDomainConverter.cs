/*
 * Declares one internal static flag, abc, which stays false until assigned.
 */
namespace DrasaZa;

internal class IsFromThisAppDomainConverter
{
	internal static bool abc;
}
