/*
 * Event payload for an entity going offline, carrying the listener entity ID, whether that entity
 * was a listener device, and the list of affected connections.
 */
using ControllerService.Datastore.Model;
using System;
using System.Collections.Generic;

namespace ControllerService.ChannelBased
{
    public class ConnectionDataStoreEntityOfflineEventArgs : EventArgs
    {

        private readonly ulong    listenerEntityId;

        private readonly bool entityWasListenerDevice;

        private readonly List<AvdeccConnection> targets;

        public ulong ListenerEntityId => listenerEntityId;

        public bool EntityWasListenerDevice => entityWasListenerDevice;

        public List<AvdeccConnection> Targets => targets;
    }
}
