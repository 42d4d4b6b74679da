/*
 * Provides shared static helpers for channel-connection strategies, which implement Connect. One
 * helper keeps only the talker mappings that no connected listener already maps. Another looks up
 * an entity's configuration, preferring the passed-in configurations over the controller's current
 * ones. A third picks a listener's lowest unused audio input stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ControllerService.ChannelBased;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using NLog;

namespace ControllerService.ChannelBased;

public abstract class BaseConnectChannelsStrategy : IConnectChannelsStrategy
{
	public abstract bool Connect(ChannelConnection target, TalkerState talkerState,
	
		Dictionary<IAvdeccEntity, IEntityConfiguration> configurations);

	protected static List<ChannelMapping> GetUnconnectedTalkerMappings(TalkerState talkerState,
		Func<ulong, IEntityConfiguration> getConfiguration)
	{
		List<ushort> streamIndexes = talkerState.GetStreamIndexes();
		List<ChannelMapping> mappings = talkerState.GetStreamMappings(streamIndexes);
		foreach (ushort streamIndex in streamIndexes)
		{
			foreach (IAvdeccConnection connection in talkerState.GetConnections(streamIndex))
			{
				// A listener without a configuration contributes no mappings, so that connection
				// removes nothing.
				ICollection<ChannelMapping> listenerMappings =
					getConfiguration(connection.ListenerEntityId)?.ListenerConfiguration?.ChannelMappings
					?? new List<ChannelMapping>();
				// Every mapping is cast to RelativeChannelMapping, and any other mapping type
				// throws InvalidCastException.
				foreach (ChannelMapping listenerMapping in listenerMappings.Where(mapping =>
					((RelativeChannelMapping)mapping).StreamIndex == connection.ListenerStreamIndex))
				{
					// For example, talker stream 0 channel 3 is dropped when a listener maps
					// channel 3 of the stream connected to talker stream 0.
					mappings.RemoveAll(mapping =>
						((RelativeChannelMapping)mapping).StreamIndex == connection.TalkerStreamIndex &&
						((RelativeChannelMapping)mapping).StreamChannel ==
						((RelativeChannelMapping)listenerMapping).StreamChannel);
				}
			}
		}
		return mappings;
	}

	protected static IEntityConfiguration GetEntityConfiguration(RedundantAvdeccEntitiesController controller,
		ulong entityId, IDictionary<IAvdeccEntity, IEntityConfiguration> configurations)
	{
		IAvdeccEntity entity = controller.GetEntity(entityId);
		if (entity == null)
			return null;
		// An entity unknown to the controller yields null before either source is consulted.
		if (configurations.TryGetValue(entity, out IEntityConfiguration configuration))
			return configuration;
		return controller.GetCurrentEntityConfiguration(entity);
	}

	protected static ushort GetFreeInputStreamIndex(IAvdeccEntity entity, IListenerConfiguration listenerConfiguration)
	{
		// Candidates are audio inputs that either have no redundant partner or sit on interface 0.
		var freeIndexes = new HashSet<ushort>(entity.InputStreams
			.Where(stream => Utils.IsAudioStream(stream) &&
			                 (stream.RedundantStreamIndexes.Count == 0 || stream.AvbInterfaceIndex == 0))
			.Select(stream => stream.Index));
		// Connections with talker id 0 leave their stream free. For example, inputs 0, 1 and 2
		// with 0 and 2 connected return 1.
		foreach (ushort usedIndex in listenerConfiguration.Connections
			.Where(connection => connection.TalkerEntityId != 0)
			.Select(connection => connection.ListenerStreamIndex))
		{
			freeIndexes.Remove(usedIndex);
		}
		if (freeIndexes.Count > 0)
			return freeIndexes.Min();
		throw new InvalidOperationException("No free input stream available.");
	}
}
