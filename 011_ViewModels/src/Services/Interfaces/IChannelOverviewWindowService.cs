/*
 * Contract for showing, maximizing or restoring, minimizing and closing a channel overview window.
 */
namespace ViewModels.Services.Interfaces;

public interface IChannelOverviewWindowService
{
    void Show();
    void MaximizeOrRestore();
    void Minimalize();
    void Close();
}
