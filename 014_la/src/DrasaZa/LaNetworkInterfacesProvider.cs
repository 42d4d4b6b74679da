/*
 * Turns notifications from the la network interface helper into datastore NetworkInterface events.
 * Each observer callback builds a fresh snapshot of the reported interface and raises
 * InterfaceAdded, InterfaceRemoved or InterfaceChanged. The enabled, connected, alias and
 * IP-address callbacks all raise InterfaceChanged and ignore their extra argument, because the
 * snapshot reads those values from the interface itself. No state is kept between callbacks.
 */
using System;
using System.Linq;
using ControllerService.Datastore;
using ControllerServiceModel.Datastore.Model;
using la.networkInterface;
using NLog;
using NetworkInterface = ControllerServiceModel.Datastore.Model.NetworkInterface;

// ReSharper disable InconsistentNaming

namespace DrasaZa
{
    public class LaNetworkInterfacesProvider : NetworkInterfaceHelper.Observer, INetworkInterfacesProvider
    {
        /// <summary>
        /// Every raise carries a newly built NetworkInterface, so subscribers cannot match events
        /// by reference and should compare by id instead.
        /// </summary>
        public event EventHandler<NetworkInterface> InterfaceAdded;
        public event EventHandler<NetworkInterface> InterfaceRemoved;
        public event EventHandler<NetworkInterface> InterfaceChanged;

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        #region NetworkInterfaceHelperObserver

        public override void onInterfaceAdded(la.networkInterface.Interface intf)
        {
            // With no subscriber, the null-conditional call skips evaluating its argument, so no
            // snapshot is built.
            InterfaceAdded?.Invoke(this, CreateNetworkInterface(intf));
        }

        public override void onInterfaceRemoved(la.networkInterface.Interface intf)
        {
            InterfaceRemoved?.Invoke(this, CreateNetworkInterface(intf));
        }

        public override void onInterfaceEnabledStateChanged(la.networkInterface.Interface intf, bool isEnabled)
        {
            InterfaceChanged?.Invoke(this, CreateNetworkInterface(intf));
        }

        public override void onInterfaceConnectedStateChanged(la.networkInterface.Interface intf, bool isConnected)
        {
            InterfaceChanged?.Invoke(this, CreateNetworkInterface(intf));
        }

        public override void onInterfaceAliasChanged(la.networkInterface.Interface intf, string alias)
        {
            InterfaceChanged?.Invoke(this, CreateNetworkInterface(intf));
        }

        public override void onInterfaceIPAddressInfosChanged(la.networkInterface.Interface intf, IPAddressInfos ipAddressInfos)
        {
            InterfaceChanged?.Invoke(this, CreateNetworkInterface(intf));
        }

        #endregion

        private NetworkInterface CreateNetworkInterface(Interface intf)
        {
            // BitConverter.ToString writes the MAC as hyphen-separated uppercase hex pairs, so
            // bytes 0x00, 0x1A, 0x2B become "00-1A-2B".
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
            // Any library type without a match here maps to None.
            return type switch
            {
                Interface.Type.Ethernet => NetworkInterface.InterfaceType.Ethernet,
                Interface.Type.WiFi => NetworkInterface.InterfaceType.WiFi,
                Interface.Type.Loopback => NetworkInterface.InterfaceType.Loopback,
                _ => NetworkInterface.InterfaceType.None
            };
        }
        #endregion
    }
}
