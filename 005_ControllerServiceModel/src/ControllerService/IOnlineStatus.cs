/*
 * Online switch: going online names the interface to use, going offline takes no argument.
 */
namespace ControllerService
{
    public interface IOnlineStatus
    {
        bool IsOnline { get; }
        void SetOnline(string interfaceId);
        void SetOffline();
    }
}
