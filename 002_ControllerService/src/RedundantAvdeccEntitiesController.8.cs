/*
 * Presents several AVDECC entity controllers as one controller. Lookups ask each controller in
 * `_controllers` order and take the first hit, or merge results by unique key so the earliest
 * controller wins. Commands such as starting AEM processing, monitoring and listener state changes
 * are forwarded to the controllers. Connect and disconnect requests are turned into
 * pending-operation events, which go to every `PendingOperationStateChanged` subscriber on its own
 * thread-pool task. Preloaded listener configuration is kept in line through
 * `_loadEntityDataStateMachine` when previously connected lists are replaced or redundant stub
 * mappings are built.
 */
#nullable enable
using ControllerService.Connection;
using ControllerService.Datastore;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System.Collections.ObjectModel;

namespace ControllerService;

// Class that wraps multiple Avdecc entity controllers
public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
{
	/// <summary>
	/// Subscribing and unsubscribing are lock-free: each accessor reads `ra`, builds a combined or
	/// reduced delegate, and stores it with `CompareExchange` only if `ra` still holds the value
	/// that was read. It retries otherwise, so concurrent subscribers cannot overwrite each other.
	/// </summary>
	public event EventHandler<EntityOfflineEventArgs>? EntityOffline
	{
		add
		{
			var current = ra;
			EventHandler<EntityOfflineEventArgs>? comparand;
			do
			{
				comparand = current;
				var desired = (EventHandler<EntityOfflineEventArgs>?)Delegate.Combine(comparand, value);
				current = Interlocked.CompareExchange(ref ra, desired, comparand);
			}
			while (!ReferenceEquals(current, comparand));
		}
		remove
		{
			var current = ra;
			EventHandler<EntityOfflineEventArgs>? comparand;
			do
			{
				comparand = current;
				var desired = (EventHandler<EntityOfflineEventArgs>?)Delegate.Remove(comparand, value);
				current = Interlocked.CompareExchange(ref ra, desired, comparand);
			}
			while (!ReferenceEquals(current, comparand));
		}
	}

	/// <summary>
	/// Uses the same compare-exchange retry loop on `rc`. `PostPendingOperationStateChanged` reads
	/// `rc` once and invokes the snapshot it got.
	/// </summary>
	public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged
	{
		add
		{
			var current = rc;
			EventHandler<PendingOperationStateChangeEvent>? comparand;
			do
			{
				comparand = current;
				var desired = (EventHandler<PendingOperationStateChangeEvent>?)Delegate.Combine(comparand, value);
				current = Interlocked.CompareExchange(ref rc, desired, comparand);
			}
			while (!ReferenceEquals(current, comparand));
		}
		remove
		{
			var current = rc;
			EventHandler<PendingOperationStateChangeEvent>? comparand;
			do
			{
				comparand = current;
				var desired = (EventHandler<PendingOperationStateChangeEvent>?)Delegate.Remove(comparand, value);
				current = Interlocked.CompareExchange(ref rc, desired, comparand);
			}
			while (!ReferenceEquals(current, comparand));
		}
	}

	/// <summary>
	/// Merges the discovered entities of all controllers by `GetUniqueKey()`. When two controllers
	/// report the same key, the entity from the earlier controller is kept. The result is a fresh
	/// read-only copy, so later discovery changes do not show up in it.
	/// </summary>
	public ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities()
	{
		var entityDictionary = new Dictionary<string, IAvdeccEntity>();

		foreach (var controller in _controllers)
		{
			foreach (var entity in controller.GetDiscoveredAvdeccEntities())
			{
				var entityKey = entity.GetUniqueKey();
				if (entityDictionary.ContainsKey(entityKey) is false)
				{
					entityDictionary.Add(entityKey, entity);
				}
			}
		}

		return entityDictionary.Values.ToList().AsReadOnly();
	}


	/// <summary>
	/// Gathers the ids of the merged, de-duplicated discovery list. `Select` is deferred, so the
	/// ids are not read until the overload below enumerates them.
	/// </summary>
	public void ResetPreloadEntityData(ResetPreloadEntityDataOptions options)
	{
		var entityIds = GetDiscoveredAvdeccEntities().Select(entity => entity.Id);

		ResetPreloadEntityData(options, entityIds);
	}

	public void ResetPreloadEntityData(ResetPreloadEntityDataOptions options, IEnumerable<ulong> entityIds)
	{
		_loadEntityDataStateMachine.StartProcessing();
	}

	public bool IsPreloadDataBusy => _loadEntityDataStateMachine.IsProcessing;

	/// <summary>
	/// Returns the first non-null entity in controller order, or null when no controller knows the
	/// id.
	/// </summary>
	public IAvdeccEntity? GetEntity(ulong entityId)
	{
		foreach (var entityController in _controllers)
		{
			var entity = entityController.GetEntity(entityId);
			if (entity != null)
			{
				return entity;
			}
		}
		return null;
	}

	/// <summary>
	/// Uses the same first-hit search as `GetEntity`, keyed by entity id and control index.
	/// </summary>
	public IAvdeccControlInterface? GetControlInterface(ulong entityId, ushort index)
	{
		foreach (var controller in _controllers)
		{
			var controlInterface = controller.GetControlInterface(entityId, index);
			if (controlInterface is not null)
			{
				return controlInterface;
			}
		}
		return null;
	}

	/// <summary>
	/// Groups every command by the id of its command entity, which becomes the listener entity id
	/// of each `ConnectedInterfaces`. One AddConnect event is posted per listener and talker-entity
	/// pair. The status is ConnectingWait when the listener succeeded and ConnectFailure otherwise.
	/// The returned key set is de-duplicated by the `HashSet`, and the other fields of the input
	/// result are copied as they are.
	/// </summary>
	public PerformControllerConnectCommandResult PerformControllerConnectCommand(PerformControllerCommandsResult allControllerCommandResult)
	{
		var connectedInterfacesUniqueKeySet = new HashSet<string>();
		var groups = allControllerCommandResult.CommandResultList
			.SelectMany(x => x.Commands)
			.GroupBy(x => x.IAvdeccEntity.Id);

		foreach (var group in groups)
		{
			// An empty suffix means the command entity reports fewer than four connected ids, and
			// the whole group is skipped.
			var talkerUniqueKeySuffix = GetTalkerUniqueKeySuffix(group);
			if (string.IsNullOrEmpty(talkerUniqueKeySuffix))
			{
				continue;
			}

			// Listenerに接続
			foreach (var listener in group.SelectMany(x => x.Listeners))
			{
				var isListenerSuccess = listener.IsSuccess;

				// Connections are split by talker entity, so a listener wired to two talkers
				// produces two `ConnectedInterfaces`. Each one carries the talker subtype and
				// stream index of its connections.
				var newGroup = listener.Connections.GroupBy(x => x.TalkerEntityId);

				foreach (var newConnection in newGroup)
				{
					IAvdeccEntity? talkerEntity = null;

					if (talkerUniqueKeySuffix.Length > 0)
					{
						// Prefers the connection whose `TalkerUniqueId` ends with the suffix and
						// falls back to the first connection of the group. `First()` is safe
						// because a `GroupBy` group is never empty.
						talkerEntity = newConnection.FirstOrDefault(x => x.TalkerUniqueId.EndsWith(talkerUniqueKeySuffix))?.TalkerEntity;
					}
					if (talkerEntity == null)
					{
						talkerEntity = newConnection.First().TalkerEntity;
					}

					var connectedInterfaces = new ConnectedInterfaces(
						talkerEntity.Id,
						newConnection
							.Select(x => (x.TalkerSubtype, x.TalkerStreamIndex)),
						group.Key,
						listener.Subtype,
						listener.Index);

					connectedInterfacesUniqueKeySet.Add(connectedInterfaces.ConnectedInterfacesUniqueKey);

					PostPendingOperationStateChanged(new(
						PendingOperationType.AddConnect,
						isListenerSuccess ? PendingOperationStatus.ConnectingWait : PendingOperationStatus.ConnectFailure,
						connectedInterfaces));
				}
			}
		}

		return new PerformControllerConnectCommandResult(
			allControllerCommandResult.Controller,
			allControllerCommandResult.IsAcquired,
			allControllerCommandResult.IsRead,
			allControllerCommandResult.EquivalentSuccess,
			allControllerCommandResult.MvuResult,
			allControllerCommandResult.CommandResultList,
			connectedInterfacesUniqueKeySet);
	}

	/// <summary>
	/// Works like the overload above, except that groups come from matching the three progress
	/// lists by `TemporaryId`. It returns only the set of connected-interface keys.
	/// </summary>
	public PerformControllerConnectCommandResult PerformControllerConnectCommand(IEnumerable<ControllerCommandProgress> entityIdResult, IEnumerable<ControllerCommandProgress> talkerResult, IEnumerable<ControllerCommandProgress> listenerResult)
	{
		var connectedInterfacesUniqueKeySet = new HashSet<string>();
		var groups = EnumerateTaskSetTemporaryIdGroup(entityIdResult, listenerResult, talkerResult);

		foreach (var group in groups)
		{
			var talkerUniqueKeySuffix = GetTalkerUniqueKeySuffix(group);
			if (string.IsNullOrEmpty(talkerUniqueKeySuffix))
			{
				continue;
			}

			// Listenerに接続
			foreach (var listener in group.SelectMany(x => x.Listeners))
			{
				var isListenerSuccess = listener.IsSuccess;

				var newGroup = listener.Connections.GroupBy(x => x.TalkerEntityId);

				foreach (var newConnection in newGroup)
				{
					IAvdeccEntity? talkerEntity = null;

					if (talkerUniqueKeySuffix.Length > 0)
					{
						talkerEntity = newConnection.FirstOrDefault(x => x.TalkerUniqueId.EndsWith(talkerUniqueKeySuffix))?.TalkerEntity;
					}
					if (talkerEntity == null)
					{
						talkerEntity = newConnection.First().TalkerEntity;
					}

					var connectedInterfaces = new ConnectedInterfaces(
						talkerEntity.Id,
						newConnection
							.Select(x => (x.TalkerSubtype, x.TalkerStreamIndex)),
						group.Key,
						listener.Subtype,
						listener.Index);

					connectedInterfacesUniqueKeySet.Add(connectedInterfaces.ConnectedInterfacesUniqueKey);

					PostPendingOperationStateChanged(new(
						PendingOperationType.AddConnect,
						isListenerSuccess ? PendingOperationStatus.ConnectingWait : PendingOperationStatus.ConnectFailure,
						connectedInterfaces));
				}
			}
		}

		return new PerformControllerConnectCommandResult(connectedInterfacesUniqueKeySet);
	}

	/// <summary>
	/// Posts one AddDisconnect event with status DisconnectingWait for each connection to be torn
	/// down, and returns the input unchanged.
	/// </summary>
	public PerformControllerCommandsResult PerformControllerDisconnectCommand(PerformControllerCommandsResult allControllerCommandResult)
	{
		var groups = allControllerCommandResult.CommandResultList
			.SelectMany(x => x.Commands)
			.GroupBy(commands => commands.IAvdeccEntity.Id);

		foreach (var group in groups)
		{
			// Every talker `UniqueId` must be at least seven characters long, or `Substring`
			// throws. An id of exactly seven characters gives an empty suffix, which is skipped.
			var talkerUniqueKeySuffixes = group
				.SelectMany(commands => commands.Talkers)
				.Select(subProgress => subProgress.UniqueId.Substring(7));

			// The whole listener pass runs again for each non-empty suffix. With two talker
			// suffixes, the same connection can therefore be posted twice.
			foreach (var talkerUniqueKeySuffix in talkerUniqueKeySuffixes)
			{
				if (string.IsNullOrEmpty(talkerUniqueKeySuffix))
				{
					continue;
				}

				foreach (var listener in group.SelectMany(x => x.Listeners))
				{
					var newGroup = listener.Connections
						.GroupBy(x => x.TalkerEntityId);

					// Looks up the preloaded data of the listener entity, `group.Key`, through the
					// listener's own controller. With no controller or no preload data, the live
					// connections are used.
					IEnumerable<IAvdeccConnection>? preloadConnections = null;
					if (listener.EntityController is not null)
					{
						var preloadEntityData = listener.EntityController.GetPreloadEntityData(group.Key);
						if (preloadEntityData is not null)
						{
							preloadConnections = preloadEntityData.Connections;
						}
					}

					foreach (var newConnection in newGroup)
					{
						// Picks the talker whose unique id ends with the suffix, then falls back
						// to the first connection's talker. A null talker entity skips this group.
						var talkerEntity = newConnection
							.FirstOrDefault(x => x.TalkerUniqueId.EndsWith(talkerUniqueKeySuffix))?.TalkerEntity
							?? newConnection.FirstOrDefault()?.TalkerEntity;

						if (talkerEntity is null)
						{
							continue;
						}

						// 切断対象の ConnectedInterfaces は PreloadedEntityData から取得する
						// WhichStreamを使用して切断する場合は StreamIndex が大量に欠落している場合があるので
						// 資源浪費防止のためにこの処理を追加した
						IEnumerable<ConnectedInterfaces> connectedInterfaces = newConnection;
						if (preloadConnections is not null)
						{
							// Preloaded connections are matched on all four of talker id, listener
							// entity, listener subtype and listener index. An empty match keeps
							// the live grouping, so nothing is lost when preload data is stale.
							var foundList = preloadConnections
								.Where(connection => connection.TalkerEntityId == talkerEntity.Id
								                     && connection.ListenerEntityId == group.Key
								                     && connection.ListenerSubtype == listener.Subtype
								                     && connection.ListenerIndex == listener.Index)
								.ToList();
							if (foundList.Count > 0)
							{
								connectedInterfaces = foundList;
							}
						}

						foreach (var connection in connectedInterfaces)
						{
							PostPendingOperationStateChanged(new(
								PendingOperationType.AddDisconnect,
								PendingOperationStatus.DisconnectingWait,
								connection));
						}
					}
				}
			}
		}

		return allControllerCommandResult;
	}

	/// <summary>
	/// Mirrors the overload above, with groups built from `TemporaryId` matching. It returns
	/// nothing.
	/// </summary>
	public void PerformControllerDisconnectCommand(IEnumerable<ControllerCommandProgress> entityIdResult, IEnumerable<ControllerCommandProgress> talkerResult, IEnumerable<ControllerCommandProgress> listenerResult)
	{
		var groups = EnumerateTaskSetTemporaryIdGroup(entityIdResult, listenerResult, talkerResult);

		foreach (var group in groups)
		{
			var talkerUniqueKeySuffixes = group
				.SelectMany(commands => commands.Talkers)
				.Select(subProgress => subProgress.UniqueId.Substring(7));

			foreach (var talkerUniqueKeySuffix in talkerUniqueKeySuffixes)
			{
				if (string.IsNullOrEmpty(talkerUniqueKeySuffix))
				{
					continue;
				}

				foreach (var listener in group.SelectMany(x => x.Listeners))
				{
					var newGroup = listener.Connections
						.GroupBy(x => x.TalkerEntityId);

					IEnumerable<IAvdeccConnection>? preloadConnections = null;
					if (listener.EntityController is not null)
					{
						var preloadEntityData = listener.EntityController.GetPreloadEntityData(group.Key);
						if (preloadEntityData is not null)
						{
							preloadConnections = preloadEntityData.Connections;
						}
					}

					foreach (var newConnection in newGroup)
					{
						var talkerEntity = newConnection
							.FirstOrDefault(x => x.TalkerUniqueId.EndsWith(talkerUniqueKeySuffix))?.TalkerEntity
							?? newConnection.FirstOrDefault()?.TalkerEntity;

						if (talkerEntity is null)
						{
							continue;
						}

						// 切断対象の ConnectedInterfaces は PreloadedEntityData から取得する
						// WhichStreamを使用して切断する場合は StreamIndex が大量に欠落している場合があるので
						// 資源浪費防止のためにこの処理を追加した
						IEnumerable<ConnectedInterfaces> connectedInterfaces = newConnection;
						if (preloadConnections is not null)
						{
							var foundList = preloadConnections
								.Where(connection => connection.TalkerEntityId == talkerEntity.Id
								                     && connection.ListenerEntityId == group.Key
								                     && connection.ListenerSubtype == listener.Subtype
								                     && connection.ListenerIndex == listener.Index)
								.ToList();
							if (foundList.Count > 0)
							{
								connectedInterfaces = foundList;
							}
						}

						foreach (var connection in connectedInterfaces)
						{
							PostPendingOperationStateChanged(new(
								PendingOperationType.AddDisconnect,
								PendingOperationStatus.DisconnectingWait,
								connection));
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Listener entries are packed into a single dictionary key. For example, listener entity 5 at
	/// index 2 becomes (5 &lt;&lt; 16) + 2 = 0x50002, which maps to that listener's talker id. A
	/// repeated listener and index pair keeps the last talker seen.
	/// </summary>
	public void ReplacePreviouslyConnectList(IEnumerable<PreviouslyConnectList> previouslyConnectList)
	{
		var connectedInterfacesGroup = previouslyConnectList.SelectMany(x => x.Connections).GroupBy(x => x.ListenerEntityId);

		var listenerToTalkerDictionary = new Dictionary<ulong, ulong>();

		// 個別に置換を試行します。もし特定のリスナーによる置換が失敗してもロールバックしません。
		foreach (var group in connectedInterfacesGroup)
		{
			var listenerEntityId = group.Key;
			foreach (var listener in group)
			{
				listenerToTalkerDictionary[(listenerEntityId << 16) + listener.ListenerIndex] = listener.TalkerEntityId;
			}
			// Each controller receives the full `previouslyConnectList`, and it receives it once
			// per listener group, not once in total.
			foreach (var controller in _controllers)
			{
				controller.ReplacePreviouslyConnectList(previouslyConnectList);
			}
		}

		foreach (var listenerEntries in listenerToTalkerDictionary.GroupBy(x => x.Key >> 16))
		{
			// Shifting the packed key right 16 bits recovers the listener entity id; each preloaded
			// entity receives only its own entries, keyed by listener index.
			var preloadedEntityData = _loadEntityDataStateMachine.GetEntityPreloadEntityData(listenerEntries.Key);
			if (preloadedEntityData is not null)
			{
				// Masking with 0xFFFF recovers the listener index, so 0x50002 becomes 2.
				// `ReplaceListeners` then gets an index-to-talker map.
				preloadedEntityData.EntityConfiguration?.ListenerConfiguration?.ReplaceListeners(listenerEntries.ToDictionary(x => x.Key & 0xFFFFUL, x => x.Value));
			}
		}
	}

	/// <summary>
	/// Every value of each control command must be an `AvdeccMvuControlValue`, or `Cast` throws.
	/// The set command is applied to the preloaded data first. Only when that succeeds is it
	/// forwarded to the entity controllers. The method returns true whatever the individual
	/// responses were.
	/// </summary>
	public bool PerformControlValueCommand(IEnumerable<ControllerCommandProgress> controlSettingResult)
	{
		foreach (var controlCommandProgress in controlSettingResult)
		{
			var controllerEntityId = controlCommandProgress.IAvdeccEntity.Id;
			foreach (var commands in controlCommandProgress.ControlCommands)
			{
				var setValues = commands.Values.Cast<AvdeccMvuControlValue>()
					.Select(mvuValue => (mvuValue.Index, mvuValue, PreviousStatus.NotImplemented)).ToList();
				var response = PreloadedEntityData.PerformSetControlValueCommand(controllerEntityId, setValues);
				if (response.IsSuccess)
				{
					PerformActionForEntitiesController(controllerEntityId, (controller, entity) => controller.PerformControlValueCommand(commands.EntityId, commands.Values));
				}
			}
		}

		return true;
	}

	/// <summary>
	/// A null result and a false result are both treated as failure. Either one logs the formatted
	/// entity id and returns false.
	/// </summary>
	public bool CancelAdvertise(ulong entityId)
	{
		var result = PerformActionForDeliberatelyAvailableEntitiesController(entityId, controller => controller.CancelAdvertise(entityId));

		if (result is null || !(bool)result)
		{
			Console.WriteLine($"Failed CancelAdvertise Command entityId: {ControllerServiceModel.Extensions.DisplayIdExtensions.DisplayString(entityId)}");
			return false;
		}

		return true;
	}

	public void StartAsyncAEMCommandProcess(ulong entityId, ProcessType processType)
	{
		foreach (var controller in _controllers)
		{
			controller.StartAsyncAEMCommandProcess(entityId, processType);
		}
	}

	public void StopAsyncAEMCommandProcess(ulong entityId)
	{
		foreach (var controller in _controllers)
		{
			controller.StopAsyncAEMCommandProcess(entityId);
		}
	}

	/// <summary>
	/// Returns false when no controller knows the entity or when redundant mapping cannot be built.
	/// In both cases nothing is forwarded to the controllers.
	/// </summary>
	public bool SetStubDataAsync(ulong entityId, RemoteRequestMessageStubData data)
	{
		var targetEntity = GetEntity(entityId);
		if (targetEntity is null)
		{
			return false;
		}

		// 管理コマンドがくるまでControlling状態にならないように、多重化する前にControllingをキャンセル
		targetEntity.LockingControllerEntityId = 0ul;

		// flow control
		if (!SetStubDataAsyncFlowControl(entityId, targetEntity))
		{
			return false;
		}

		PerformActionForEntitiesController(entityId, (controller, entity) => controller.SetStubDataAsync(entityId, data));

		return true;
	}

	/// <summary>
	/// Only one entity is reloaded: the first in merged discovery order that has any output stream
	/// with a connection. The choice does not depend on `listenerId` or `listenerIndex`.
	/// </summary>
	public void ReloadRedundantStreams(ulong listenerId, ushort listenerIndex)
	{
		var talkerEntities = GetDiscoveredAvdeccEntities();

		// 各talkerのRedundantStreamsを更新します
		var talkerEntity = talkerEntities.FirstOrDefault(entity => entity.Streaming.StreamOutputs.Any(stream => stream.ConnectedCount > 0));
		if (talkerEntity is not null)
		{
			PerformActionForDiscoveredEntity(talkerEntity.Id, (controller, entity) => controller.ReloadRedundantStreams(listenerId, listenerIndex));
		}
	}

	/// <summary>
	/// Builds redundant audio mappings for the entity from a talker that shares its association id,
	/// found either directly or through the talker's redundant output entities. It returns true as
	/// soon as one talker provides enough connected channels, and false when none does. Talkers are
	/// read from the first controller only.
	/// </summary>
	private bool SetStubDataAsyncFlowControl(ulong entityId, IAvdeccEntity entity)
	{
		var audioMappingsLength = entity.AudioMappings.Length;
		var associationId = entity.AssociationId;

		if (audioMappingsLength == 0 || associationId == 0)
		{
			return false;
		}

		// Only talkers with at least one connection and a non-zero association id are considered.
		// The query is deferred, so the lookup inside the loop runs it again.
		var talkerEntities = _controllers[0].GetDiscoveredAvdeccEntities()
			.Where(entity => entity.GetConnectCount() > 0 && entity.AssociationId > 0);
		foreach (var talkerEntity in talkerEntities)
		{
			// OutputStreamまでの処理
			IAudioUnit? outputAudioUnit = null;
			// A direct association match uses the talker's first audio unit. Otherwise the first
			// redundant output entity with the same association id provides it.
			if (associationId == talkerEntity.AssociationId)
			{
				outputAudioUnit = talkerEntity.AudioUnits[0];
			}
			else
			{
				if (talkerEntity.RedundantOutputEntityIds.Count == 0)
				{
					continue;
				}

				foreach (var outputEntityId in talkerEntity.RedundantOutputEntityIds)
				{
					var redundantEntity = talkerEntities.FirstOrDefault(entity => entity.Id == outputEntityId);
					if (redundantEntity is not null && associationId == redundantEntity.AssociationId)
					{
						outputAudioUnit = redundantEntity.AudioUnits[0];
						break;
					}
				}
			}
			if (outputAudioUnit is null)
			{
				continue;
			}

			// A stream is used when it has connections and is either CRF or passes the
			// sampling-rate check. This enumerable is deferred, so the channel count, the `Any`
			// check and the loop below each re-run the filter.
			var outputStreams = outputAudioUnit.OutputStreams
				.Where(stream => stream.ConnectedCount > 0 &&
				                 (_isSamplingRate48KORNot441KOrIsNotPreloadStreamFormats(talkerEntity.Id, outputAudioUnit.CurrentSamplingRate,
					                 stream.StreamFormat) ||
				                  ControllerServiceModel.StreamFormatHelper.IsCRFFormat(stream.StreamFormat)));
			var isMatchChannelCount = _isMatchChannelCount(outputStreams, audioMappingsLength);
			if (!isMatchChannelCount)
			{
				continue;
			}

			if (!outputStreams.Any())
			{
				continue;
			}

			// Mappingの設定を更新
			entity.ClearAudioMappings();

			// Stream channels are numbered from 1 in stream order, and whole streams are added
			// until the count reaches the mapping length. With two 2-channel streams A and B and a
			// mapping length of 3, A gives 1 and 2, and B gives 3 and 4, so the result can go past
			// the needed length.
			var streamChannelPairs = new Dictionary<ushort, ulong>();
			foreach (var outputStream in outputStreams)
			{
				var channelNum = ControllerServiceModel.StreamFormatHelper.GetChannelNumFromStreamFormat(
					outputStream.StreamFormat);

				for (ushort i = 0; i < channelNum; ++i)
				{
					streamChannelPairs.Add((ushort) (streamChannelPairs.Count + 1), outputStream.UniqueId);
				}

				if (streamChannelPairs.Count >= audioMappingsLength)
				{
					break;
				}
			}

			// Without dynamic mapping support, the preloaded listener configurations of unloaded
			// entities are also switched to the redundant streams.
			var supportDynamicMapping = GetEntity(entityId)?.DynamicOutputMappingSupported ?? false;

			// 多重化マッピング変更に先立って、リスナ設定を多重化ストリームに変更する
			entity.EntityConfiguration?.ListenerConfiguration?.ReplaceListeners(streamChannelPairs.ToDictionary(x => (ulong) x.Key, x => x.Value));
			if (!supportDynamicMapping)
			{
				ClearSkipVisibilityChecks(entityId, streamChannelPairs);
			}

			foreach (var (streamChannel, outputStream) in streamChannelPairs)
			{
				var streamMappings = new List<IAvdeccAudioMapping>();
				// Each pair becomes one mapping: the output stream's unique id in `ClusterChannel`
				// and the numbered channel in `StreamChannel`. `StreamIndex` is set to
				// `ushort.MaxValue`.
				streamMappings.Add(new AvdeccAudioMapping()
				{
					ClusterOffset = 0,
					ClusterChannel = outputStream,
					ClusterChannelStreamPortOutputIndex = 0u,
					StreamIndex = ushort.MaxValue,
					StreamChannel = streamChannel
				});

				entity.AddAudioMappings(streamMappings);
			}

			if (entity.Streaming is not null)
			{
				entity.Streaming.Mappings = [.. entity.AudioMappings];
			}

			// `audioMappingsLength` was already checked to be positive at the start, so the first
			// talker that gets this far ends the search with true.
			if (audioMappingsLength > 0)
			{
				return true;
			}
		}

		return false;

		// 48k/44.1kチャンネルのストリームフォーマットはレジデンシー処理が反応しないファームウェアがあるので多重化できないように抑止しておく
		// ただし、ストリームフォーマットの指定を禁止しているエンティティからはとりあえず生成してみる
		bool _isSamplingRate48KORNot441KOrIsNotPreloadStreamFormats(ulong entityId, uint currentSamplingRate, ulong streamFormat)
		{
			// Returns false only when the rate matches the 44.1 kHz value but not the 48 kHz one,
			// and the entity's discovered preload formats exist and contain this format.
			return currentSamplingRate == ControllerServiceModel.StreamFormatHelper.CRFFormatFromSamplingRate(48000u)
			       || currentSamplingRate != ControllerServiceModel.StreamFormatHelper.CRFFormatFromSamplingRate(44100u)
			       || GetEntity(entityId)?.DiscoveredPreloadStreamFormats is null
			       || GetEntity(entityId)?.DiscoveredPreloadStreamFormats?.Contains(streamFormat) == false;
		}

		// 必要なチャンネル接続数を検査する
		bool _isMatchChannelCount(IEnumerable<IAvdeccStream> outputStreams, int audioMappingsLength)
		{
			// Adds up the channels of each stream and stops as soon as the total covers the
			// mapping length. An empty stream list returns false unless `audioMappingsLength` is
			// zero or less.
			var channelCount = 0;
			foreach (var outputStream in outputStreams)
			{
				channelCount += ControllerServiceModel.StreamFormatHelper.GetChannelNumFromStreamFormat(outputStream.StreamFormat);
				if (channelCount >= audioMappingsLength)
				{
					return true;
				}
			}

			return false;
		}

		void ClearSkipVisibilityChecks(ulong entityId, Dictionary<ushort, ulong> streamChannelPairs)
		{
			// Only the keys of the unloaded preload data are used. Each key is looked up again in
			// the state machine before its listeners are replaced.
			foreach (var (key, _) in _loadEntityDataStateMachine.GetUnloadedPreloadedEntityData(entityId))
			{
				// SkipVisibilityChecksはリスナ接続数で判断し、0の場合はtrueとなる
				// 多重化状態ではリスナ接続数は-1以下なので、ここで多重化状態のストリームを選ぶようにする
				_loadEntityDataStateMachine.GetEntityPreloadEntityData(key)?.EntityConfiguration?.ListenerConfiguration?.ReplaceListeners(streamChannelPairs.ToDictionary(x => (ulong) x.Key, x => x.Value));
			}
		}
	}

	/// <summary>
	/// TemporaryIdでグループを取得します
	/// </summary>
	private IEnumerable<IGrouping<ulong, ControllerCommandProgress>> EnumerateTaskSetTemporaryIdGroup(IEnumerable<ControllerCommandProgress> entityIdResult, IEnumerable<ControllerCommandProgress> talkerResult, IEnumerable<ControllerCommandProgress> listenerResult)
	{
		// Entity progresses are walked in entity-id-grouped order. Each one is paired with every
		// progress in the other two lists that has the same `TemporaryId`. A group is yielded only
		// when both lists contribute at least one match and the `TemporaryId` is non-zero. The
		// grouping key is constant, so `First()` returns one group keyed by the entity id that
		// holds the whole list.
		foreach (var commandProgress in entityIdResult.GroupBy(x => x.IAvdeccEntity.Id).SelectMany(x => x))
		{
			var isHitTalker = false;
			var isHitListener = false;
			var program = new List<ControllerCommandProgress>()
			{
				commandProgress
			};

			foreach (var control in talkerResult.Where(x => x.TemporaryId == commandProgress.TemporaryId))
			{
				program.Add(control);
				isHitTalker = true;
			}
			foreach (var control in listenerResult.Where(x => x.TemporaryId == commandProgress.TemporaryId))
			{
				program.Add(control);
				isHitListener = true;
			}

			if (isHitTalker && isHitListener && commandProgress.TemporaryId != 0)
			{
				yield return program.GroupBy(x => commandProgress.IAvdeccEntity.Id).First();
			}
		}
	}

	/// <summary>
	/// On DisconnectSuccess, both ends' actual connection counts are lowered by one in every
	/// controller's preload data before the status is validated. This happens only when both
	/// entities can be found.
	/// </summary>
	public bool SetOperationStatus(ConnectedInterfaces connectedInterfaces, PendingOperationStatus operationStatus)
	{
		if (operationStatus == PendingOperationStatus.DisconnectSuccess)
		{
			var talkerEntity = this.GetEntity(connectedInterfaces.TalkerEntityId);
			var listenerEntity = this.GetEntity(connectedInterfaces.ListenerEntityId);
			if (talkerEntity is not null && listenerEntity is not null)
			{
				foreach (var controller in _controllers)
				{
					controller.PreloadEntityData?.SetActualConnectionCount(talkerEntity.Id, talkerEntity.EntityModelId, connectedInterfaces.TalkerSubtype, connectedInterfaces.TalkerStreamIndex, -1);
					controller.PreloadEntityData?.SetActualConnectionCount(listenerEntity.Id, listenerEntity.EntityModelId, connectedInterfaces.ListenerSubtype, connectedInterfaces.ListenerIndex, -1);
				}
			}
		}

		// Only the listed statuses are posted. Any other status returns false and posts no event.
		switch (operationStatus)
		{
			case PendingOperationStatus.ConnectingSending:
			case PendingOperationStatus.ConnectingNone:
			case PendingOperationStatus.ConnectingSuccess:
			case PendingOperationStatus.ConnectingAlready:
			case PendingOperationStatus.ConnectFailure:
			case PendingOperationStatus.DisconnectSuccess:
			case PendingOperationStatus.DisconnectFailure:
				break;

			default:
				return false;
		}

		PostPendingOperationStateChanged(new(
			PendingOperationType.SetOperationStatus,
			operationStatus,
			connectedInterfaces));

		return true;
	}

	public void StartRedundancyEffectiveMonitor(int discoveryId, bool withUpdateRedundantEntities)
	{
		foreach (var controller in _controllers)
		{
			controller.StartRedundancyEffectiveMonitor(discoveryId, withUpdateRedundantEntities);
		}
	}

	/// <summary>
	/// Each subscriber runs on its own thread-pool task, so handlers run in no guaranteed order. An
	/// exception in one handler stays in its task and neither stops the others nor reaches the
	/// caller.
	/// </summary>
	private void PostPendingOperationStateChanged(PendingOperationStateChangeEvent @event)
	{
		var pendingOperationStateChanged = rc;
		if (pendingOperationStateChanged != null)
		{
			foreach (EventHandler<PendingOperationStateChangeEvent> item in pendingOperationStateChanged.GetInvocationList())
			{
				_ = Task.Run(() => item.Invoke(this, @event));
			}
		}
	}

	/// <summary>
	/// talker entityが保持しているconnected entity IDからTalkerUniqueIdのサフィックスを取得する
	/// </summary>
	/// <returns>TalkerUniqueIdのサフィックス</returns>
	private static string GetTalkerUniqueKeySuffix(IGrouping<ulong, ControllerCommandProgress> entity)
	{
		// Uses the first command's entity. For example, `EntityId` 0x1A at position 3 and 0x2B at
		// position 1 give "000000000000001a:002b". With fewer than four connected ids, the empty
		// string is returned.
		var connectedIds = entity.First().IAvdeccEntity.ConnectedIds;

		// connectedIds ver. 1 hasn't connected id, so check count
		return connectedIds.Count < 4 ? "" : $"{connectedIds[3].EntityId:x16}:{connectedIds[1].EntityId:x4}";
	}

	/// <summary>
	/// Only controllers that implement `IDisposable` are disposed. The others are left as they are.
	/// </summary>
	public void OnDispose()
	{
		foreach (var controller in _controllers)
		{
			if (controller is IDisposable disposableController)
			{
				disposableController.Dispose();
			}
		}
	}

	/// <summary>
	/// Merges pending operations by their connected-interfaces key. When two controllers report the
	/// same key, the operation from the earlier controller is kept.
	/// </summary>
	public ReadOnlyCollection<IPendingOperation> GetPendingOperations()
	{
		var operationDictionary = new Dictionary<string, IPendingOperation>();

		foreach (var controller in _controllers)
		{
			foreach (var operation in controller.GetPendingOperations())
			{
				var uniqueKey = operation.Connections.ConnectedInterfacesUniqueKey;
				if (operationDictionary.ContainsKey(uniqueKey) is false)
				{
					operationDictionary.Add(uniqueKey, operation);
				}
			}
		}

		return operationDictionary.Values.ToList().AsReadOnly();
	}

	public bool RemovePendingOperations(ConnectedInterfaces operationDetail)
	{
		// The `Select` is deferred and `Any` stops at the first false. Controllers after a failing
		// one are not asked to remove the operation, and the method returns false.
		if (_controllers.Select(controller => controller.RemovePendingOperations(operationDetail)).Any(isSuccess => isSuccess is false))
		{
			return false;
		}

		var talkerEntity = GetEntity(operationDetail.TalkerEntityId);
		if (talkerEntity is not null)
		{
			var listenerEntity = GetEntity(operationDetail.ListenerEntityId);
			if (listenerEntity is null)
			{
				return true;
			}

			// A listener index at `ushort.MaxValue` or above forces the actual-connection-count
			// query. When a count is zero, that end's pending connection is removed from the state
			// machine.
			var force = operationDetail.ListenerIndex >= ushort.MaxValue;
			if (talkerEntity.GetActualConnectionCount(operationDetail.TalkerSubtype, operationDetail.TalkerStreamIndex, force) == 0)
			{
				_loadEntityDataStateMachine.RemovePendingConnection(talkerEntity.Id, operationDetail.TalkerSubtype, operationDetail.TalkerStreamIndex);
			}

			if (listenerEntity.GetActualConnectionCount(operationDetail.ListenerSubtype, operationDetail.ListenerIndex, force) == 0)
			{
				_loadEntityDataStateMachine.RemovePendingConnection(listenerEntity.Id, operationDetail.ListenerSubtype, operationDetail.ListenerIndex);
			}
		}

		return true;
	}

	public void ChangeAllListenerStates()
	{
		foreach (var controller in _controllers)
		{
			controller.ChangeAllListenerStates();
		}
	}

	/// <summary>
	/// Only the first controller is awaited and its result returned. It returns false when there
	/// are no controllers.
	/// </summary>
	public async Task<bool> ChangeListenerStateAsync(ulong listenerId, IPreloadedEntityData.ConnectionStatus status)
	{
		foreach (var controller in _controllers)
		{
			return await controller.ChangeListenerStateAsync(listenerId, status);
		}

		return false;
	}

	/// <summary>
	/// Like `ChangeListenerStateAsync`, this returns the first controller's result, or null when
	/// there are no controllers.
	/// </summary>
	public async Task<ControllerCommandProgress?> PerformControllerCommandAsync(IEnumerable<ControllerCommandProgress> commands)
	{
		foreach (var controller in _controllers)
		{
			var result = await controller.PerformControllerCommandAsync(commands);
			return result;
		}

		return null;
	}

	public void PerformOutputConnectCommand(IEnumerable<IOutputConnectionRequest> connections)
	{
		foreach (var controller in _controllers)
		{
			controller.PerformOutputConnectCommand(connections);
		}
	}

	/// <summary>
	/// Cancels on the controllers one after another and stops at the first false. It returns true
	/// only if every controller succeeded.
	/// </summary>
	public async Task<bool> CancelListenerStateAsync(ulong listenerId)
	{
		foreach (var controller in _controllers)
		{
			var result = await controller.CancelListenerStateAsync(listenerId);
			if (!result)
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Offsets the requested index by the `ControlIndex` of the entity's first audio unit, or by 0
	/// when there is none. For example, `ControlIndex` 10 and index 3 look up control 13. The cast
	/// to `ushort` wraps on overflow. The entity is searched first, then its redundant output
	/// entities, then its redundant input entities, each with its own offset.
	/// </summary>
	private IAvdeccControlInterface? GetControlInterfaceFromEntityWithMultiplexedDescriptorIndex(ulong entityId, ushort index)
	{
		var targetEntity = GetEntity(entityId);
		if (targetEntity is not null)
		{
			var descriptorIndex = ((ControllerServiceModel.Datastore.Jsons.IAvdeccEntity) targetEntity).AudioUnits.ToList().Select(audioUnit => audioUnit.ControlIndex).FirstOrDefault(0);
			var controlInterface = GetControlInterface(entityId, (ushort) (descriptorIndex + index));
			if (controlInterface is not null)
			{
				return controlInterface;
			}

			foreach (var redundantEntityId in targetEntity.RedundantOutputEntityIds)
			{
				var redundantEntity = GetEntity(redundantEntityId);
				var redundantDescriptorIndex = ((ControllerServiceModel.Datastore.Jsons.IAvdeccEntity?) redundantEntity)?.AudioUnits.ToList().Select(audioUnit => audioUnit.ControlIndex).FirstOrDefault(0);
				if (redundantDescriptorIndex is not null)
				{
					var redundancyControlInterface = GetControlInterface(redundantEntityId, (ushort) (redundantDescriptorIndex + index));
					if (redundancyControlInterface is not null)
					{
						return redundancyControlInterface;
					}
				}
			}

			foreach (var associationEntityId in targetEntity.RedundantInputEntityIds)
			{
				var redundantEntity = GetEntity(associationEntityId);
				var redundantDescriptorIndex = ((ControllerServiceModel.Datastore.Jsons.IAvdeccEntity?) redundantEntity)?.AudioUnits.ToList().Select(audioUnit => audioUnit.ControlIndex).FirstOrDefault(0);
				if (redundantDescriptorIndex is not null)
				{
					var redundancyControlInterface = GetControlInterface(associationEntityId, (ushort) (redundantDescriptorIndex + index));
					if (redundancyControlInterface is not null)
					{
						return redundancyControlInterface;
					}
				}
			}
		}

		return null;
	}

	/// <summary>
	/// Returns true only when a control interface is found on the entity or on one of its redundant
	/// entities. The display lock is set on that interface.
	/// </summary>
	public bool LockControl(ulong entityId, ushort index)
	{
		var targetEntity = GetEntity(entityId);
		if (targetEntity is not null)
		{
			var controlInterface = GetControlInterfaceFromEntityWithMultiplexedDescriptorIndex(entityId, index);
			if (controlInterface is not null)
			{
				controlInterface.IsDisplayLocked = true;
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Searches the same way as `LockControl` and clears the display lock on the interface it
	/// finds.
	/// </summary>
	public bool UnlockControl(ulong entityId, ushort index)
	{
		var targetEntity = GetEntity(entityId);
		if (targetEntity is not null)
		{
			var controlInterface = GetControlInterfaceFromEntityWithMultiplexedDescriptorIndex(entityId, index);
			if (controlInterface is not null)
			{
				controlInterface.IsDisplayLocked = false;
				return true;
			}
		}

		return false;
	}
}
