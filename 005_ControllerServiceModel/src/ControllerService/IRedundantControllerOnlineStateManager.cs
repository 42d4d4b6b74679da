/*
 * Online state over several interfaces addressed by a uint index: all interface ids are set at
 * once as an index-to-id map, then each index's id and online flag can be queried.
 */
using System;
using System.Collections.Generic;

namespace ControllerService
{
    public interface IRedundantControllerOnlineStateManager
    {
        event EventHandler<ControllerInterfacesIdState>? InterfaceIdChanged;
        event EventHandler<ControllerOnlineStatusState>? OnlineStatusChanged;

        string GetInterfaceId(uint index);
        bool IsInterfaceOnline(uint index);
        void SetInterfacesId(Dictionary<uint, string> interfacesId);

        int InterfacesCount { get; }
    }
}
