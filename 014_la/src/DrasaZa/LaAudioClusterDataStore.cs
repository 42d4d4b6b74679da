/*
 * Keeps, for each entity reported by the AVDECC controller, two tables of input and output audio
 * clusters, and answers IAudioClusterDataStore queries from them. The ControllerObserver callbacks
 * fill the tables when an entity comes online, update names when a cluster is renamed, and drop
 * the entity when it goes offline. Each table maps an entity id to a dictionary keyed by cluster
 * index. Each entry also carries a running global index, and name events are raised only for
 * entities passing IsMilanTalkerOrListener.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity.model;
using NLog;

namespace DrasaZa;

#pragma warning disable CS1591 // Missing XML comment. Merits implemenation comments.

/// <summary>
/// Datastore adapter for AudioCluster (Channel) Service Model
/// </summary>
public class LaAudioClusterDataStore : ControllerObserver, IAudioClusterDataStore
{
	private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

	/// <summary>
	/// Outer key is the entity id; inner key is the cluster index. The inner values are the objects
	/// whose Name the rename handler changes in place.
	/// </summary>
	private readonly Dictionary<UInt64, Dictionary<UInt16, AudioClusterDynamic>> _inputClusters = new();
	private readonly Dictionary<UInt64, Dictionary<UInt16, AudioClusterDynamic>> _outputClusters = new();

	public override Logger Logger => _logger;

	#region IAudioClusterDataStore events
	public event EventHandler<AudioChannelNameChangedEvent>? InputAudioChannelNameChanged;
	public event EventHandler<AudioChannelNameChangedEvent>? OutputAudioChannelNameChanged;
	#endregion IAudioClusterDataStore events

	#region IAudioClusterDataStore methods
	/// <summary>
	/// The HashSet joins both key sets, so an entity present in both tables is returned once.
	/// </summary>
	public IEnumerable<UInt64> GetEntityIds()
	{
		var keys = new HashSet<UInt64>(_inputClusters.Keys);
		keys.UnionWith(_outputClusters.Keys);
		return keys;
	}

	/// <summary>
	/// A new list is built on each call, so adding to or removing from it leaves the table
	/// unchanged; an unknown entity gives an empty list, never null.
	/// </summary>
	public List<AudioClusterDynamic> GetOutputAudioClusterNames(UInt64 targetGuid)
	{
		if (_outputClusters.TryGetValue(targetGuid, out var clusters))
		{
			return clusters.Values.ToList();
		}
		else
		{
			return new List<AudioClusterDynamic>();
		}
	}

	public List<AudioClusterDynamic> GetInputAudioClusterNames(UInt64 targetGuid)
	{
		if (_inputClusters.TryGetValue(targetGuid, out var clusters))
		{
			return clusters.Values.ToList();
		}
		else
		{
			return new List<AudioClusterDynamic>();
		}
	}

	/// <summary>
	/// Returns true only when both the entity and the cluster index are known; otherwise the out
	/// value is null.
	/// </summary>
	public bool GetOutputCluster(UInt64 targetGuid, UInt16 index, [MaybeNullWhen(false)] out AudioClusterDynamic cluster)
	{
		cluster = null;
		if (_outputClusters.TryGetValue(targetGuid, out var clusters))
		{
			return clusters.TryGetValue(index, out cluster);
		}
		return false;
	}

	public bool GetInputCluster(UInt64 targetGuid, UInt16 index, [MaybeNullWhen(false)] out AudioClusterDynamic cluster)
	{
		if (_inputClusters.TryGetValue(targetGuid, out var clusters))
		{
			return clusters.TryGetValue(index, out cluster);
		}
		cluster = null;
		return false;
	}

	/// <summary>
	/// Searches the entity's clusters one by one for the first matching global index. It returns
	/// null when the entity or the index is unknown.
	/// </summary>
	public AudioClusterDynamic? GetOutputAudioClusterByGlobalIndex(UInt64 targetGuid, UInt32 targetGlobalIndex)
	{
		if (_outputClusters.GetValueOrDefault(targetGuid) is { } clusters)
		{
			return clusters.Values.FirstOrDefault(i => i.GlobalIndex == targetGlobalIndex);
		}
		else
		{
			return null;
		}
	}

	public AudioClusterDynamic? GetInputAudioClusterByGlobalIndex(UInt64 targetGuid, UInt32 targetGlobalIndex)
	{
		if (_inputClusters.GetValueOrDefault(targetGuid) is { } clusters)
		{
			return clusters.Values.FirstOrDefault(i => i.GlobalIndex == targetGlobalIndex);
		}
		else
		{
			return null;
		}
	}
	#endregion IAudioClusterDataStore methods

	#region ControllerObserver implementation
	/// <summary>
	/// Handle entity online notification
	/// </summary>
	/// <remarks>Builds the cluster tables from the first audio unit of a Milan entity and announces
	/// the cluster names.</remarks>
	/// <param name="controller">The notifying controller</param>
	/// <param name="entity">The added entity</param>
	public override void onEntityOnline(Controller controller, ControlledEntity entity)
	{
		if (!IsMilanTalkerOrListener(entity))
		{
			return;
		}

		ulong entityId = GetEntityId(entity);

		_inputClusters[GetEntityId(entity)] = new();
		_outputClusters[GetEntityId(entity)] = new();
		_inputClusters[entityId] = new();
		_outputClusters[entityId] = new();

		// Counters are separate for inputs and outputs and run across all stream ports. For
		// example, input port 0 with clusters 0 and 1 and port 1 with cluster 2 gives global
		// indices 0, 1 and 2.
		uint output_globalIndex = 0;
		uint input_globalIndex = 0;

		foreach (var (audioUnitIndex, au) in entity.getCurrentConfigurationNode().audioUnits)
		{
			if (audioUnitIndex != 0)
			{
				continue;
			}

			// Cluster Streaming Inport Ports
			foreach (var (streamPortIndex, streamPort) in au.streamPortInputs)
			{
				foreach (var (clusterIndex, cluster) in streamPort.audioClusters)
				{
					// A cluster index seen again under a later port replaces the earlier entry,
					// while the global index still advances.
					_inputClusters[entityId][clusterIndex] = new AudioClusterDynamic(input_globalIndex, clusterIndex,
						streamPortIndex, GetAudioClusterName(entity, cluster));
					input_globalIndex += 1;
				}
			}

			// Cluster Streaming Output Ports
			foreach (var (streamPortIndex, streamPort) in au.streamPortOutputs)
			{
				foreach (var (clusterIndex, cluster) in streamPort.audioClusters)
				{
					_outputClusters[entityId][clusterIndex] = new AudioClusterDynamic(output_globalIndex, clusterIndex,
						streamPortIndex, GetAudioClusterName(entity, cluster));
					output_globalIndex += 1;
				}
			}
		}

		// Names are announced only after both tables are complete, so handlers that query the
		// store see the full cluster set.
		foreach (var cluster in GetInputAudioClusterNames(entityId))
		{
			InputAudioChannelNameChanged?.Invoke(this, new AudioChannelNameChangedEvent(entityId, cluster.GlobalIndex, cluster.Name));
		}

		foreach (var cluster in GetOutputAudioClusterNames(entityId))
		{
			OutputAudioChannelNameChanged?.Invoke(this, new AudioChannelNameChangedEvent(entityId, cluster.GlobalIndex, cluster.Name));
		}
	}

	/// <summary>
	/// Notification that entity is going offline.
	/// </summary>
	/// <param name="controller">The notifying controller</param>
	/// <param name="entity">The entity leaving</param>
	public override void onEntityOffline(Controller controller, ControlledEntity entity)
	{
		if (IsMilanTalkerOrListener(entity))
		{
			ForgetEntity(GetEntityId(entity), null);
		}
	}

	// An audio cluster name has changed
	public override void onAudioClusterNameChanged(Controller controller, ControlledEntity entity,
		UInt16 configurationIndex, UInt16 audioClusterIndex, AvdeccFixedString audioClusterName)
	{
		if (!IsMilanTalkerOrListener(entity))
		{
			return;
		}

		ulong entityId = GetEntityId(entity);
		// An empty object name falls back to the localized description of the current
		// configuration, as GetAudioClusterName does when the entity comes online. If the
		// description is invalid, the empty name is kept.
		var clustername = audioClusterName.toString();
		if (clustername.Length == 0)
		{
			var currentConfigurationIndex = entity.getCurrentConfigurationIndex();
			var description = entity.getAudioClusterNode(currentConfigurationIndex, audioClusterIndex).staticModel.localizedDescription;
			if (description.isValid())
			{
				clustername = entity.getLocalizedString(currentConfigurationIndex, description).toString();
			}
		}

		// The same cluster index can exist in both tables. Each matching entry is renamed, and
		// each raises its own event. No event is raised when the name is unchanged or the entity
		// or index is unknown.
		if (GetInputCluster(entityId, audioClusterIndex, out var inputCluster) && inputCluster.Name != clustername)
		{
			inputCluster.Name = clustername;
			InputAudioChannelNameChanged?.Invoke(this, new AudioChannelNameChangedEvent(entityId, inputCluster.GlobalIndex, inputCluster.Name));
		}

		if (GetOutputCluster(entityId, audioClusterIndex, out var outputCluster) && outputCluster.Name != clustername)
		{
			outputCluster.Name = clustername;
			OutputAudioChannelNameChanged?.Invoke(this, new AudioChannelNameChangedEvent(entityId, outputCluster.GlobalIndex, outputCluster.Name));
		}
	}
	#endregion ControllerObserver implementation

	/// <summary>
	/// Drop the cluster tables of an entity
	/// </summary>
	/// <param name="entityId">The entity to forget</param>
	/// <param name="avdeccEntity">The entity, when known</param>
	public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
	{
		// Removing an id that is absent does nothing, so repeated offline notices are harmless.
		_inputClusters.Remove(entityId);
		_outputClusters.Remove(entityId);
	}

	/// <summary>
	/// The object name takes precedence. The localized description is looked up only when that name
	/// is empty, and an empty string is returned if neither gives a name.
	/// </summary>
	private string GetAudioClusterName(ControlledEntity entity, AudioClusterNode cluster)
	{
		var name = cluster.dynamicModel.objectName.toString();
		if (name.Length == 0)
		{
			var description = cluster.staticModel.localizedDescription;
			if (description.isValid())
			{
				name = entity.getLocalizedString(entity.getCurrentConfigurationIndex(), description).toString();
			}
		}
		return name;
	}
}
