/*
 * Contract with a single method that shows a debug window.
 */
namespace ViewModels.Services.Interfaces
{
    public interface IDebugWindowService
    {
        void ShowDebugWindow();
    }
}
