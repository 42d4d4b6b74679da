using System;

namespace ControllerService
{
    /// <summary>
    /// Raised by a controller when it goes online or offline.
    /// </summary>
    public class OnlineStatusChangedEventArgs : EventArgs
    {
        public bool IsOnline { get; init; }
    }
}
