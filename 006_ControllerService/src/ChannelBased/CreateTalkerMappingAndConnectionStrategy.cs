using System;
using System.Collections.Generic;
using System.Linq;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService.ChannelBased;

/// <summary>
/// Connects one talker channel to one listener channel. It reuses or adds a talker stream mapping,
/// binds the listener's first bindable stream to that talker stream, and maps the stream channel to
/// the listener's input cluster. Every method reports failure as false rather than throwing.
/// </summary>
public class CreateTalkerMappingAndConnectionStrategy : BaseConnectChannelsStrategy
{
    private readonly RedundantAvdeccEntitiesController _redundantAvdeccEntitiesController;
    private readonly IAudioClusterDataStore _audioClusterDataStore;

    /// <summary>
    /// Constructor that keeps a redundant avdeccEntityModels controller for the BaseConnectChannelsStrategy helpers.
    /// In this case, the avdeccEntityModel Controller handles the old-style ("channel routed") connections
    /// </summary>
    /// <param name="redundantAvdeccEntitiesController"></param>
    /// <param name="audioClusterDataStore"></param>
    public CreateTalkerMappingAndConnectionStrategy(RedundantAvdeccEntitiesController redundantAvdeccEntitiesController,
        IAudioClusterDataStore audioClusterDataStore)
    {
        _redundantAvdeccEntitiesController = redundantAvdeccEntitiesController;
        _audioClusterDataStore = audioClusterDataStore;
    }

    #region Try add new mapping strategies

    /// <summary>
    /// Binds the listener to the talker stream of the given talker mapping
    /// and maps that stream channel to the listener channel.
    ///
    /// WARNING: This strategy implementation is safe for entities that route different input channels to the same
    /// stream channel on an output interface as long as these entities invalidate all bindings as soon as one
    /// binding is gone.
    /// </summary>
    /// <param name="connection"></param>
    /// <param name="firstBindableStreamIndex"></param>
    /// <param name="talkerChannelMapInfo"></param>
    /// <param name="talkerState"></param>
    /// <param name="configurations"></param>
    /// <returns></returns>
    private bool CreateConnectionAndListenerMapping(ChannelConnection connection, ushort firstBindableStreamIndex,
        ChannelMapping talkerChannelMapInfo,
        TalkerState talkerState,
        Dictionary<IAvdeccEntity, IEntityConfiguration> configurations)
    {
        //Add a mapping from a new listener receive stream (used as a sink for our mapping) to the actual listener channel
        ushort listenerStreamIndex = firstBindableStreamIndex;
        var listenerConfiguration = configurations[connection.listener].ListenerConfiguration;
        var bindingConnection = new AvdeccConnection(connection.listener.EntityId,
            listenerStreamIndex,
            connection.talker.EntityId, talkerChannelMapInfo.StreamIndex,
            AvdeccConnectionType.Audio);

        // The binding is recorded in the talker state before the listener configuration is
        // updated, so later unused-mapping searches see this stream as in use.
        talkerState.AddConnection(bindingConnection);
        configurations[connection.listener].ListenerConfiguration =
            _redundantAvdeccEntitiesController.CreateBindListenerConfiguration(listenerConfiguration,
                bindingConnection);
        // Clears earlier channel mappings into the bound listener stream index before the new
        // mapping is added, so stale routes into that stream do not remain.
        listenerConfiguration.RemoveAllChannelMappingToStream(bindingConnection.ListenerStreamIndex);

        var listenerAudioCluster = _audioClusterDataStore.GetInputAudioClusterByGlobalIndex(connection.listener.EntityId,
            connection.listenerChannel);
        // Without an input audio cluster for the listener channel, the cluster index that the
        // channel mapping needs is missing.
        if (listenerAudioCluster == null)
        {
            return false;
        }

        listenerConfiguration.AddChannelMapping(new ChannelMapping(
            new RelativeChannelMapping(bindingConnection.ListenerStreamIndex,
                talkerChannelMapInfo.StreamChannel, (ushort)connection.listenerChannel),
            listenerAudioCluster.AvbIndex),
            out _);

        return true;
    }

    /// <summary>
    /// Connects a talker channel to a listener channel by placing the talker channel into a talker stream
    /// and binding the listener to that stream.
    /// </summary>
    /// <param name="connection"></param>
    /// <param name="configurations"></param>
    /// <param name="talkerState"></param>
    /// <returns></returns>
    public override bool Connect(ChannelConnection connection,
        TalkerState talkerState,
        Dictionary<IAvdeccEntity, IEntityConfiguration> configurations)
    {
        var listenerConfiguration = configurations[connection.listener].ListenerConfiguration;
        ushort firstBindableStreamIndex;
        try
        {
            // Any exception means no bindable listener stream could be resolved, and the
            // connection is reported as failed.
            firstBindableStreamIndex = GetFreeInputStreamIndex(connection.listener, listenerConfiguration);
        }
        catch (Exception)
        {
            return false;
        }

        // With dynamic output mapping the talker channel can go into any stream. Without it, the
        // only option is to take over an existing mapping that no listener uses.
        if (talkerState.DynamicOutputMappingSupported)
        {
            //Create a new mapping for the talker
            talkerState.FormatChanged();
            // Null when no talker stream can take another channel.
            var talkerChannelMapInfo = talkerState.StartStream(connection.talkerChannel);
            if (talkerChannelMapInfo == null)
            {
                return false;
            }

            return CreateConnectionAndListenerMapping(connection, firstBindableStreamIndex, talkerChannelMapInfo,
                talkerState, configurations);
        }

        // Reuse a talker mapping that no listener is using
        foreach (var unusedMapping in GetUnconnectedTalkerMappings(talkerState,
                     entityId => GetEntityConfiguration(_redundantAvdeccEntitiesController, entityId, configurations)))
        {
            // The unused mapping is removed first so its stream channel is free for the new talker
            // channel at the same stream index.
            talkerState.StopStream(unusedMapping.StreamIndex, unusedMapping.StreamChannel);
            // If the slot cannot be taken or the listener side fails, the loop moves on to the
            // next unused mapping. True is returned only for the first one that succeeds.
            var reusedMapping = talkerState.TryAddMapping(unusedMapping.StreamIndex, connection.talkerChannel, null);
            if (reusedMapping != null &&
                CreateConnectionAndListenerMapping(connection, firstBindableStreamIndex, reusedMapping, talkerState,
                    configurations))
            {
                return true;
            }
        }

        return false;
    }

    #endregion
}
