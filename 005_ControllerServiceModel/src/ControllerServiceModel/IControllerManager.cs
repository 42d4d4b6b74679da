/*
 * Holds the online controller bundle, creates offline ones and removes them by program id.
 */
using System;

namespace ControllerServiceModel
{
    public interface IControllerManager
    {
        IControllerAgregator OnlineController { get; }

        IControllerAgregator CreateOfflineController();
        void RemoveOfflineController(UInt16 progId);
    }
}
