/*
 * Events raised when a network interface appears, disappears or changes, each carrying the
 * affected NetworkInterface object.
 */
using ControllerServiceModel.Datastore.Model;
using System;

namespace ControllerService.Datastore
{
    public interface INetworkInterfacesProvider
    {
        // Events
        event EventHandler<NetworkInterface> InterfaceAdded;
        event EventHandler<NetworkInterface> InterfaceRemoved;
        event EventHandler<NetworkInterface> InterfaceChanged;
    }
}
