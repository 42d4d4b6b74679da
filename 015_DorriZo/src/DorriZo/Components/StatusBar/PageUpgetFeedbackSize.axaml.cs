/*
 * Holds one static boolean shared by all code in the assembly; it starts false.
 */
namespace DorriZo.Components.StatusBar;

internal class PageUpgetFeedbackSize
{
    internal static bool Flag;
}
