/*
 * Forwards each controller observer callback it overrides to a wrapped ControllerObserver with the
 * arguments unchanged, so it can stand in wherever that observer is expected. All forwarding
 * overrides except OnControllerOffline run the call through SafeInvoke. SafeInvoke times the call
 * and logs a warning when it runs longer than 100 ms. It also catches and logs any exception, so
 * the exception does not travel back to whoever raised the callback. Logging goes to the wrapped
 * observer's own Logger, and the one reference set in the constructor is the only state the class
 * keeps.
 */
using System;
using System.Diagnostics;
using la.avdecc.controller;
using la.avdecc.entity;
using la.avdecc.entity.model;
using la.avdecc;

namespace DrasaZa
{
    public partial class SafeControllerObserver : ControllerObserver
    {
        /// <summary>
        /// The observer every override forwards to, fixed once by the constructor. Logger, Equals,
        /// GetHashCode and every callback read it, so none of them can work without it.
        /// </summary>
        private readonly ControllerObserver _wrapped;

        /// <summary>
        /// Stores the given observer as is, with no check made on it. The wrapper adds no behaviour
        /// until a callback arrives.
        /// </summary>
        public SafeControllerObserver(ControllerObserver wrapped)
        {
            _wrapped = wrapped;
        }

        /// <summary>
        /// Read from the wrapped observer on each access rather than cached. SafeInvoke's timing
        /// warnings and error entries therefore land in the same log as the wrapped observer's own
        /// messages.
        /// </summary>
        public override NLog.Logger Logger => _wrapped.Logger;

        /// <summary>
        /// Called directly rather than through SafeInvoke. An exception from the wrapped handler
        /// propagates to the caller here, and no duration warning is ever logged for this callback.
        /// </summary>
        public override void OnControllerOffline()
        {
            _wrapped.OnControllerOffline();
        }

        /// <summary>
        /// This is the pattern for all later overrides: the lambda captures the parameters and
        /// calls the matching method on the wrapped observer, while nameof supplies the label
        /// SafeInvoke logs. For example, a 250 ms call is reported as "ForgetEntity took 250 ms".
        /// Renaming the method keeps the label in step.
        /// </summary>
        public override void ForgetEntity(ulong entityId, AvdeccEntity avdeccEntity)
        {
            SafeInvoke(() => _wrapped.ForgetEntity(entityId, avdeccEntity), nameof(ForgetEntity));
        }

        /// <summary>
        /// The counter callbacks here and below pass the new counter value through untouched. The
        /// wrapper neither compares it with an earlier value nor drops repeats.
        /// </summary>
        public override void onAecpTimeoutCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeInvoke(() => _wrapped.onAecpTimeoutCounterChanged(controller, entity, value), nameof(onAecpTimeoutCounterChanged));
        }

        public override void onAecpUnexpectedResponseCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeInvoke(() => _wrapped.onAecpUnexpectedResponseCounterChanged(controller, entity, value), nameof(onAecpUnexpectedResponseCounterChanged));
        }

        public override void onAemAecpUnsolicitedCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeInvoke(() => _wrapped.onAemAecpUnsolicitedCounterChanged(controller, entity, value), nameof(onAemAecpUnsolicitedCounterChanged));
        }

        public override void onAemAecpUnsolicitedLossCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeInvoke(() => _wrapped.onAemAecpUnsolicitedLossCounterChanged(controller, entity, value), nameof(onAemAecpUnsolicitedLossCounterChanged));
        }

        /// <summary>
        /// Each call runs synchronously on the calling thread, and SafeInvoke returns only after
        /// the wrapped handler finishes. A slow handler therefore still delays the caller; it is
        /// only reported, not cut short.
        /// </summary>
        public override void onAsPathChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AsPath asPath)
        {
            SafeInvoke(() => _wrapped.onAsPathChanged(controller, entity, avbInterfaceIndex, asPath), nameof(onAsPathChanged));
        }

        public override void onAssociationIDChanged(Controller controller, ControlledEntity entity, UniqueIdentifier associationID)
        {
            SafeInvoke(() => _wrapped.onAssociationIDChanged(controller, entity, associationID), nameof(onAssociationIDChanged));
        }

        /// <summary>
        /// Name callbacks forward both the configuration index and the descriptor index in the same
        /// order. The wrapped observer receives exactly the pair it would get without the wrapper.
        /// </summary>
        public override void onAudioClusterNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort audioClusterIndex, AvdeccFixedString audioClusterName)
        {
            SafeInvoke(() => _wrapped.onAudioClusterNameChanged(controller, entity, configurationIndex, audioClusterIndex, audioClusterName), nameof(onAudioClusterNameChanged));
        }

        public override void onAudioUnitNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort audioUnitIndex, AvdeccFixedString audioUnitName)
        {
            SafeInvoke(() => _wrapped.onAudioUnitNameChanged(controller, entity, configurationIndex, audioUnitIndex, audioUnitName), nameof(onAudioUnitNameChanged));
        }

        public override void onAudioUnitSamplingRateChanged(Controller controller, ControlledEntity entity, ushort audioUnitIndex, SamplingRate samplingRate)
        {
            SafeInvoke(() => _wrapped.onAudioUnitSamplingRateChanged(controller, entity, audioUnitIndex, samplingRate), nameof(onAudioUnitSamplingRateChanged));
        }

        public override void onAvbInterfaceCountersChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AvbInterfaceCounters counters)
        {
            SafeInvoke(() => _wrapped.onAvbInterfaceCountersChanged(controller, entity, avbInterfaceIndex, counters), nameof(onAvbInterfaceCountersChanged));
        }

        public override void onAvbInterfaceInfoChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AvbInterfaceInfo info)
        {
            SafeInvoke(() => _wrapped.onAvbInterfaceInfoChanged(controller, entity, avbInterfaceIndex, info), nameof(onAvbInterfaceInfoChanged));
        }

        public override void onAvbInterfaceLinkStatusChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, ControlledEntity.InterfaceLinkStatus linkStatus)
        {
            SafeInvoke(() => _wrapped.onAvbInterfaceLinkStatusChanged(controller, entity, avbInterfaceIndex, linkStatus), nameof(onAvbInterfaceLinkStatusChanged));
        }

        public override void onAvbInterfaceNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort avbInterfaceIndex, AvdeccFixedString avbInterfaceName)
        {
            SafeInvoke(() => _wrapped.onAvbInterfaceNameChanged(controller, entity, configurationIndex, avbInterfaceIndex, avbInterfaceName), nameof(onAvbInterfaceNameChanged));
        }

        public override void onClockDomainCountersChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, ClockDomainCounters counters)
        {
            SafeInvoke(() => _wrapped.onClockDomainCountersChanged(controller, entity, clockDomainIndex, counters), nameof(onClockDomainCountersChanged));
        }

        public override void onClockDomainNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort clockDomainIndex, AvdeccFixedString clockDomainName)
        {
            SafeInvoke(() => _wrapped.onClockDomainNameChanged(controller, entity, configurationIndex, clockDomainIndex, clockDomainName), nameof(onClockDomainNameChanged));
        }

        public override void onClockSourceChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, ushort clockSourceIndex)
        {
            SafeInvoke(() => _wrapped.onClockSourceChanged(controller, entity, clockDomainIndex, clockSourceIndex), nameof(onClockSourceChanged));
        }

        public override void onClockSourceNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort clockSourceIndex, AvdeccFixedString clockSourceName)
        {
            SafeInvoke(() => _wrapped.onClockSourceNameChanged(controller, entity, configurationIndex, clockSourceIndex, clockSourceName), nameof(onClockSourceNameChanged));
        }

        public override void onCompatibilityChanged(Controller controller, ControlledEntity entity, CompatibilityFlags compatibilityFlags, MilanVersion milanVersion)
        {
            SafeInvoke(() => _wrapped.onCompatibilityChanged(controller, entity, compatibilityFlags, milanVersion), nameof(onCompatibilityChanged));
        }

        public override void onConfigurationNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, AvdeccFixedString configurationName)
        {
            SafeInvoke(() => _wrapped.onConfigurationNameChanged(controller, entity, configurationIndex, configurationName), nameof(onConfigurationNameChanged));
        }

        public override void onControlNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort controlIndex, AvdeccFixedString controlName)
        {
            SafeInvoke(() => _wrapped.onControlNameChanged(controller, entity, configurationIndex, controlIndex, controlName), nameof(onControlNameChanged));
        }

        public override void onControlValuesChanged(Controller controller, ControlledEntity entity, ushort controlIndex, ControlValues controlValues)
        {
            SafeInvoke(() => _wrapped.onControlValuesChanged(controller, entity, controlIndex, controlValues), nameof(onControlValuesChanged));
        }

        public override void onDiagnosticsChanged(Controller controller, ControlledEntity entity, ControlledEntity.Diagnostics diags)
        {
            SafeInvoke(() => _wrapped.onDiagnosticsChanged(controller, entity, diags), nameof(onDiagnosticsChanged));
        }

        /// <summary>
        /// Only the controller and entity are forwarded here, with no new value attached, unlike
        /// onAssociationIDChanged above, which passes the identifier itself.
        /// </summary>
        public override void onEntityAssociationIDChanged(Controller controller, ControlledEntity entity)
        {
            SafeInvoke(() => _wrapped.onEntityAssociationIDChanged(controller, entity), nameof(onEntityAssociationIDChanged));
        }

        public override void onEntityCapabilitiesChanged(Controller controller, ControlledEntity entity)
        {
            SafeInvoke(() => _wrapped.onEntityCapabilitiesChanged(controller, entity), nameof(onEntityCapabilitiesChanged));
        }

        public override void onEntityCountersChanged(Controller controller, ControlledEntity entity, EntityCounters counters)
        {
            SafeInvoke(() => _wrapped.onEntityCountersChanged(controller, entity, counters), nameof(onEntityCountersChanged));
        }

        public override void onEntityGroupNameChanged(Controller controller, ControlledEntity entity, AvdeccFixedString entityGroupName)
        {
            SafeInvoke(() => _wrapped.onEntityGroupNameChanged(controller, entity, entityGroupName), nameof(onEntityGroupNameChanged));
        }

        public override void onEntityNameChanged(Controller controller, ControlledEntity entity, AvdeccFixedString entityName)
        {
            SafeInvoke(() => _wrapped.onEntityNameChanged(controller, entity, entityName), nameof(onEntityNameChanged));
        }

        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            SafeInvoke(() => _wrapped.onEntityOffline(controller, entity), nameof(onEntityOffline));
        }

        /// <summary>
        /// Online and offline notifications are forwarded independently. The wrapper keeps no
        /// record of which entities are online, so it neither suppresses nor reorders them.
        /// </summary>
        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            SafeInvoke(() => _wrapped.onEntityOnline(controller, entity), nameof(onEntityOnline));
        }

        public override void onEntityQueryError(Controller controller, ControlledEntity entity, Controller.QueryCommandError error)
        {
            SafeInvoke(() => _wrapped.onEntityQueryError(controller, entity, error), nameof(onEntityQueryError));
        }

        public override void onEntityRedundantInterfaceOffline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex)
        {
            SafeInvoke(() => _wrapped.onEntityRedundantInterfaceOffline(controller, entity, avbInterfaceIndex), nameof(onEntityRedundantInterfaceOffline));
        }

        /// <summary>
        /// The redundant interface online and offline calls are matched by avbInterfaceIndex only
        /// in the wrapped observer. This layer does not check that an offline call follows a
        /// matching online call.
        /// </summary>
        public override void onEntityRedundantInterfaceOnline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, Entity.InterfaceInformation interfaceInfo)
        {
            SafeInvoke(() => _wrapped.onEntityRedundantInterfaceOnline(controller, entity, avbInterfaceIndex, interfaceInfo), nameof(onEntityRedundantInterfaceOnline));
        }

        public override void onGptpChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, UniqueIdentifier grandMasterID, byte grandMasterDomain)
        {
            SafeInvoke(() => _wrapped.onGptpChanged(controller, entity, avbInterfaceIndex, grandMasterID, grandMasterDomain), nameof(onGptpChanged));
        }

        public override void onIdentificationStarted(Controller controller, ControlledEntity entity)
        {
            SafeInvoke(() => _wrapped.onIdentificationStarted(controller, entity), nameof(onIdentificationStarted));
        }

        public override void onIdentificationStopped(Controller controller, ControlledEntity entity)
        {
            SafeInvoke(() => _wrapped.onIdentificationStopped(controller, entity), nameof(onIdentificationStopped));
        }

        public override void onJackInputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort jackIndex, AvdeccFixedString jackName)
        {
            SafeInvoke(() => _wrapped.onJackInputNameChanged(controller, entity, configurationIndex, jackIndex, jackName), nameof(onJackInputNameChanged));
        }

        public override void onJackOutputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort jackIndex, AvdeccFixedString jackName)
        {
            SafeInvoke(() => _wrapped.onJackOutputNameChanged(controller, entity, configurationIndex, jackIndex, jackName), nameof(onJackOutputNameChanged));
        }

        public override void onLockStateChanged(Controller controller, ControlledEntity entity, la.avdecc.controller.model.LockState lockState, UniqueIdentifier lockingEntity)
        {
            SafeInvoke(() => _wrapped.onLockStateChanged(controller, entity, lockState, lockingEntity), nameof(onLockStateChanged));
        }

        public override void onMediaClockChainChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, MediaClockChainDeque mcChain)
        {
            SafeInvoke(() => _wrapped.onMediaClockChainChanged(controller, entity, clockDomainIndex, mcChain), nameof(onMediaClockChainChanged));
        }

        public override void onMemoryObjectLengthChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length)
        {
            SafeInvoke(() => _wrapped.onMemoryObjectLengthChanged(controller, entity, configurationIndex, memoryObjectIndex, length), nameof(onMemoryObjectLengthChanged));
        }

        public override void onMemoryObjectNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort memoryObjectIndex, AvdeccFixedString memoryObjectName)
        {
            SafeInvoke(() => _wrapped.onMemoryObjectNameChanged(controller, entity, configurationIndex, memoryObjectIndex, memoryObjectName), nameof(onMemoryObjectNameChanged));
        }

        /// <summary>
        /// The operation ID and failed flag pass straight through. No state links this call to
        /// earlier onOperationProgress calls for the same operation.
        /// </summary>
        public override void onOperationCompleted(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, bool failed)
        {
            SafeInvoke(() => _wrapped.onOperationCompleted(controller, entity, descriptorType, descriptorIndex, operationID, failed), nameof(onOperationCompleted));
        }

        public override void onOperationProgress(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete)
        {
            SafeInvoke(() => _wrapped.onOperationProgress(controller, entity, descriptorType, descriptorIndex, operationID, percentComplete), nameof(onOperationProgress));
        }

        /// <summary>
        /// changedByOther is forwarded as received, so the wrapped observer can still tell its own
        /// connection changes from those made elsewhere.
        /// </summary>
        public override void onStreamInputConnectionChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputConnectionInfo info, bool changedByOther)
        {
            SafeInvoke(() => _wrapped.onStreamInputConnectionChanged(controller, entity, streamIndex, info, changedByOther), nameof(onStreamInputConnectionChanged));
        }

        public override void onStreamInputCountersChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputCounters counters)
        {
            SafeInvoke(() => _wrapped.onStreamInputCountersChanged(controller, entity, streamIndex, counters), nameof(onStreamInputCountersChanged));
        }

        public override void onStreamInputDynamicInfoChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamDynamicInfo info)
        {
            SafeInvoke(() => _wrapped.onStreamInputDynamicInfoChanged(controller, entity, streamIndex, info), nameof(onStreamInputDynamicInfoChanged));
        }

        public override void onStreamInputFormatChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamFormat streamFormat)
        {
            SafeInvoke(() => _wrapped.onStreamInputFormatChanged(controller, entity, streamIndex, streamFormat), nameof(onStreamInputFormatChanged));
        }

        public override void onStreamInputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort streamIndex, AvdeccFixedString streamName)
        {
            SafeInvoke(() => _wrapped.onStreamInputNameChanged(controller, entity, configurationIndex, streamIndex, streamName), nameof(onStreamInputNameChanged));
        }

        public override void onStreamInputStarted(Controller controller, ControlledEntity entity, ushort streamIndex)
        {
            SafeInvoke(() => _wrapped.onStreamInputStarted(controller, entity, streamIndex), nameof(onStreamInputStarted));
        }

        public override void onStreamInputStopped(Controller controller, ControlledEntity entity, ushort streamIndex)
        {
            SafeInvoke(() => _wrapped.onStreamInputStopped(controller, entity, streamIndex), nameof(onStreamInputStopped));
        }

        public override void onStreamOutputConnectionsChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet connections)
        {
            SafeInvoke(() => _wrapped.onStreamOutputConnectionsChanged(controller, entity, streamIndex, connections), nameof(onStreamOutputConnectionsChanged));
        }

        public override void onStreamOutputCountersChanged(Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamOutputCounters counters)
        {
            SafeInvoke(() => _wrapped.onStreamOutputCountersChanged(controller, entity, streamIndex, counters), nameof(onStreamOutputCountersChanged));
        }

        public override void onStreamOutputDynamicInfoChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamDynamicInfo info)
        {
            SafeInvoke(() => _wrapped.onStreamOutputDynamicInfoChanged(controller, entity, streamIndex, info), nameof(onStreamOutputDynamicInfoChanged));
        }

        public override void onStreamOutputFormatChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamFormat streamFormat)
        {
            SafeInvoke(() => _wrapped.onStreamOutputFormatChanged(controller, entity, streamIndex, streamFormat), nameof(onStreamOutputFormatChanged));
        }

        public override void onStreamOutputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort streamIndex, AvdeccFixedString streamName)
        {
            SafeInvoke(() => _wrapped.onStreamOutputNameChanged(controller, entity, configurationIndex, streamIndex, streamName), nameof(onStreamOutputNameChanged));
        }

        public override void onStreamOutputStarted(Controller controller, ControlledEntity entity, ushort streamIndex)
        {
            SafeInvoke(() => _wrapped.onStreamOutputStarted(controller, entity, streamIndex), nameof(onStreamOutputStarted));
        }

        public override void onStreamOutputStopped(Controller controller, ControlledEntity entity, ushort streamIndex)
        {
            SafeInvoke(() => _wrapped.onStreamOutputStopped(controller, entity, streamIndex), nameof(onStreamOutputStopped));
        }

        public override void onStreamPortInputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
        {
            SafeInvoke(() => _wrapped.onStreamPortInputAudioMappingsChanged(controller, entity, streamPortIndex), nameof(onStreamPortInputAudioMappingsChanged));
        }

        public override void onStreamPortOutputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
        {
            SafeInvoke(() => _wrapped.onStreamPortOutputAudioMappingsChanged(controller, entity, streamPortIndex), nameof(onStreamPortOutputAudioMappingsChanged));
        }

        /// <summary>
        /// Transport errors carry only the controller. A failure in this handler is logged under
        /// "onTransportError" like any other and then dropped.
        /// </summary>
        public override void onTransportError(Controller controller)
        {
            SafeInvoke(() => _wrapped.onTransportError(controller), nameof(onTransportError));
        }

        public override void onUnsolicitedRegistrationChanged(Controller controller, ControlledEntity entity, bool isSubscribed)
        {
            SafeInvoke(() => _wrapped.onUnsolicitedRegistrationChanged(controller, entity, isSubscribed), nameof(onUnsolicitedRegistrationChanged));
        }

        /// <summary>
        /// Positional names such as arg2 and arg3 only name the parameters. The lambda forwards
        /// them in the declared order, so the wrapped override receives the same values.
        /// </summary>
        public override void onMaxTransitTimeChanged(Controller controller, ControlledEntity entity, ushort arg2, std.chrono.nanoseconds arg3)
        {
            SafeInvoke(() => _wrapped.onMaxTransitTimeChanged(controller, entity, arg2, arg3), nameof(onMaxTransitTimeChanged));
        }

        public override void onMediaClockReferenceInfoChanged(Controller arg0, ControlledEntity arg1, ushort arg2, MediaClockReferenceInfo arg3)
        {
            SafeInvoke(() => _wrapped.onMediaClockReferenceInfoChanged(arg0, arg1, arg2, arg3), nameof(onMediaClockReferenceInfoChanged));
        }

        public override void onMvuAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2)
        {
            SafeInvoke(() => _wrapped.onMvuAecpUnsolicitedCounterChanged(arg0, arg1, arg2), nameof(onMvuAecpUnsolicitedCounterChanged));
        }

        public override void onMvuAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2)
        {
            SafeInvoke(() => _wrapped.onMvuAecpUnsolicitedLossCounterChanged(arg0, arg1, arg2), nameof(onMvuAecpUnsolicitedLossCounterChanged));
        }

        public override void onPtpInstanceNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, AvdeccFixedString arg4)
        {
            SafeInvoke(() => _wrapped.onPtpInstanceNameChanged(arg0, arg1, arg2, arg3, arg4), nameof(onPtpInstanceNameChanged));
        }

        public override void onPtpPortNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, AvdeccFixedString arg4)
        {
            SafeInvoke(() => _wrapped.onPtpPortNameChanged(arg0, arg1, arg2, arg3, arg4), nameof(onPtpPortNameChanged));
        }

        public override void onSystemUniqueIDChanged(Controller arg0, ControlledEntity arg1, UniqueIdentifier arg2, AvdeccFixedString arg3)
        {
            SafeInvoke(() => _wrapped.onSystemUniqueIDChanged(arg0, arg1, arg2, arg3), nameof(onSystemUniqueIDChanged));
        }

        public override void onTimingNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, AvdeccFixedString arg4)
        {
            SafeInvoke(() => _wrapped.onTimingNameChanged(arg0, arg1, arg2, arg3, arg4), nameof(onTimingNameChanged));
        }

        /// <summary>
        /// Naming is mixed here (arg0 and entity), but forwarding is positional, so the wrapped
        /// call still gets the cluster and channel identifications in their declared order.
        /// </summary>
        public override void onChannelInputConnectionChanged(Controller arg0, ControlledEntity entity, la.avdecc.controller.model.ClusterIdentification arg2, la.avdecc.controller.model.ChannelIdentification arg3)
        {
            SafeInvoke(() => _wrapped.onChannelInputConnectionChanged(arg0, entity, arg2, arg3), nameof(onChannelInputConnectionChanged));
        }

        public override void onAcquireStateChanged(Controller controller, ControlledEntity entity, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity)
        {
            SafeInvoke(() => _wrapped.onAcquireStateChanged(controller, entity, acquireState, owningEntity), nameof(onAcquireStateChanged));
        }

        public override void onStreamOutputSignalPresenceChanged(Controller arg0, ControlledEntity entity, ushort arg2, ulong arg3)
        {
            SafeInvoke(() => _wrapped.onStreamOutputSignalPresenceChanged(arg0, entity, arg2, arg3), nameof(onStreamOutputSignalPresenceChanged));
        }

        /// <summary>
        /// The duration is forwarded as received, with no unit conversion or averaging in this
        /// layer.
        /// </summary>
        public override void onAecpResponseAverageTimeChanged(Controller controller, ControlledEntity entity, std.chrono.milliseconds value)
        {
            SafeInvoke(() => _wrapped.onAecpResponseAverageTimeChanged(controller, entity, value), nameof(onAecpResponseAverageTimeChanged));
        }

        public override void onAecpRetryCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeInvoke(() => _wrapped.onAecpRetryCounterChanged(controller, entity, value), nameof(onAecpRetryCounterChanged));
        }

        /// <summary>
        /// The as-cast yields null both for a null argument and for any object that is not a
        /// SafeControllerObserver. A wrapper therefore never equals the bare observer it wraps.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as SafeControllerObserver;
            if (other == null)
            {
                return false;
            }
            // Two distinct wrappers built around the same observer instance compare equal,
            // provided the wrapped type's Equals returns true for the same instance, as the
            // default object.Equals does.
            return _wrapped.Equals(other._wrapped);
        }

        public override int GetHashCode()
        {
            // Hashes only the wrapped observer's hash code, so wrappers that are equal under
            // Equals above share a hash whenever the wrapped type keeps its own Equals and
            // GetHashCode consistent. HashCode.Combine mixes in a per-process random seed, so the
            // value differs between runs and must not be stored.
            return HashCode.Combine(_wrapped.GetHashCode());
        }

        /// <summary>
        /// Runs one forwarded callback, measuring its duration and turning any exception into a log
        /// entry. The name argument serves both as the warning prefix and as the error message.
        /// Nothing is rethrown, so callers see a normal return unless the logger itself throws
        /// inside a catch block.
        /// </summary>
        private void SafeInvoke(Action action, string name)
        {
            try
            {
                // The stopwatch covers only action(), so the measured time is the wrapped
                // handler's own run time. Lambda setup and logging are not counted.
                var stopwatch = new Stopwatch();
                stopwatch.Start();
                action();
                // Stopped before reading, so the value tested below and the value written in the
                // message come from the same reading.
                stopwatch.Stop();
                // ElapsedMilliseconds is a truncated whole count and the test is strict: a 100.9
                // ms call reads as 100 and is not reported, while a 101 ms call is. Calls that
                // throw are never reported as slow, because control jumps to a catch before this
                // check.
                if (stopwatch.ElapsedMilliseconds > 100)
                {
                    // Logged only after the handler completed normally. If Warn itself throws, the
                    // general catch below logs that exception under the same callback name.
                    Logger.Warn($"{name} took {stopwatch.ElapsedMilliseconds} ms");
                }
            }
            catch (ControlledEntityException ex)
            {
                // Entity-specific failures from the wrapped handler are logged as errors, with the
                // exception attached and the callback name as the message, and are not rethrown.
                Logger.Error(ex, name);
            }
            catch (Exception ex)
            {
                // Any other exception gets identical treatment. This catch must stay after the
                // ControlledEntityException one, because C# rejects a specific catch placed after
                // a general catch that already covers it.
                Logger.Error(ex, name);
            }
        }
    }
}
