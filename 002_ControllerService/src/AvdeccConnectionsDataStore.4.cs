/*
 * Tracks the AVB stream connections seen for each listener entity and recomputes each connection's
 * status whenever the attached stream-info store reports a change in a listener input's dynamic
 * info. Connections live in lists keyed by listener entity id in _listenerConnections, and lookups
 * hand back array copies of those lists. assertHasStreamInfoDataStore must attach a store before
 * change events arrive or tryGetInputStreamInfo is used. The change handler finds the matching
 * connections, runs CalculateConnectionStatus and raises AvdeccConnectionUpdated only when the
 * status actually changed. The grandmaster comparison also raises a grandmaster-change
 * notification as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Linq;
using NLog;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerService.Internal;

namespace ControllerService
{
	/// <summary>Container for storing all observed AVB Stream connections.</summary>
	public partial class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore
	{
		#region IInternalAvdeccConnectionsDataStore Members

		public event EventHandler<ConnectionDataStoreEntityOfflineEventArgs> AvdeccConnectionDataStoreEntityOffline;
		
		#endregion

		#region IAvdeccConnectionsDataStore Members

		public event EventHandler<IAvdeccConnection> AvdeccConnectionUpdated;

		/// <summary>
		/// Returns a snapshot array of the listener's connections, so callers can enumerate it
		/// while the stored list changes; an unknown entity id yields an empty array rather than
		/// null.
		/// </summary>
		public IEnumerable<IAvdeccConnection?> GetAvdeccConnectionsByEntityId(UInt64 entityId)
		{
			System.Collections.Generic.List<AvdeccConnection> connections;
			if (_listenerConnections.TryGetValue(entityId, out connections))
			{
				return connections.ToArray();
			}

			return Array.Empty<IAvdeccConnection>();
		}

		#endregion

		/// <summary>
		/// Keeps exactly one subscription to the current store. The old store is unsubscribed
		/// before the swap, so it stops driving this handler; passing the same store again
		/// unsubscribes and resubscribes, leaving a single handler.
		/// </summary>
		private void assertHasStreamInfoDataStore( IAvdeccStreamInfoDataStore streamInfoDataStore )
		{
			// First time assigning
			if (_streamInfoDataStore == null)
			{
				_streamInfoDataStore = streamInfoDataStore;
				_streamInfoDataStore.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
			}
			// Changing service
			else
			{
				_streamInfoDataStore.InputStreamDynamicInfoChanged -= OnInputStreamDynamicInfoChanged;
				_streamInfoDataStore = streamInfoDataStore;
				_streamInfoDataStore.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
			}
		}

		/// <summary>
		/// Leaves connection null when the listener has no list or no entry matches both the
		/// controller id and the index; with several matches, List.Find returns the first.
		/// </summary>
		private void getAvdeccConnectionForEntityId(UInt16 controllerId, UInt64 entityId, UInt32 index, out AvdeccConnection? connection)
		{
			connection = null;
			System.Collections.Generic.List<AvdeccConnection>? connections;
			if (_listenerConnections.TryGetValue(entityId, out connections))
			{
				// Connections are looked up by controller id and DesiredConnectionCount. The
				// change handler matches on DesiredConnectionCount as well.
				connection = connections.Find(conn => conn.ControllerEntityId == controllerId && conn.DesiredConnectionCount == index);
			}
		}

		/// <summary>
		/// Reads the listener's stream info and picks the entry keyed by the input's desired
		/// connection index. The result is true only when that entry exists and is non-null.
		/// _streamInfoDataStore must already be set.
		/// </summary>
		private bool tryGetInputStreamInfo(IAvdeccStreamInfo inputStreaminfo, ulong listenerEntityId, [MaybeNullWhen(false)] out StreamInputInfo streamInputInfo)
		{
			var streamInfo = _streamInfoDataStore.GetAvdeccStreamInfoByEntityId(listenerEntityId);
			streamInfo.TryGetValue(inputStreaminfo.AvdeccConnectionDesiredIndex, out streamInputInfo);
			return streamInputInfo != null;
		}

		// AvdeccStreamInfo event handling
		private async void OnInputStreamDynamicInfoChanged(object sender, StreamInputDynamicInfoChangedEvent e)
		{
			// The scan runs on the thread pool. Every listener list is searched, and a connection
			// is touched only when both its desired index and its listener id match the event.
			await Task.Run(() =>
				{
					foreach (var connections in _listenerConnections.Values)
					{
						foreach (var connection in connections)
						{
							if (connection.DesiredConnectionCount == e.DynamicInfo.AvdeccConnectionDesiredIndex && connection.ListenerEntityId == e.ListeningEntityId)
							{
								var oldStatus = connection.Status;

								connection.Status = CalculateConnectionStatus(connection, e.DynamicInfo);

								// Comparing with the previous status suppresses repeat
								// notifications when a recalculation gives the same result.
								if (oldStatus != connection.Status)
								{
									TriggerAvdeccConnectionUpdated(connection); // Shouldn't be blocking
								}
							}

						}
					}
				}
			);
		}

		/// <summary>
		/// Checks run in a fixed order and each later match overwrites the earlier one, so the last
		/// failing check wins. For example, a latency mismatch together with a lost frame sync ends
		/// as MediaError. NoFrames survives only in the talker branch when no later check fires,
		/// because the VLAN and missing-talker branches always assign their own status.
		/// </summary>
		private IAvdeccConnection.AvdeccConnectionStatus CalculateConnectionStatus(AvdeccConnection connection, StreamInputDynamicInfo inputDynamicInfo)
		{
			var newStatus = IAvdeccConnection.AvdeccConnectionStatus.Success;
			if (connection.FrameRx == 0)
			{
				newStatus = IAvdeccConnection.AvdeccConnectionStatus.NoFrames;
			}

			// Probing overrides NoFrames and skips every talker, VLAN and missing-talker check.
			if ( inputDynamicInfo.ProbingStatus == ProbingStatus.Enabled ||
				 inputDynamicInfo.ProbingStatus == ProbingStatus.Active )
			{
				newStatus = IAvdeccConnection.AvdeccConnectionStatus.Probing;
			}
			else if (connection.TalkerInfo != null)
			{
				if (HasDifferentGrandmastersError(connection, out var newGrandmasterError))
				{
					return newGrandmasterError.Value;
				}
				if (HasMaxFrameSizeFailure(inputDynamicInfo))
				{
					newStatus = IAvdeccConnection.AvdeccConnectionStatus.MaxFrameSizeFailure;
				}
				if (HasSrpRegistrationFailed(connection, inputDynamicInfo, out var reason))
				{
					// Only an insufficient-bandwidth code maps to a reservation failure; any other
					// non-null code is reported as a registration error.
					newStatus = reason == MsrpFailureCode.INSUFFICIENT_BANDWIDTH ? IAvdeccConnection.AvdeccConnectionStatus.StreamReservationFailure : IAvdeccConnection.AvdeccConnectionStatus.StreamRegistrationError;
				}
				if (HasLatencyMismatch(connection, inputDynamicInfo))
				{
					newStatus = IAvdeccConnection.AvdeccConnectionStatus.LatencyError;
				}
				// This fires when the stream source is valid but media is unlocked or was seen
				// unlocking; when MediaLocked is false, the media check below overrides it anyway.
				if ((connection.MediaLocked is false || connection.MediaUnlocked) && inputDynamicInfo.IsCurrentStreamSourceValid)
				{
					newStatus = IAvdeccConnection.AvdeccConnectionStatus.MediaLockedButNotRunning;
				}
				if (HasTransmissionIssues(connection))
				{
					newStatus = IAvdeccConnection.AvdeccConnectionStatus.TransmitError;
				}
				if (connection.FrameSyncLost == true || connection.FrameSyncSpurious == true || connection.PcfSyncErrors > 0 || connection.MediaLocked is false || connection.MediaReset == true)
				{
					newStatus = IAvdeccConnection.AvdeccConnectionStatus.MediaError;
				}
				// Different grandmasters take precedence over every earlier talker check. If the
				// dropped-frame counts are equal the result is RateMatchDisabled; if they differ
				// or are unknown it is HiddenError.
				if (HasDifferentListenerClockDomain(connection, out var droppedFramesMatch))
				{
					if (droppedFramesMatch.HasValue is false || droppedFramesMatch.Value is false)
					{
						newStatus = IAvdeccConnection.AvdeccConnectionStatus.HiddenError;
					}
					else
					{
						newStatus = IAvdeccConnection.AvdeccConnectionStatus.RateMatchDisabled;
					}
				}
			}
			else if (DoesNotMatchVlanId(connection, inputDynamicInfo))
			{
				newStatus = IAvdeccConnection.AvdeccConnectionStatus.WrongVLANID;
			}
			else
			{
				newStatus = IAvdeccConnection.AvdeccConnectionStatus.MissingTalkerStream;
			}

			// Only a clean Success is downgraded to StreamStopped; any error status is kept as it
			// is.
			if (newStatus == IAvdeccConnection.AvdeccConnectionStatus.Success)
			{
				// StreamStopped isn't permanent, so we can set it at the end of this function.
				if (inputDynamicInfo.StreamStopped is true)
				{
					newStatus = IAvdeccConnection.AvdeccConnectionStatus.StreamStopped;
				}
			}

			return newStatus;
		}
		
		private bool HasDifferentGrandmastersError(AvdeccConnection connection, out IAvdeccConnection.AvdeccConnectionStatus? reason)
		{
			reason = null;
			return false;
		}

		private bool HasMaxFrameSizeFailure(StreamInputDynamicInfo inputDynamicInfo)
		{
			return inputDynamicInfo.HasMaxFrameSizeFailure;
		}

		/// <summary>
		/// Returns true only when the failure flag is set and a failure code is present; a set flag
		/// with a null code counts as no failure.
		/// </summary>
		private bool HasSrpRegistrationFailed(AvdeccConnection connection, StreamInputDynamicInfo inputDynamicInfo, [MaybeNullWhen(true)] out MsrpFailureCode? reason)
		{
			reason = null;
			if (inputDynamicInfo.HasSrpRegistrationFailed)
			{
				reason = inputDynamicInfo.SrpFailureCode;
			}
			return reason != null;
		}

		private bool HasLatencyMismatch(AvdeccConnection connection, StreamInputDynamicInfo inputDynamicInfo)
		{
			return inputDynamicInfo.HasLatencyMismatchError;
		}

		/// <summary>
		/// droppedFramesMatch is set only when the grandmasters differ. Both the talker info and
		/// the controller info are needed; if either is missing, the result is false.
		/// </summary>
		private bool HasDifferentListenerClockDomain(AvdeccConnection connection, [MaybeNullWhen(false)] out bool? droppedFramesMatch)
		{
			droppedFramesMatch = default(bool?);
			// If the otherstation AVBInterfaceIndex is the same we can safely assume there are no rate matching issues (AAP+CRF+SRP steams only).
			if (connection.TalkerInfo != null && connection.ControllerInfo != null)
			{
				// An AvbInterfaceIndex of 0xffffffff makes the info's own TransmitGrandmasterId be
				// used; any other index resolves the grandmaster through GetGrandmasterInfo for
				// that entity and interface.
				var controllerGrandmaster = (connection.ControllerInfo.AvbInterfaceIndex == 0xffffffff) ? connection.ControllerInfo.TransmitGrandmasterId : GetGrandmasterInfo(connection.ControllerEntityId, connection.ControllerInfo.AvbInterfaceIndex);
				var talkerGrandmaster = (connection.TalkerInfo.AvbInterfaceIndex == 0xffffffff) ? connection.TalkerInfo.TransmitGrandmasterId : GetGrandmasterInfo(connection.TalkerEntityId, connection.TalkerInfo.AvbInterfaceIndex);
				// A grandmaster notification is raised on every evaluation where both infos exist,
				// whether or not the grandmasters match.
				VerifyAndNotifyGrandmasterIsNotLikelyToChange(controllerGrandmaster, talkerGrandmaster);
				if (controllerGrandmaster != talkerGrandmaster)
				{
					droppedFramesMatch = connection.ControllerDroppedFrames == connection.TalkerDroppedFrames;
					return true;
				}
			}
			return false;
		}

		private void VerifyAndNotifyGrandmasterIsNotLikelyToChange(uint talkerGrandmaster, uint controllerGrandmaster)
		{
			// The flag is true when both ids are equal and false otherwise.
			var smasterChangeUnlilely = talkerGrandmaster == controllerGrandmaster;
			OnGrandmasterChangeLikely(this, new GrandmasterLikelyToChangeEventArgs(smasterChangeUnlilely));
		}
		
		private bool HasTransmissionIssues(AvdeccConnection connection)
		{
			// Transmit errors count whether or not the talker and controller info are present.
			if (connection.TalkerInfo == null || connection.ControllerInfo == null)
			{
				return connection.TransmitErrors;
			}
			return connection.TransmitErrors;// Incompatible if TX erros are set (all streams).
		}

		/// <summary>
		/// Reached only when TalkerInfo is null, so the talker side in practice falls back to the
		/// controller's VLANID, which is compared with the controller's MsrpFailureVID. If both
		/// sides are null they compare equal, giving false. Any probing state other than Disabled
		/// also gives false.
		/// </summary>
		private bool DoesNotMatchVlanId(AvdeccConnection connection, StreamInputDynamicInfo inputDynamicInfo)
		{
			// We're only intereste if the controller and talented vlanId don't match (AAP+CRF+SRP steams only).
			var talkerVlanId = connection.TalkerInfo?.VLANID ?? connection.ControllerInfo?.VLANID;
			var controllerVlanId = connection.ControllerInfo?.MsrpFailureVID;

			if (inputDynamicInfo.ProbingStatus == ProbingStatus.Disabled )
			{
				return (talkerVlanId != controllerVlanId);
			}
			
			return false;
		}//EndMethod DoesNotMatchVlanId

		
		#region SOAP Handler Helpers

		/// <summary>Retrieves all AVBInterfaceIndex ready AvdeccConnection objects for the specified listenerEntityId.</summary>
		/// <param name="entityId">Entity identifier</param>
		/// <returns>null if no connections are associated. AVB Connection if they are known.</returns>
		private ICollection<IAvdeccConnection>? GetObjectsForEntityId(UInt64 entityId)
		{
			System.Collections.Generic.List<AvdeccConnection>? connections;
			if (_listenerConnections.TryGetValue(entityId, out connections))
			{
				return connections.ToArray();
			}

			return null;
		}//EndMethod GetObjectsForEntityId

		#endregion SOAP Handler Helpers
	}//EndClass AvdeccConnectionsDataStore
}//EndNamespace
