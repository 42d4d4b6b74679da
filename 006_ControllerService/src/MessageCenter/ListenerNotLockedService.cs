/*
 * Raises ListenerNotLockedStateChanged when an audio listener stream keeps counting received
 * frames while its connection is not CONNECTED, and again when that state clears. Input stream
 * counter events drive detection, while connect and disconnect events set and drop a FramesRx
 * baseline per stream key. Redundant streams share one key, so the state is tracked per group.
 * Each index that reports the state is kept in a list, and the cleared event fires only after the
 * list empties and a delay passes without the state being set again.
 */
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.MessageCenter;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ControllerService.MessageCenter
{
	public class ListenerNotLockedService
	{
		public event EventHandler<MessageCenterLogWithStreamIndex> ListenerNotLockedStateChanged;

		public ListenerNotLockedService(
			IAvdeccConnectionsDataStore connectionsDatastore,
			IAvdeccEntitiesDataStore entitiesDatastore,
			IAvdeccCountersDataStore countersDatastore)
		{
			_entitiesDatastore = entitiesDatastore;
			_connectionsDatastore = connectionsDatastore;
			_countersDatastore = countersDatastore;

			Register(connectionsDatastore);
			Register(countersDatastore);
		}

		private void Register(IAvdeccConnectionsDataStore connectionsDatastore)
		{
			connectionsDatastore.AvdeccConnected += OnAvdeccConnected;
			connectionsDatastore.AvdeccDisconnected += OnAvdeccConnectionDisconnected;
		}

		private void Register(IAvdeccCountersDataStore countersDatastore)
		{
			countersDatastore.InputStreamCountersChanged += OnInputStreamCountersChanged;
		}

		/// <summary>
		/// Builds the key shared by a stream and its redundant partners: the entity ID plus the
		/// sorted indexes joined by '_'. For example, entity 5 stream 2 with redundant index 0
		/// gives "5 0_2", and stream 0 listing 2 gives the same key. An unknown entity or stream
		/// falls back to "5 2".
		/// </summary>
		private string GetListenerStreamKey(UInt64 entityId, UInt16 streamIndex)
		{
			var stream = _entitiesDatastore.GetEntity(entityId)?.InputStreams.FirstOrDefault(s => s.Index == streamIndex);

			// single stream
			if (stream == null)
			{
				return $"{entityId} {streamIndex}";
			}

			// redundant stream
			var redundantStreamIndexList = new List<ushort> {streamIndex};
			redundantStreamIndexList.AddRange(stream.RedundantStreamIndexes);

			redundantStreamIndexList.Sort();

			return $"{entityId} {String.Join('_', redundantStreamIndexList)}";
		}

		/// <summary>
		/// Only the index whose call creates the key's list raises the set event; later indexes of
		/// the same group just join the list. A pending delayed clear for the key is cancelled so
		/// the state stays set.
		/// </summary>
		private void SetListenerStreamNotLockedIfNeeded(UInt64 entityId, UInt16 streamIndex)
		{
			bool notLockedSet = false;

			string listenerStreamKey = GetListenerStreamKey(entityId, streamIndex);

			if (!_listenerStreamsNotLocked.TryGetValue(listenerStreamKey, out var list))
			{
				list = new List<ushort>();

				_listenerStreamsNotLocked.TryAdd(listenerStreamKey, list);

				notLockedSet = true;
			}

			if (_notLockedClearedDelayedTaskCtx.TryGetValue(listenerStreamKey, out var cts))
			{
				cts.Cancel();
			}

			if (!list.Contains(streamIndex))
			{
				list.Add(streamIndex);
			}

			if (notLockedSet)
			{
				ListenerNotLockedStateChanged?.Invoke(this, new StreamInputNotLockedSetLog(entityId, streamIndex, listenerStreamKey));
			}				
		}

		/// <summary>
		/// At most one delayed clear runs per key, and its token source is stored before awaiting
		/// so a later set can cancel it. On cancellation the key and its list survive and no event
		/// fires; in both cases the token entry is removed and disposed.
		/// </summary>
		private async Task TriggerCancelWithDelay(UInt64 entityId, UInt16 streamIndex, string streamKey, int delay)
		{
			if (_notLockedClearedDelayedTaskCtx.ContainsKey(streamKey))
			{
				return;
			}

			var cts = new CancellationTokenSource();
			_notLockedClearedDelayedTaskCtx[streamKey] = cts;

			_logger.Debug($"Scheduled {delay}");
			try
			{
				await Task.Delay(delay, cts.Token);
				
				_logger.Debug($"Triggered {delay}");

				_listenerStreamsNotLocked.Remove(streamKey, out var _);
				
				ListenerNotLockedStateChanged?.Invoke(this, new StreamInputNotLockedClearedLog(entityId, streamIndex, streamKey));	
			}
			catch (OperationCanceledException)
			{
				// Expected, no need to handle.
			}
			finally
			{
				_notLockedClearedDelayedTaskCtx.Remove(streamKey, out var _);
				cts.Dispose();
			}
		}

		private void ClearListenerStreamNotLockedIfNeeded(UInt64 entityId, UInt16 streamIndex, bool instant)
		{
			string listenerStreamKey = GetListenerStreamKey(entityId, streamIndex);
			if (_listenerStreamsNotLocked.TryGetValue(listenerStreamKey, out var list))
			{
				list.Remove(streamIndex);

				// If no stream of a redundant connection is in notlocked state anymore, the notlocked state of the connection is cleared after some time.
				// The clear time can be set to 0 by "instant" to clear when the connection disconnected.
				if (list.Count == 0)
				{
					// The returned task is not awaited, so the caller continues while the delay
					// runs.
					TriggerCancelWithDelay(entityId, streamIndex, listenerStreamKey, instant ? 0 : _clearDelayTime); 
				}
			}
		}

		/// <summary>
		/// Baseline updates run first so the threshold test compares against the latest snapshot.
		/// Example: baseline 1,000, FramesRx 90,000, MediaLocked 3, MediaUnlocked 3 gives 89,000
		/// &gt; 80,000 with equal lock counts, so an audio connection that is not CONNECTED is set
		/// not locked. With lock counts 4 and 3 the index is cleared instead.
		/// </summary>
		private void OnInputStreamCountersChanged(object sender, InputStreamCountersChangedEventArgs e)
		{
			string listenerStreamKey = GetListenerStreamKey(e.EntityId, e.StreamIndex);

			// LockedStateChange on linked streams means the connection is going to disconnect.
			if (e.ChangedCounters.Overlaps([StreamInputCountersType.MediaLocked, StreamInputCountersType.MediaUnlocked]))
			{

				// A lock state change on an audio connection records the current FramesRx as the
				// new baseline, so only frames counted after it can reach the threshold.
				if (_connectionsDatastore.GetConnection(e.EntityId, e.StreamIndex)?.ConnectionType == AvdeccConnectionType.Audio)
				{
					_lastDisconnectedFrameRx[listenerStreamKey] = (uint) e.Counters.GetValueOrDefault(StreamInputCountersType.FramesRx);
					_logger.Trace($"LastDisconnectedFrameRx {Utils.EntityIdToHex(e.EntityId)} stream {e.StreamIndex} value={_lastDisconnectedFrameRx[listenerStreamKey]}");
				}
				
			}

			// Reset the "LastDisconnectedFrameRx" if the FramesRx counter was reset.
			if (e.Counters.TryGetValue(StreamInputCountersType.FramesRx, out var framesRx) &&
				_lastDisconnectedFrameRx.GetValueOrDefault(listenerStreamKey) > framesRx)
			{
				_lastDisconnectedFrameRx[listenerStreamKey] = framesRx;
			}

			// Check if the stream notlocked state should be set
			if (e.Counters.TryGetValue(StreamInputCountersType.FramesRx, out var actualFramesRx) &&
				actualFramesRx - _lastDisconnectedFrameRx.GetValueOrDefault(listenerStreamKey) > _frameRxThreshold &&
				e.Counters.TryGetValue(StreamInputCountersType.MediaLocked, out var lockedStateEntered) &&
				e.Counters.TryGetValue(StreamInputCountersType.MediaUnlocked, out var lockedStateLeft))
			{
				// Check if the loops was not stopped
				if (lockedStateEntered == lockedStateLeft)
				{
					if (_connectionsDatastore.GetConnection(e.EntityId, e.StreamIndex)?.ConnectionType == AvdeccConnectionType.Audio)
					{
						var con = _connectionsDatastore.GetConnection(e.EntityId, e.StreamIndex);
						if (con == null || con.Status != IAvdeccConnection.AvdeccConnectionStatus.CONNECTED)
						{
							_logger.Trace($"set listenerStreamsNotLocked {Utils.EntityIdToHex(e.EntityId)} stream {e.StreamIndex} " +
								$"frameRx={e.Counters.GetValueOrDefault(StreamInputCountersType.FramesRx)} " +
								$"locked={e.Counters.GetValueOrDefault(StreamInputCountersType.MediaLocked)} " +
								$"locked={e.Counters.GetValueOrDefault(StreamInputCountersType.MediaUnlocked)} " +
								$"lastDisconnectedRx={_lastDisconnectedFrameRx.GetValueOrDefault(listenerStreamKey)}");

							SetListenerStreamNotLockedIfNeeded(e.EntityId, e.StreamIndex);
						}
					}
				}

				if (lockedStateEntered != lockedStateLeft)
				{
					ClearListenerStreamNotLockedIfNeeded(e.EntityId, e.StreamIndex, false);
				}
			}
		}

		private void OnAvdeccConnected(object sender, IAvdeccConnection e)
		{
			string streamKey = GetListenerStreamKey(e.ListenerEntityId, e.ListenerStreamIndex);
			// Missing entity or stream counters yield a baseline of 0.
			_lastDisconnectedFrameRx[streamKey] = (uint) (_countersDatastore.GetInputStreamCountersForEntity(e.ListenerEntityId).
				GetValueOrDefault(e.ListenerStreamIndex)?.GetValueOrDefault(StreamInputCountersType.FramesRx) ?? 0);
		}

		private void OnAvdeccConnectionDisconnected(object sender, IAvdeccConnection e)
		{
			// The baseline is dropped so later reads see 0, and any not locked state for the key
			// is cleared with zero delay.
			_lastDisconnectedFrameRx.Remove(GetListenerStreamKey(e.ListenerEntityId, e.ListenerStreamIndex), out var _ );
			ClearListenerStreamNotLockedIfNeeded(e.ListenerEntityId, e.ListenerStreamIndex, true);
		}

		/// <summary>
		/// Delay in milliseconds before the state clears once the key's last index has left.
		/// </summary>
		private static readonly int _clearDelayTime = 5000;
		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Frames that must arrive beyond the baseline before a stream can be marked not locked.
		/// </summary>
		private static readonly UInt32 _frameRxThreshold = 80_000;

		/// <summary>
		/// Token source of the pending delayed clear for each stream key.
		/// </summary>
		private readonly ConcurrentDictionary<string, CancellationTokenSource> _notLockedClearedDelayedTaskCtx = new();

		// key: {entityid, streamindex} | value: streamindex list
		private readonly ConcurrentDictionary<string, List<UInt16>> _listenerStreamsNotLocked = new();

		/// <summary>
		/// FramesRx baseline per stream key; a missing key reads as 0.
		/// </summary>
		private readonly ConcurrentDictionary<string, UInt32> _lastDisconnectedFrameRx = new();

		private readonly IAvdeccEntitiesDataStore _entitiesDatastore;
		private readonly IAvdeccConnectionsDataStore _connectionsDatastore;
		private readonly IAvdeccCountersDataStore _countersDatastore;
	}
}
