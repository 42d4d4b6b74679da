/*
 * Wraps another controller observer and passes each notification on only when a caller-supplied
 * predicate accepts it. Every override that receives a ControlledEntity first builds a text key
 * from the callback name and some of its arguments. It then hands the entity and that key to the
 * predicate. A true result forwards the call with its original arguments unchanged; a false result
 * drops it with no other effect. The transport error, forget-entity and controller-offline
 * handlers have no ControlledEntity and forward unconditionally, and Logger is read through from
 * the wrapped observer. Apart from the two references set in the constructor no state is kept, so
 * each notification is decided on its own.
 */
using System;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.controller.model;
using std.chrono;
using NLog;
using la.avdecc.entity.model;

namespace DrasaZa
{
	/// <summary>
	/// Keys come in several shapes: the name with values joined by colons, the name with values
	/// joined by spaces (the arg-named handlers and onMaxTransitTimeChanged), an identifier after
	/// @, or the bare name alone. No separator sits between the name and the first value. For
	/// example, clock domain 0 and clock source 2 give onClockSourceChanged0:2. Values are rendered
	/// by string interpolation, so each key holds whatever ToString returns for that argument's
	/// type.
	/// </summary>
	public class FilterControllerObserver : ControllerObserver
	{
		/// <summary>
		/// Receives every accepted notification and also supplies Logger. It is public and
		/// readonly, so callers can reach the inner observer but cannot swap it after construction.
		/// A null here fails with a NullReferenceException only once a call is actually forwarded,
		/// or once Logger is read.
		/// </summary>
		public readonly ControllerObserver _wrapped;
		/// <summary>
		/// The first argument is the entity the notification concerns; the second is the key built
		/// by the handler. The predicate runs synchronously on the thread that delivers the
		/// callback, before the wrapped observer sees anything. An exception it throws propagates
		/// out of the handler and the forward is skipped. A null predicate throws on the first
		/// filtered callback.
		/// </summary>
		private readonly Func<ControlledEntity, string, bool> _filter;

		/// <summary>
		/// Stores both references as given, with no null checks. One predicate instance serves
		/// every handler, so any state it keeps sees calls of all kinds interleaved.
		/// </summary>
		public FilterControllerObserver(ControllerObserver wrapped, Func<ControlledEntity, string, bool> filter)
		{
			_wrapped = wrapped;
			_filter = filter;
		}

		public override void onAcquireStateChanged(Controller controller, ControlledEntity entity, AcquireState acquireState, UniqueIdentifier owningEntity)
		{
			// The acquire state and the owning entity are split by @, so a predicate can separate
			// state from owner by splitting on that character.
			var filterString = $"onAcquireStateChanged{acquireState}@{owningEntity}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAcquireStateChanged(controller, entity, acquireState, owningEntity);
			}
		}

