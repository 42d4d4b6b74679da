/*
 * Checks the native interface helper against .NET's own view of this machine. The Recorder
 * observer copies each interface passed to onInterfaceAdded into a Seen record. The test compares
 * each record with the matching NetworkInterface by name: alias, MAC, unicast addresses, loopback
 * type and, where the status is definite, connection. A second test shows getInterfaceByName finds
 * a real name and raises ApplicationException naming an unknown one.
 */
using IPAddress = System.Net.IPAddress;
using System.Net.NetworkInformation;
using la.networkInterface;
using Interface = la.networkInterface.Interface;

namespace DorriZo.Tests.Binding;

public class NetworkInterfaceHelperTests
{
    /// <summary>
    /// Values are copied out inside the callback, so nothing refers to the native Interface after
    /// it returns.
    /// </summary>
    private sealed record Seen(string Id, string Alias, byte[] Mac, IPAddress[] Addresses, bool Connected, Interface.Type Type);

    private sealed class Recorder : NetworkInterfaceHelper.Observer
    {
        public List<Seen> Added { get; } = new();

        public override void onInterfaceAdded(Interface intfc)
        {
            Added.Add(new Seen(intfc.id, intfc.alias, intfc.macAddress.ToArray(),
                intfc.ipAddressInfos.Select(info => IPAddress.Parse(info.address.toString())).ToArray(), intfc.isConnected, intfc.type));
        }
    }

    [Fact]
    public void RegisteredObserverIsToldAboutEachInterfaceOfThisMachine()
    {
        var helper = NetworkInterfaceHelper.getInstance();
        using var recorder = new Recorder();
        // Unregistering right away still leaves Added filled, so the helper reports every
        // interface during registerObserver itself.
        helper.registerObserver(recorder);
        helper.unregisterObserver(recorder);

        var machine = NetworkInterface.GetAllNetworkInterfaces();
        Assert.NotEmpty(machine);
        Assert.Equal(machine.Select(nic => nic.Name).Order(), recorder.Added.Select(seen => seen.Id).Order());
        foreach (var nic in machine)
        {
            var seen = recorder.Added.Single(intfc => intfc.Id == nic.Name);
            Assert.Equal(nic.Name, seen.Alias);
            var mac = nic.GetPhysicalAddress().GetAddressBytes();
            // An interface without a physical address reports empty bytes here and is expected as
            // six zero bytes from the helper.
            Assert.Equal(mac.Length == 0 ? new byte[6] : mac, seen.Mac);
            // Both address lists are compared as bytes sorted by hex string, so their order does
            // not matter.
            Assert.Equal(nic.GetIPProperties().UnicastAddresses.Select(unicast => unicast.Address.GetAddressBytes()).OrderBy(Convert.ToHexString),
                seen.Addresses.Select(address => address.GetAddressBytes()).OrderBy(Convert.ToHexString));
            Assert.Equal(nic.NetworkInterfaceType == NetworkInterfaceType.Loopback, seen.Type == Interface.Type.Loopback);
            // Statuses other than Up or Down give no definite answer, so connection is checked
            // only for those two.
            if (nic.OperationalStatus is OperationalStatus.Up or OperationalStatus.Down)
                Assert.Equal(nic.OperationalStatus == OperationalStatus.Up, seen.Connected);
        }
    }

    [Fact]
    public void AnUnknownInterfaceNameRaisesTheNativeError()
    {
        var helper = NetworkInterfaceHelper.getInstance();
        var name = NetworkInterface.GetAllNetworkInterfaces()[0].Name;

        using var found = helper.getInterfaceByName(name);
        Assert.Equal(name, found.id);
        var error = Assert.Throws<ApplicationException>(() => helper.getInterfaceByName("no-such-interface"));
        Assert.Contains("no-such-interface", error.Message);
    }
}
