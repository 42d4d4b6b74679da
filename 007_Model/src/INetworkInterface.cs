/*
 * Describes a host network adapter read-only: its identity, link and enable state, MAC and IP
 * addresses, with change notification and ordering.
 */
using Model.Controller;

using System;
using System.Collections.Generic;
using System.Net;

namespace Model;

public interface INetworkInterface:
    IComparable<INetworkInterface>
{
    string Alias { get; }
    string Description { get; }
    string Id { get; }
    bool IsConnected { get; }
    bool IsEnabled { get; }
    MacAddress MacAddress { get; }
    IReadOnlyList<IPAddress> IpAddresses { get; }

    event EventHandler PropertyChanged;
}
