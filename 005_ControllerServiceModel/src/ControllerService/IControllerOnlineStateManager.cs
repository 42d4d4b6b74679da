/*
 * Tracks a single interface id and online flag, raising an event when either changes, with a call
 * to go offline.
 */
using System;

namespace ControllerService
{
    public interface IControllerOnlineStateManager
    {
        string InterfaceId { get; set; }
        bool IsOnline { get; }
        void SetOffline();
        event EventHandler<string> InterfaceIdChanged;
        event EventHandler<bool> OnlineStatusChanged;
    }
}
