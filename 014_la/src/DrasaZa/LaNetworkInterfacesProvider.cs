using System;
using System.Linq;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using la.networkInterface;
using NLog;
using NetworkInterface = ControllerServiceModel.Datastore.Model.NetworkInterface;

// ReSharper disable InconsistentNaming

namespace DrasaZa
{
    /// <summary>
    /// Turns the library's observer callbacks into .NET events, converting each library interface
    /// into the datastore model.
    /// </summary>
    public class LaNetworkInterfacesProvider : NetworkInterfaceHelper.Observer, INetworkInterfacesProvider
    {
        public event EventHandler<NetworkInterface> onInterfaceConnectedEvent;
        public event EventHandler<NetworkInterface> onInterfaceDisconnectedEvent;
        public event EventHandler<NetworkInterface> onInterfaceChangedEvent;

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        #region NetworkInterfaceHelperObserver

        public override void onInterfaceConnected(la.networkInterface.Interface intf)
        {
            // Each callback builds a new model object. With no subscribers the null-conditional
            // call skips the conversion entirely.
            onInterfaceConnectedEvent?.Invoke(this, CreateNetworkInterface(intf));
        }

        public override void onInterfaceDisconnected(la.networkInterface.Interface intf)
        {
            onInterfaceDisconnectedEvent?.Invoke(this, CreateNetworkInterface(intf));
        }

        public override void onInterfaceChanged(la.networkInterface.Interface intf)
        {
            onInterfaceChangedEvent?.Invoke(this, CreateNetworkInterface(intf));
        }

        #endregion

        private NetworkInterface CreateNetworkInterface(Interface intf)
        {
            // The MAC address becomes uppercase hex pairs joined by hyphens, e.g. bytes 00 1A 2B
            // give "00-1A-2B".
            var networkInterface = new NetworkInterface(intf.id, intf.isVirtual, BitConverter.ToString(intf.macAddress.ToArray()), LaTypeToLocal(intf.type), intf.description)
            {
                Enabled = intf.isEnabled,
                Connected = intf.isConnected,
                Alias = intf.alias,
                IPAddresses = intf.ipAddressInfos.Select(info => info.address.toString()).ToList().AsReadOnly()
            };

            return networkInterface;
        }

        #region NetworkInterfaceUtils

        private NetworkInterface.InterfaceType LaTypeToLocal(Interface.Type type)
        {
            // Any library type without a match here maps to NONE.
            return type switch
            {
                Interface.Type.Ethernet => NetworkInterface.InterfaceType.ETHERNET,
                Interface.Type.Wifi => NetworkInterface.InterfaceType.WIFI,
                Interface.Type.Loopback => NetworkInterface.InterfaceType.LOOPBACK,
                Interface.Type.Other => NetworkInterface.InterfaceType.OTHER,
                _ => NetworkInterface.InterfaceType.NONE
            };
        }
        #endregion
    }
}
