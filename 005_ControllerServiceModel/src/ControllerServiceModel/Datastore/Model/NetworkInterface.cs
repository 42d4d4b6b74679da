/*
 * Describes a host network interface: id, virtual flag, MAC, type and description are fixed at
 * construction, while alias, enabled and connected state and the IP list can be set. Equals
 * compares every field, including IP order; GetHashCode hashes the same fields but only the count
 * of IPs, so equal objects still hash alike. Members are virtual, so a subclass can override any
 * of them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ControllerServiceModel.Datastore.Model
{
    public class NetworkInterface
    {
        public enum InterfaceType
        {
            None,
            Loopback,
            Ethernet,
            WiFi,
            AWDL,
            Virtual,
        }

        public NetworkInterface(string id, bool isVirtual, string macAddress, InterfaceType type, string description)
        {
            Id = id;
            IsVirtual = isVirtual;
            MacAddress = macAddress;
            Description = description;
            Type = type;

            // Initialize
            Alias = "";
            // Starts with an empty alias and an empty read-only IP list, so ToString and Equals
            // have values before any are set.
            IPAddresses = new List<string>().AsReadOnly();
        }

        public virtual string Id { get; }
        public virtual bool IsVirtual { get; }
        public virtual string MacAddress { get; }
        public virtual InterfaceType Type { get; }
        public virtual string Description { get; }


        public virtual string Alias { get; set; }
        public virtual bool Enabled { get; set; }
        public virtual bool Connected { get; set; }

        public virtual System.Collections.ObjectModel.ReadOnlyCollection<string> IPAddresses { get; set; }

        public override string ToString()
        {
            string ips = string.Join(", ", IPAddresses);
            return $"NetworkInterface {Id} {MacAddress} {Alias} ; {Description} - {(Enabled ? "Enabled" : "Disabled")} {(Connected ? "Connected" : "Disconnected")} Type={Type} Virtual={IsVirtual} IPs={ips}";
        }

        public override bool Equals(object? obj)
        {
            return
                obj is NetworkInterface d &&
                Id == d.Id &&
                IsVirtual == d.IsVirtual &&
                MacAddress == d.MacAddress &&
                Type == d.Type &&
                Description == d.Description &&
                Alias == d.Alias &&
                Enabled == d.Enabled &&
                Connected == d.Connected &&
                IPAddresses.SequenceEqual(d.IPAddresses);
        }

        public override int GetHashCode()
        {
            // HashCode.Combine takes at most eight values, so Enabled, Connected and the IP count
            // are combined first and passed in as the seventh value.
            return HashCode.Combine(Id, IsVirtual, MacAddress, Type, Description, Alias, HashCode.Combine(Enabled, Connected, IPAddresses?.Count));
        }
    }
}