		public override void onAecpResponseAverageTimeChanged(Controller controller, ControlledEntity entity, std.chrono.milliseconds ms)
		{
			// The key carries the duration's string form. A predicate comparing whole keys would
			// therefore accept only one specific average value, while comparing on the name lets
			// every update through.
			var filterString = $"onAecpResponseAverageTimeChanged{ms}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAecpResponseAverageTimeChanged(controller, entity, ms);
			}
		}

		public override void onAecpRetryCounterChanged(Controller controller, ControlledEntity entity, ulong val)
		{
			// The counter is glued straight onto the name: a retry count of 5 gives
			// onAecpRetryCounterChanged5 and 51 gives onAecpRetryCounterChanged51. A StartsWith
			// test on onAecpRetryCounterChanged5 accepts both.
			var filterString = $"onAecpRetryCounterChanged{val}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAecpRetryCounterChanged(controller, entity, val);
			}
		}

		public override void onAecpTimeoutCounterChanged(Controller controller, ControlledEntity entity, ulong val)
		{
			// Same shape as the retry counter; only the name prefix tells timeout updates apart
			// from the other AECP counters.
			var filterString = $"onAecpTimeoutCounterChanged{val}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAecpTimeoutCounterChanged(controller, entity, val);
			}
		}

		public override void onAecpUnexpectedResponseCounterChanged(Controller controller, ControlledEntity entity, ulong val)
		{
			// Unexpected-response counts follow the name directly, as with the other AECP
			// counters.
			var filterString = $"onAecpUnexpectedResponseCounterChanged{val}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAecpUnexpectedResponseCounterChanged(controller, entity, val);
			}
		}

		public override void onAemAecpUnsolicitedCounterChanged(Controller controller, ControlledEntity entity, ulong val)
		{
			var filterString = $"onAemAecpUnsolicitedCounterChanged{val}";
			// The AEM and the MVU unsolicited counters further down use identical key shapes, so
			// the name prefix is the only thing that separates the two families.
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAemAecpUnsolicitedCounterChanged(controller, entity, val);
			}
		}

		public override void onAemAecpUnsolicitedLossCounterChanged(Controller controller, ControlledEntity entity, ulong val)
		{
			// Loss counts are keyed like the plain unsolicited count, but under a longer name.
			var filterString = $"onAemAecpUnsolicitedLossCounterChanged{val}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAemAecpUnsolicitedLossCounterChanged(controller, entity, val);
			}
		}

		public override void onAsPathChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AsPath asPath)
		{
			// Only the interface index enters the key. The AsPath payload is forwarded but the
			// predicate never sees it, so any two path changes on interface 0 both produce
			// onAsPathChanged0.
			var filterString = $"onAsPathChanged{avbInterfaceIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAsPathChanged(controller, entity, avbInterfaceIndex, asPath);
			}
		}

		public override void onAssociationIDChanged(Controller controller, ControlledEntity entity, UniqueIdentifier associationID)
		{
			// The association identifier follows @ with nothing between the name and that sign.
			var filterString = $"onAssociationIDChanged@{associationID}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAssociationIDChanged(controller, entity, associationID);
			}
		}

		public override void onAudioClusterNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort audioClusterIndex, AvdeccFixedString audioClusterName)
		{
			// Configuration index, cluster index, then the name's text, joined by colons;
			// configuration 0 and cluster 4 give onAudioClusterNameChanged0:4: followed by the
			// name. A name that itself contains a colon adds extra fields for any predicate that
			// splits on ':'.
			var filterString = $"onAudioClusterNameChanged{configurationIndex}:{audioClusterIndex}:{audioClusterName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAudioClusterNameChanged(controller, entity, configurationIndex, audioClusterIndex, audioClusterName);
			}
		}

		public override void onAudioUnitNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort audioUnitIndex, AvdeccFixedString audioUnitName)
		{
			var filterString = $"onAudioUnitNameChanged{configurationIndex}:{audioUnitIndex}:{audioUnitName}";
			// Same three-part colon layout as the cluster name, with the audio unit index in the
			// middle.
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAudioUnitNameChanged(controller, entity, configurationIndex, audioUnitIndex, audioUnitName);
			}
		}
		
		public override void onAudioUnitSamplingRateChanged(Controller controller, ControlledEntity entity, ushort audioUnitIndex, SamplingRate samplingRate)
		{
			// No configuration index here, unlike the name handlers: just the unit index, then the
			// sampling rate's string form.
			var filterString = $"onAudioUnitSamplingRateChanged{audioUnitIndex}:{samplingRate}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAudioUnitSamplingRateChanged(controller, entity, audioUnitIndex, samplingRate);
			}
		}

		public override void onAvbInterfaceCountersChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AvbInterfaceCounters counters)
		{
			// Only the interface index appears, so the predicate cannot react to specific counter
			// values.
			var filterString = $"onAvbInterfaceCountersChanged{avbInterfaceIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAvbInterfaceCountersChanged(controller, entity, avbInterfaceIndex, counters);
			}
		}

		public override void onAvbInterfaceInfoChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AvbInterfaceInfo info)
		{
			// The AvbInterfaceInfo payload is left out of the key.
			var filterString = $"onAvbInterfaceInfoChanged{avbInterfaceIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAvbInterfaceInfoChanged(controller, entity, avbInterfaceIndex, info);
			}
		}

		public override void onAvbInterfaceLinkStatusChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, ControlledEntity.InterfaceLinkStatus linkStatus)
		{
			// The link status is forwarded but is not part of the key, so the predicate cannot
			// tell a link going up from one going down on the same interface.
			var filterString = $"onAvbInterfaceLinkStatusChanged{avbInterfaceIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAvbInterfaceLinkStatusChanged(controller, entity, avbInterfaceIndex, linkStatus);
			}
		}

		public override void onAvbInterfaceNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort avbInterfaceIndex, AvdeccFixedString avbInterfaceName)
		{
			// Configuration, interface index and name, colon-separated, like the other name
			// handlers.
			var filterString = $"onAvbInterfaceNameChanged{configurationIndex}:{avbInterfaceIndex}:{avbInterfaceName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onAvbInterfaceNameChanged(controller, entity, configurationIndex, avbInterfaceIndex, avbInterfaceName);
			}
		}

		public override void onClockDomainCountersChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, ClockDomainCounters counters)
		{
			// The clock domain index alone decides the key; the counters ride along untouched.
			var filterString = $"onClockDomainCountersChanged{clockDomainIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onClockDomainCountersChanged(controller, entity, clockDomainIndex, counters);
			}
		}

		public override void onClockDomainNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort clockDomainIndex, AvdeccFixedString clockDomainName)
		{
			// Same configuration:index:name layout as the other descriptor name handlers.
			var filterString = $"onClockDomainNameChanged{configurationIndex}:{clockDomainIndex}:{clockDomainName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onClockDomainNameChanged(controller, entity, configurationIndex, clockDomainIndex, clockDomainName);
			}
		}

		public override void onClockSourceChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, ushort clockSourceIndex)
		{
			// Domain index first, then the selected source index.
			var filterString = $"onClockSourceChanged{clockDomainIndex}:{clockSourceIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onClockSourceChanged(controller, entity, clockDomainIndex, clockSourceIndex);
			}
		}

		public override void onClockSourceNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort clockSourceIndex, AvdeccFixedString clockSourceName)
		{
			// Clock source names use the configuration:index:name layout.
			var filterString = $"onClockSourceNameChanged{configurationIndex}:{clockSourceIndex}:{clockSourceName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onClockSourceNameChanged(controller, entity, configurationIndex, clockSourceIndex, clockSourceName);
			}
		}

		public override void onCompatibilityChanged(Controller controller, ControlledEntity entity, CompatibilityFlags compatibilityFlags, MilanVersion milanVersion)
		{
			// Flags and version are joined by a colon after the name.
			var filterString = $"onCompatibilityChanged{compatibilityFlags}:{milanVersion}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onCompatibilityChanged(controller, entity, compatibilityFlags, milanVersion);
			}
		}

		public override void onConfigurationNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, AvdeccFixedString configurationName)
		{
			// Only two fields here, since a configuration has no parent index: configuration
			// index, then the name.
			var filterString = $"onConfigurationNameChanged{configurationIndex}:{configurationName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onConfigurationNameChanged(controller, entity, configurationIndex, configurationName);
			}
		}

		public override void onControlNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort controlIndex, AvdeccFixedString controlName)
		{
			// Control names follow the configuration:index:name layout.
			var filterString = $"onControlNameChanged{configurationIndex}:{controlIndex}:{controlName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onControlNameChanged(controller, entity, configurationIndex, controlIndex, controlName);
			}
		}

		public override void onControlValuesChanged(Controller controller, ControlledEntity entity, ushort controlIndex, ControlValues controlValues)
		{
			// The control values are forwarded but absent from the key, so only the control index
			// can be matched.
			var filterString = $"onControlValuesChanged{controlIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onControlValuesChanged(controller, entity, controlIndex, controlValues);
			}
		}

		public override void onDiagnosticsChanged(Controller controller, ControlledEntity entity, ControlledEntity.Diagnostics diags)
		{
			// An explicit ToString() call gives the same text that plain interpolation would
			// produce.
			var filterString = $"onDiagnosticsChanged{diags.ToString()}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onDiagnosticsChanged(controller, entity, diags);
			}
		}

		public override void onEntityAssociationIDChanged(Controller controller, ControlledEntity entity)
		{
			// The identifier is not passed in. It is read from the entity before the predicate
			// runs, and it is read even when the predicate then rejects, so the key reflects the
			// entity's state at the moment this handler executes.
			var filterString = $"onEntityAssociationIDChanged@{entity.getAssociationID()}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityAssociationIDChanged(controller, entity);
			}
		}

		public override void onEntityCapabilitiesChanged(Controller controller, ControlledEntity entity)
		{
			// The capabilities are likewise read from the entity before filtering, not taken from
			// an argument.
			var filterString = $"onEntityCapabilitiesChanged{entity.getEntityCapabilities()}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityCapabilitiesChanged(controller, entity);
			}
		}

		public override void onEntityCountersChanged(Controller controller, ControlledEntity entity, EntityCounters counters)
		{
			// Unlike the per-stream and per-interface counter handlers, the whole counters object
			// is interpolated into the key.
			var filterString = $"onEntityCountersChanged{counters}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityCountersChanged(controller, entity, counters);
			}
		}

		public override void onEntityGroupNameChanged(Controller controller, ControlledEntity entity, AvdeccFixedString entityGroupName)
		{
			// The group name follows the callback name with no separator and no index.
			var filterString = $"onEntityGroupNameChanged{entityGroupName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityGroupNameChanged(controller, entity, entityGroupName);
			}
		}

		public override void onEntityNameChanged(Controller controller, ControlledEntity entity, AvdeccFixedString entityName)
		{
			// The entity name is appended directly, with no index.
			var filterString = $"onEntityNameChanged{entityName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityNameChanged(controller, entity, entityName);
			}
		}

		public override void onEntityOffline(Controller controller, ControlledEntity entity)
		{
			// The key is constant, so the decision rests on the entity alone. A predicate that
			// accepts offline but rejects online for the same entity leaves the wrapped observer
			// seeing the one without the other.
			var filterString = "onEntityOffline";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityOffline(controller, entity);
			}
		}

		public override void onEntityOnline(Controller controller, ControlledEntity entity)
		{
			// Keeping online and offline decisions consistent for the same entity is left entirely
			// to the predicate.
			var filterString = "onEntityOnline";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityOnline(controller, entity);
			}
		}

		public override void onEntityQueryError(Controller controller, ControlledEntity entity, Controller.QueryCommandError error)
		{
			// The error value is forwarded but is not in the key, so every query error for an
			// entity looks the same to the predicate.
			var filterString = "onEntityQueryError";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityQueryError(controller, entity, error);
			}
		}

		public override void onEntityRedundantInterfaceOffline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex)
		{
			// Only the interface index distinguishes which redundant link went down.
			var filterString = $"onEntityRedundantInterfaceOffline{avbInterfaceIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityRedundantInterfaceOffline(controller, entity, avbInterfaceIndex);
			}
		}

		public override void onEntityRedundantInterfaceOnline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, la.avdecc.entity.Entity.InterfaceInformation interfaceInfo)
		{
			// The interface information is forwarded but not included in the key.
			var filterString = $"onEntityRedundantInterfaceOnline{avbInterfaceIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onEntityRedundantInterfaceOnline(controller, entity, avbInterfaceIndex, interfaceInfo);
			}
		}

		public override void onGptpChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, UniqueIdentifier grandMasterID, byte grandMasterDomain)
		{
			// Interface index, grandmaster identifier and domain number, joined by colons.
			var filterString = $"onGptpChanged{avbInterfaceIndex}:{grandMasterID}:{grandMasterDomain}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onGptpChanged(controller, entity, avbInterfaceIndex, grandMasterID, grandMasterDomain);
			}
		}

		public override void onIdentificationStarted(Controller controller, ControlledEntity entity)
		{
			// Constant key: identification start and stop are told apart only by name.
			var filterString = "onIdentificationStarted";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onIdentificationStarted(controller, entity);
			}
		}

		public override void onIdentificationStopped(Controller controller, ControlledEntity entity)
		{
			// Pairs with the started key above; a predicate may pass one and drop the other.
			var filterString = "onIdentificationStopped";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onIdentificationStopped(controller, entity);
			}
		}

		public override void onJackInputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort jackIndex, AvdeccFixedString jackName)
		{
			// Input jack names use the configuration:index:name layout.
			var filterString = $"onJackInputNameChanged{configurationIndex}:{jackIndex}:{jackName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onJackInputNameChanged(controller, entity, configurationIndex, jackIndex, jackName);
			}
		}

		public override void onJackOutputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort jackIndex, AvdeccFixedString jackName)
		{
			// Output jack names share the same layout under their own prefix.
			var filterString = $"onJackOutputNameChanged{configurationIndex}:{jackIndex}:{jackName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onJackOutputNameChanged(controller, entity, configurationIndex, jackIndex, jackName);
			}
		}

		public override void onLockStateChanged(Controller controller, ControlledEntity entity, LockState lockState, UniqueIdentifier lockingEntity)
		{
			// Same state@entity layout as the acquire handler above.
			var filterString = $"onLockStateChanged{lockState}@{lockingEntity}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onLockStateChanged(controller, entity, lockState, lockingEntity);
			}
		}

		public override void onMaxTransitTimeChanged(Controller controller, ControlledEntity entity, ushort arg2, nanoseconds arg3)
		{
			// A space, not a colon, separates the index from the time value: index 1 gives
			// onMaxTransitTimeChanged1 followed by a space and the duration's text.
			var filterString = $"onMaxTransitTimeChanged{arg2} {arg3}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onMaxTransitTimeChanged(controller, entity, arg2, arg3);
			}
		}

		public override void onMediaClockChainChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, MediaClockChainDeque mcChain)
		{
			// The whole chain's string form follows the clock domain index and a colon.
			var filterString = $"onMediaClockChainChanged{clockDomainIndex}:{mcChain}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onMediaClockChainChanged(controller, entity, clockDomainIndex, mcChain);
			}
		}

		public override void onMediaClockReferenceInfoChanged(Controller arg0, ControlledEntity entity, ushort arg2, MediaClockReferenceInfo arg3)
		{
			// Index and reference info are space-separated; the arg-named parameters are forwarded
			// positionally, exactly as received.
			var filterString = $"onMediaClockReferenceInfoChanged{arg2} {arg3}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onMediaClockReferenceInfoChanged(arg0, entity, arg2, arg3);
			}
		}

		public override void onMemoryObjectLengthChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length)
		{
			// The numeric length closes the key, so each new length yields a different key.
			var filterString = $"onMemoryObjectLengthChanged{configurationIndex}:{memoryObjectIndex}:{length}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onMemoryObjectLengthChanged(controller, entity, configurationIndex, memoryObjectIndex, length);
			}
		}

		public override void onMemoryObjectNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort memoryObjectIndex, AvdeccFixedString memoryObjectName)
		{
			// Memory object names follow the configuration:index:name layout.
			var filterString = $"onMemoryObjectNameChanged{configurationIndex}:{memoryObjectIndex}:{memoryObjectName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onMemoryObjectNameChanged(controller, entity, configurationIndex, memoryObjectIndex, memoryObjectName);
			}
		}

		public override void onMvuAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity entity, ulong arg2)
		{
			// Same shape as the AEM unsolicited counter, under the MVU prefix.
			var filterString = $"onMvuAecpUnsolicitedCounterChanged{arg2}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onMvuAecpUnsolicitedCounterChanged(arg0, entity, arg2);
			}
		}

		public override void onMvuAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity entity, ulong arg2)
		{
			// The MVU loss counter is keyed like the AEM one.
			var filterString = $"onMvuAecpUnsolicitedLossCounterChanged{arg2}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onMvuAecpUnsolicitedLossCounterChanged(arg0, entity, arg2);
			}
		}

		public override void onOperationCompleted(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, bool failed)
		{
			// Descriptor type, index, operation id and the failure flag, colon-separated. Index 0,
			// operation 7 and a false flag end in :0:7:False after the type text.
			var filterString = $"onOperationCompleted{descriptorType}:{descriptorIndex}:{operationID}:{failed}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onOperationCompleted(controller, entity, descriptorType, descriptorIndex, operationID, failed);
			}
		}

		public override void onOperationProgress(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete)
		{
			// The float is formatted with the current culture, so 12.5 may appear as 12.5 or 12,5.
			// Because the value changes on each progress update, the keys do too.
			var filterString = $"onOperationProgress{descriptorType}:{descriptorIndex}:{operationID}:{percentComplete}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onOperationProgress(controller, entity, descriptorType, descriptorIndex, operationID, percentComplete);
			}
		}
		public override void onPtpInstanceNameChanged(Controller arg0, ControlledEntity entity, ushort arg2, ushort arg3, AvdeccFixedString arg4)
		{
			// Space-separated index, index and name, unlike the colon layout of the other name
			// handlers.
			var filterString = $"onPtpInstanceNameChanged{arg2} {arg3} {arg4}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onPtpInstanceNameChanged(arg0, entity, arg2, arg3, arg4);
			}
		}

		public override void onPtpPortNameChanged(Controller arg0, ControlledEntity entity, ushort arg2, ushort arg3, AvdeccFixedString arg4)
		{
			// Same space-separated layout as the PTP instance name.
			var filterString = $"onPtpPortNameChanged{arg2} {arg3} {arg4}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onPtpPortNameChanged(arg0, entity, arg2, arg3, arg4);
			}
		}

		public override void onStreamInputConnectionChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputConnectionInfo info, bool changedByOther)
		{
			// Only the stream index is keyed. Neither the connection info nor the changedByOther
			// flag reaches the predicate.
			var filterString = $"onStreamInputConnectionChanged{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamInputConnectionChanged(controller, entity, streamIndex, info, changedByOther);
			}
		}

		public override void onStreamInputCountersChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputCounters counters)
		{
			// Input stream counters are keyed by stream index alone.
			var filterString = $"onStreamInputCountersChanged{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamInputCountersChanged(controller, entity, streamIndex, counters);
			}
		}

		public override void onStreamInputDynamicInfoChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamDynamicInfo info)
		{
			// The dynamic info is left out here, while the output counterpart below includes it.
			var filterString = $"onStreamInputDynamicInfoChanged{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamInputDynamicInfoChanged(controller, entity, streamIndex, info);
			}
		}

		public override void onStreamInputFormatChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamFormat streamFormat)
		{
			// Stream index and format's string form, colon-separated.
			var filterString = $"onStreamInputFormatChanged{streamIndex}:{streamFormat}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamInputFormatChanged(controller, entity, streamIndex, streamFormat);
			}
		}

		public override void onStreamInputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort streamIndex, AvdeccFixedString streamName)
		{
			// Input stream names use the configuration:index:name layout.
			var filterString = $"onStreamInputNameChanged{configurationIndex}:{streamIndex}:{streamName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamInputNameChanged(controller, entity, configurationIndex, streamIndex, streamName);
			}
		}

		public override void onStreamInputStarted(Controller controller, ControlledEntity entity, ushort streamIndex)
		{
			// Start and stop for one stream are filtered independently; matching them is left to
			// the predicate.
			var filterString = $"onStreamInputStarted{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamInputStarted(controller, entity, streamIndex);
			}
		}
		public override void onStreamInputStopped(Controller controller, ControlledEntity entity, ushort streamIndex)
		{
			// Keyed by stream index like the start notification.
			var filterString = $"onStreamInputStopped{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamInputStopped(controller, entity, streamIndex);
			}
		}

		public override void onStreamOutputConnectionsChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet connections)
		{
			// The connection set is forwarded but not inspected by the predicate.
			var filterString = $"onStreamOutputConnectionsChanged{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamOutputConnectionsChanged(controller, entity, streamIndex, connections);
			}
		}

		public override void onStreamOutputCountersChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamOutputCounters counters)
		{
			// Output stream counters are keyed by stream index only.
			var filterString = $"onStreamOutputCountersChanged{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamOutputCountersChanged(controller, entity, streamIndex, counters);
			}
		}
		public override void onStreamOutputSignalPresenceChanged(Controller arg0, ControlledEntity entity, ushort arg2, ulong arg3)
		{
			// Stream index and signal value are space-separated.
			var filterString = $"onStreamOutputSignalPresenceChanged{arg2} {arg3}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamOutputSignalPresenceChanged(arg0, entity, arg2, arg3);
			}
		}

		public override void onStreamOutputDynamicInfoChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamDynamicInfo info)
		{
			// Unlike the input version, the dynamic info's text is appended after a colon.
			var filterString = $"onStreamOutputDynamicInfoChanged{streamIndex}:{info}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamOutputDynamicInfoChanged(controller, entity, streamIndex, info);
			}
		}

		public override void onStreamOutputFormatChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamFormat streamFormat)
		{
			// Same index:format layout as the input stream format.
			var filterString = $"onStreamOutputFormatChanged{streamIndex}:{streamFormat}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamOutputFormatChanged(controller, entity, streamIndex, streamFormat);
			}
		}

		public override void onStreamOutputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort streamIndex, AvdeccFixedString streamName)
		{
			// Output stream names use the configuration:index:name layout.
			var filterString = $"onStreamOutputNameChanged{configurationIndex}:{streamIndex}:{streamName}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamOutputNameChanged(controller, entity, configurationIndex, streamIndex, streamName);
			}
		}
		public override void onStreamOutputStarted(Controller controller, ControlledEntity entity, ushort streamIndex)
		{
			// Keyed by stream index, mirroring the input start handler.
			var filterString = $"onStreamOutputStarted{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamOutputStarted(controller, entity, streamIndex);
			}
		}
		public override void onStreamOutputStopped(Controller controller, ControlledEntity entity, ushort streamIndex)
		{
			// Pairs with the output start key above.
			var filterString = $"onStreamOutputStopped{streamIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamOutputStopped(controller, entity, streamIndex);
			}
		}
		public override void onStreamPortInputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
		{
			// Only the stream port index is available; the handler receives no mapping data at
			// all.
			var filterString = $"onStreamPortInputAudioMappingsChanged{streamPortIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamPortInputAudioMappingsChanged(controller, entity, streamPortIndex);
			}
		}
		public override void onStreamPortOutputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
		{
			// Output mappings are keyed the same way under their own prefix.
			var filterString = $"onStreamPortOutputAudioMappingsChanged{streamPortIndex}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onStreamPortOutputAudioMappingsChanged(controller, entity, streamPortIndex);
			}
		}
		public override void onSystemUniqueIDChanged(Controller arg0, ControlledEntity entity, UniqueIdentifier arg2, AvdeccFixedString arg3)
		{
			// Identifier and name are space-separated.
			var filterString = $"onSystemUniqueIDChanged{arg2} {arg3}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onSystemUniqueIDChanged(arg0, entity, arg2, arg3);
			}
		}
		public override void onTimingNameChanged(Controller arg0, ControlledEntity entity, ushort arg2, ushort arg3, AvdeccFixedString arg4)
		{
			// Same space-separated layout as the PTP name handlers.
			var filterString = $"onTimingNameChanged{arg2} {arg3} {arg4}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onTimingNameChanged(arg0, entity, arg2, arg3, arg4);
			}
		}

		public override void onTransportError(Controller controller)
		{
			// There is no ControlledEntity to give the predicate, so transport errors always reach
			// the wrapped observer.
			this._wrapped.onTransportError(controller);
		}
		/// <summary>
		/// The flag is added to the text as True or False.
		/// </summary>
		public override void onUnsolicitedRegistrationChanged(Controller controller, ControlledEntity entity, bool isSubscribed)
		{
			var filterString = $"onUnsolicitedRegistrationChanged{isSubscribed}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onUnsolicitedRegistrationChanged(controller, entity, isSubscribed);
			}
		}

		public override void onChannelInputConnectionChanged(Controller arg0, ControlledEntity entity, ClusterIdentification arg2, ChannelIdentification arg3)
		{
			// Only the cluster identification enters the key; the channel identification is
			// forwarded but hidden from the predicate.
			var filterString = $"onChannelInputConnectionChanged{arg2}";
			if (this._filter(entity, filterString))
			{
				this._wrapped.onChannelInputConnectionChanged(arg0, entity, arg2, arg3);
			}
		}

		public override void ForgetEntity(ulong entityID, AvdeccEntity entity)
		{
			// Forwards unconditionally, even for entities whose other notifications were dropped.
			// The wrapped observer may therefore be told to forget an entity it never saw come
			// online.
			this._wrapped.ForgetEntity(entityID, entity);
		}
		public override void OnControllerOffline()
		{
			// Controller-offline has no entity to filter on and always passes through.
			this._wrapped.OnControllerOffline();
		}

		/// <summary>
		/// Reads the wrapped observer's logger on every access, so this wrapper keeps no logger of
		/// its own.
		/// </summary>
		public override NLog.Logger Logger { get => this._wrapped.Logger; }
	}
}
