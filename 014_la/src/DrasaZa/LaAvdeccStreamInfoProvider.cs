/*
 * Turns callbacks from an AVDECC controller into the events of IAvdeccStreamInfoProvider, so
 * subscribers see stream names, formats, dynamic info, MSRP latency errors, signal presence and
 * entity online or offline changes. Each callback logs first, then mostly filters on the Milan
 * talker or listener check, and raises an event keyed by the id from GetEntityId. When an entity
 * comes online, its current stream state is replayed by calling the same change handlers that live
 * updates use, so the two paths give the same results. The only shared state is the set of known
 * entity ids, which online, offline and ForgetEntity keep up to date.
 */
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using StreamIndex = System.UInt16;
using ControllerServiceModel.Datastore;
using DrasaZa.Observers;
using NLog;
using System;
using System.Collections.Generic;

namespace DrasaZa
{
    /// <summary>
    /// Subscribers attach to the events below, and the controller drives the overridden callbacks.
    /// Every event is raised on the thread that made the callback, because no callback switches
    /// threads before invoking its handler.
    /// </summary>
    class LaAvdeccStreamInfoProvider : ControllerObserver, IAvdeccStreamInfoProvider
    {
        /// <summary>
        /// One static logger serves every instance, and the Logger override hands that same
        /// instance to the base observer.
        /// </summary>
        protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public override Logger Logger => _logger;

        /// <summary>
        /// Only drops the id from the known set and raises no EntityOffline, unlike
        /// onEntityOffline.
        /// </summary>
        public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
        {
            _knownEntityIds.Remove(entityId);
        }

        /// <summary>
        /// The online replay tests this flag on the entity's Milan info before it reads a stream's
        /// signal presence. Entities without the flag get no signal-presence event on replay.
        /// </summary>
        private const MilanInfoFeaturesFlag SignalPresenceFeature = (MilanInfoFeaturesFlag)8;

        // tracks known entityIds for observer functions that do not provide a 'controlledEntity' object
        private readonly HashSet<UInt64> _knownEntityIds = new HashSet<UInt64>();

        #region IAvdeccStreamInfoProvider events
        /// <summary>
        /// Each event is copied into a local before it is invoked, so the null check and the call
        /// see the same delegate.
        /// </summary>
        public event EventHandler<StreamInputDynamicInfoChangedEvent>? InputStreamDynamicInfoChanged;
        public event EventHandler<StreamOutputDynamicInfoChangedEvent>? OutputStreamDynamicInfoChanged;
        public event EventHandler<StreamNameChangedEvent>? InputStreamNameChanged;
        public event EventHandler<StreamNameChangedEvent>? OutputStreamNameChanged;
        public event EventHandler<StreamCurrentFormatChangedEvent>? InputStreamFormatChanged;
        public event EventHandler<StreamCurrentFormatChangedEvent>? OutputStreamFormatChanged;
        public event EventHandler<StreamMsrpLatencyErrorChangedEvent>? InputStreamMSRPErrorChanged;
        public event EventHandler<StreamOutputSignalingInfoChangedEvent>? StreamOutputSignalInfoChanged;
        public event EventHandler<UInt64>? EntityOnline;
        public event EventHandler<UInt64>? EntityOffline;
        #endregion

        #region ControllerObserver abstraction
        /// <summary>
        /// Raised only for Milan talkers or listeners and only when dynamic info is present. The
        /// online replay relies on this filter and passes the model's value through unchecked.
        /// </summary>
        public override void onStreamInputDynamicInfoChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, la.avdecc.entity.model.StreamDynamicInfo streamDynamicInfo)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamInputDynamicInfoChanged), controller, entity, streamIndex, null, null));

            if (ControllerObserver.IsMilanTalkerOrListener(entity) && streamDynamicInfo != null)
            {
                var handler = InputStreamDynamicInfoChanged;
                handler?.Invoke(this, new StreamInputDynamicInfoChangedEvent { EntityId = this.GetEntityId(entity), StreamIndex = streamIndex, DynamicInfo = Utils.AdaptStreamInputDynamicInfo(streamDynamicInfo) });
            }
        }

        /// <summary>
        /// Has no Milan filter and no null check, unlike the input version. Every callback is
        /// adapted and raised as it stands.
        /// </summary>
        public override void onStreamOutputDynamicInfoChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, la.avdecc.entity.model.StreamDynamicInfo streamDynamicInfo)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamOutputDynamicInfoChanged), controller, entity, streamIndex, null, null));

            var handler = OutputStreamDynamicInfoChanged;
            handler?.Invoke(this, new StreamOutputDynamicInfoChangedEvent { EntityId = this.GetEntityId(entity), StreamIndex = streamIndex, DynamicInfo = Utils.AdaptStreamOutputDynamicInfo(streamDynamicInfo) });
        }

        /// <summary>
        /// The configuration index is accepted but is not part of the event. The fixed string is
        /// turned into a plain string with toString.
        /// </summary>
        public override void onStreamInputNameChanged(Controller controller, ControlledEntity entity, UInt16 configurationIndex, StreamIndex streamIndex, AvdeccFixedString name)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamInputNameChanged), controller, entity, streamIndex, null, name));

            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                var handler = InputStreamNameChanged;
                handler?.Invoke(this, new StreamNameChangedEvent(this.GetEntityId(entity), streamIndex, name.toString()));
            }
        }

        /// <summary>
        /// Mirrors the input name handler and raises the output event for Milan talkers or
        /// listeners only.
        /// </summary>
        public override void onStreamOutputNameChanged(Controller controller, ControlledEntity entity, UInt16 configurationIndex, StreamIndex streamIndex, AvdeccFixedString name)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamOutputNameChanged), controller, entity, streamIndex, null, name));

            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                var handler = OutputStreamNameChanged;
                handler?.Invoke(this, new StreamNameChangedEvent(this.GetEntityId(entity), streamIndex, name.toString()));
            }
        }

        public override void onStreamInputFormatChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, la.avdecc.entity.model.StreamFormat streamFormat)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamInputFormatChanged), controller, entity, streamIndex, streamFormat, null));

            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                var handler = InputStreamFormatChanged;
                // A null format is published as UInt64.MaxValue rather than skipping the event.
                handler?.Invoke(this, new StreamCurrentFormatChangedEvent(this.GetEntityId(entity), streamIndex, streamFormat?.getValue() ?? UInt64.MaxValue));
            }
        }

        public override void onStreamOutputFormatChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, la.avdecc.entity.model.StreamFormat streamFormat)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamOutputFormatChanged), controller, entity, streamIndex, streamFormat, null));

            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                var handler = OutputStreamFormatChanged;
                handler?.Invoke(this, new StreamCurrentFormatChangedEvent(this.GetEntityId(entity), streamIndex, streamFormat?.getValue() ?? UInt64.MaxValue));
            }
        }

        /// <summary>
        /// Completion is logged only; the descriptor, the operation id and the failed flag raise no
        /// event.
        /// </summary>
        public override void onOperationCompleted(Controller controller, ControlledEntity entity, DescriptorType descriptorType, UInt16 descriptorIndex, UInt16 operationId, bool failed)
        {
            _logger.Info(Utils.ControllerObserverSimpleCallbackLog(nameof(onOperationCompleted), controller, entity, null));
        }

        /// <summary>
        /// Notification for AVDECC entity online event (or for virtual entity being loaded/added to controller)
        /// </summary>
        /// <param name="controller">the controller object executing the callback</param>
        /// <param name="entity">the AVDECC entity that has come online/entered the network</param>
        public override void onEntityOnline(la.avdecc.controller.Controller controller, ControlledEntity entity)
        {
            _logger.Info(Utils.ControllerObserverSimpleCallbackLog(nameof(onEntityOnline), controller, entity, null));

            // Entities that fail this check are neither recorded nor announced, and none of their
            // state is replayed.
            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                // HashSet.Add ignores a repeated id, but EntityOnline is still raised on
                // every online callback for the entity.
                _knownEntityIds.Add(GetEntityId(entity));
                var handler = EntityOnline;
                handler?.Invoke(this, GetEntityId(entity));

                // An entity can pass both the talker and listener checks, and then both replay
                // loops run.
                if (ControllerObserver.IsTalker(entity))
                {
                    // Replays the entity's current state through the same handlers that live
                    // changes use. Subscribers then receive name, format, transit time and signal
                    // values without waiting for a change. EntityOnline is raised before
                    // this, so the entity is announced ahead of its stream events.
                    foreach (var streamOutput in entity.getCurrentConfigurationNode().streamOutputs)
                    {
                        var dynamicModel = streamOutput.Value.dynamicModel;
                        // The name is reported under the current configuration index, the same
                        // index that the stream map comes from.
                        onStreamOutputNameChanged(controller, entity, entity.getCurrentConfigurationIndex(), streamOutput.Key, dynamicModel.objectName);
                        onStreamOutputFormatChanged(controller, entity, streamOutput.Key, dynamicModel.streamFormat);
                        // The max transit time handler only logs, so this step adds log lines but
                        // raises no event.
                        onMaxTransitTimeChanged(controller, entity, streamOutput.Key, dynamicModel.presentationTimeOffset);

                        // A null Milan info makes the comparison false, so the signal-presence
                        // replay is skipped rather than failing.
                        var milanInfo = entity.getMilanInfo();
                        if (milanInfo?.featuresFlags.test(SignalPresenceFeature) == true)
                        {
                            onStreamOutputSignalPresenceChanged(controller, entity, streamOutput.Key, dynamicModel.signalPresence.Value);
                        }
                    }
                }

                // Input replay uses the handler filters. Dynamic info that is null raises nothing,
                // because onStreamInputDynamicInfoChanged drops it.
                if (ControllerObserver.IsListener(entity))
                {
                    foreach (var streamInput in entity.getCurrentConfigurationNode().streamInputs)
                    {
                        var dynamicModel = streamInput.Value.dynamicModel;
                        onStreamInputNameChanged(controller, entity, entity.getCurrentConfigurationIndex(), streamInput.Key, dynamicModel.objectName);
                        onStreamInputFormatChanged(controller, entity, streamInput.Key, dynamicModel.streamFormat);
                        // The replayed dynamic info comes from the current model, not from a new
                        // device read.
                        onStreamInputDynamicInfoChanged(controller, entity, streamInput.Key, dynamicModel.streamDynamicInfo);
                    }
                }

                // Replays the entity's diagnostics last, so MSRP latency error flags for all its
                // inputs are published after the stream events.
                onDiagnosticsChanged(controller, entity, entity.getDiagnostics());
            }
        }

        /// <summary>
        /// Notification for AVDECC entity offline event (or for virtual entity being unloaded/removed from controller)
        /// </summary>
        /// <param name="controller">the controller object executing the callback</param>
        /// <param name="entity">the AVDECC entity that has gone offline/exited the network</param>
        public override void onEntityOffline(la.avdecc.controller.Controller controller, ControlledEntity entity)
        {
            _logger.Info(Utils.ControllerObserverSimpleCallbackLog(nameof(onEntityOffline), controller, entity, null));

            // The id is removed before the Milan check, so any entity's id leaves the set.
            // EntityOffline is still raised only for entities that pass the check.
            _knownEntityIds.Remove(GetEntityId(entity));
            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                var handler = EntityOffline;
                handler?.Invoke(this, GetEntityId(entity));
            }
        }

        /// <summary>
        /// Notification for sync with AVDECC system
        /// </summary>
        /// <param name="controller">the controller object executing the callback</param>
        public void onCompletelyOperational(la.avdecc.controller.Controller controller)
        {
            // Not an override, so it runs only if something calls it directly. It logs and raises
            // nothing.
            _logger.Info(Utils.ControllerObserverSimpleCallbackLog(nameof(onCompletelyOperational), controller, null, null));
        }

        /// <summary>
        /// Log only. Transit times reach no subscriber event, so every path that calls this handler
        /// just produces log lines.
        /// </summary>
        public override void onMaxTransitTimeChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, std.chrono.nanoseconds maxTransitTime)
        {
            _logger.Info(Utils.ControllerObserverSimpleCallbackLog(nameof(onMaxTransitTimeChanged), controller, entity, $"streamIndex: {streamIndex}, maxTransitTime: {maxTransitTime}"));
        }

        /// <summary>
        /// The started stream index is used only in the log. After a Milan check, the transit times
        /// of all the entity's output streams are logged again.
        /// </summary>
        public override void onStreamInputStarted(Controller controller, ControlledEntity entity, StreamIndex streamIndex)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamInputStarted), controller, entity, streamIndex));

            // MSRP state changes on Talker devices cause onStreamInputStarted() event
            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                var configurationNode = entity.getCurrentConfigurationNode();
                foreach (var streamOutput in configurationNode.streamOutputs)
                {
                    onMaxTransitTimeChanged(controller, entity, streamOutput.Key, streamOutput.Value.dynamicModel.presentationTimeOffset);
                }
            }
        }

        /// <summary>
        /// Mirror of the input case: an output start re-logs the transit times of every input
        /// stream.
        /// </summary>
        public override void onStreamOutputStarted(Controller controller, ControlledEntity entity, StreamIndex streamIndex)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamOutputStarted), controller, entity, streamIndex));

            // MSRP state changes on Listener devices cause onStreamOutputStarted() event
            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                var configurationNode = entity.getCurrentConfigurationNode();
                foreach (var streamInput in configurationNode.streamInputs)
                {
                    onMaxTransitTimeChanged(controller, entity, streamInput.Key, streamInput.Value.dynamicModel.presentationTimeOffset);
                }
            }
        }

        /// <summary>
        /// Filters with IsTalker rather than the Milan check used by the started handlers, then
        /// re-logs every output transit time.
        /// </summary>
        public override void onStreamInputStopped(Controller controller, ControlledEntity entity, StreamIndex streamIndex)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamInputStopped), controller, entity, streamIndex));

            // MSRP state changes on Talker devices cause onStreamInputStarted() event
            if (ControllerObserver.IsTalker(entity))
            {
                var configurationNode = entity.getCurrentConfigurationNode();
                foreach (var streamOutput in configurationNode.streamOutputs)
                {
                    onMaxTransitTimeChanged(controller, entity, streamOutput.Key, streamOutput.Value.dynamicModel.presentationTimeOffset);
                }
            }
        }

        /// <summary>
        /// Filters with IsListener and re-logs every input transit time.
        /// </summary>
        public override void onStreamOutputStopped(Controller controller, ControlledEntity entity, StreamIndex streamIndex)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamOutputStopped), controller, entity, streamIndex));

            // MSRP state changes on Listener devices cause onStreamOutputStarted() event
            if (ControllerObserver.IsListener(entity))
            {
                var configurationNode = entity.getCurrentConfigurationNode();
                foreach (var streamInput in configurationNode.streamInputs)
                {
                    onMaxTransitTimeChanged(controller, entity, streamInput.Key, streamInput.Value.dynamicModel.presentationTimeOffset);
                }
            }
        }

        // Extra functions not provided via the la_avdecc_controller interface
        public void onStreamInputInfoChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, la.avdecc.entity.model.StreamInfo streamInfo)
        {
            // The name and dynamic info are read back from the entity's current model, while the
            // format comes from the streamInfo argument. The Milan filters run inside the called
            // handlers.
            _logger.Info(Utils.ControllerObserverStreamInfoCallbackLog(nameof(onStreamInputInfoChanged), controller, entity, null, null, streamInfo));

            var configurationIndex = entity.getCurrentConfigurationIndex();
            var streamFormat = streamInfo.streamFormat;
            // Looks up streamIndex directly in the current configuration's input map, so the index
            // must be present there.
            onStreamInputNameChanged(controller, entity, configurationIndex, streamIndex, entity.getCurrentConfigurationNode().streamInputs[streamIndex].dynamicModel.objectName);
            onStreamInputFormatChanged(controller, entity, streamIndex, streamFormat);
            onStreamInputDynamicInfoChanged(controller, entity, streamIndex, entity.getCurrentConfigurationNode().streamInputs[streamIndex].dynamicModel.streamDynamicInfo);
        }

        /// <summary>
        /// Same sequence for outputs. Because the output dynamic-info handler has no Milan filter,
        /// that event is raised for any entity.
        /// </summary>
        public void onStreamOutputInfoChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, la.avdecc.entity.model.StreamInfo streamInfo)
        {
            _logger.Info(Utils.ControllerObserverStreamInfoCallbackLog(nameof(onStreamOutputInfoChanged), controller, entity, null, null, streamInfo));

            var configurationIndex = entity.getCurrentConfigurationIndex();
            var streamFormat = streamInfo.streamFormat;
            onStreamOutputNameChanged(controller, entity, configurationIndex, streamIndex, entity.getCurrentConfigurationNode().streamOutputs[streamIndex].dynamicModel.objectName);
            onStreamOutputFormatChanged(controller, entity, streamIndex, streamFormat);
            onStreamOutputDynamicInfoChanged(controller, entity, streamIndex, entity.getCurrentConfigurationNode().streamOutputs[streamIndex].dynamicModel.streamDynamicInfo);
        }

        /// <summary>
        /// Raises one event for every input stream in the current configuration, for any entity,
        /// whether or not it is flagged. For example, with inputs 0, 1 and 2 and over-latency set
        /// {1}, the events carry false, true and false, so cleared errors are published too.
        /// </summary>
        public override void onDiagnosticsChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, la.avdecc.controller.ControlledEntity.Diagnostics diagnostics)
        {
            _logger.Info(Utils.ControllerObserverSimpleCallbackLog(nameof(onDiagnosticsChanged), controller, entity, diagnostics));

            foreach (var streamIndex in entity.getCurrentConfigurationNode().streamInputs.Keys)
            {
                var handler = InputStreamMSRPErrorChanged;
                handler?.Invoke(this, new StreamMsrpLatencyErrorChangedEvent(this.GetEntityId(entity), streamIndex, diagnostics.streamInputOverLatency.Contains(streamIndex)));
            }
        }

        /// <summary>
        /// Only logs the mapping. No event is raised for it.
        /// </summary>
        public void onStreamInputOutputsChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, StreamInputOutputsMap streamInputOutputsMap)
        {
            var logInput = Utils.ControllerObserverStreamCallbackLog(nameof(onStreamInputOutputsChanged), controller, entity, streamIndex);
            // string.Join writes each map element with its own ToString, separated by commas.
            var logOutputs = $"Map: {string.Join(", ", streamInputOutputsMap)}";
            var logText = $"{logInput}; {logOutputs}"; 

            _logger.Info(logText);
        }

        /// <summary>
        /// Raises no events. For Milan entities it logs each stream's index, format and localized
        /// description, and for outputs it also logs the transit time.
        /// </summary>
        public void onDescriptorDynamicInfoLoaded(Controller controller, ControlledEntity entity)
        {
            _logger.Info(Utils.ControllerObserverSimpleCallbackLog(nameof(onDescriptorDynamicInfoLoaded), controller, entity, null));

            if (ControllerObserver.IsMilanTalkerOrListener(entity))
            {
                // Send format reporting information on Milan devices
                var configurationNode = entity.getCurrentConfigurationNode();
                foreach (var pair in configurationNode.streamInputs)
                {
                    var streamIndex = pair.Key;
                    var streamDescription = pair.Value.staticModel.localizedDescription;
                    var streamFormat = pair.Value.dynamicModel.streamFormat;

                    _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onDescriptorDynamicInfoLoaded), controller, entity, streamIndex, streamFormat, streamDescription));
                }

                foreach (var pair in configurationNode.streamOutputs)
                {
                    var streamIndex = pair.Key;
                    var streamDescription = pair.Value.staticModel.localizedDescription;
                    var streamFormat = pair.Value.dynamicModel.streamFormat;

                    _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onDescriptorDynamicInfoLoaded), controller, entity, streamIndex, streamFormat, streamDescription));

                    this.onMaxTransitTimeChanged(controller, entity, streamIndex, pair.Value.dynamicModel.presentationTimeOffset);
                }
            }
        }

        /// <summary>
        /// Expands the 64-bit presentStatus mask into a map from bit position to presence. For
        /// example, presentStatus 5 (binary 101) gives true at 0 and 2 and false at 1 and 3 through
        /// 63. The event is raised for any entity, with no Milan filter.
        /// </summary>
        public override void onStreamOutputSignalPresenceChanged(Controller controller, ControlledEntity entity, StreamIndex streamIndex, ulong presentStatus)
        {
            _logger.Info(Utils.ControllerObserverStreamCallbackLog(nameof(onStreamOutputSignalPresenceChanged), controller, entity, streamIndex, null, presentStatus));

            // Updates to UI related to signal presence
            var handler = StreamOutputSignalInfoChanged;
            Dictionary<StreamIndex, bool> streamSignalInfo = new Dictionary<StreamIndex, bool>();

            StreamIndex index = 0;
            // Stops at 64 because a shift count on ulong is masked to six bits, so a shift by 64
            // would read bit 0 again.
            while (index < 64)
            {
                streamSignalInfo[index] = ((presentStatus >> index) & 0x01) == 0x01;
                // The cast is needed because ushort plus 1 gives an int.
                StreamIndex curIndex = (StreamIndex)(index + 1);
                index = curIndex;
            }

            // Subscribers get a read-only view of the 64-entry map. The streamIndex carried in the
            // event is the one the callback named.
            handler?.Invoke(this, new StreamOutputSignalingInfoChangedEvent(this.GetEntityId(entity), streamIndex, streamSignalInfo.AsReadOnly()));
        }

        #endregion ControllerObserver abstraction

        #region Startup
        /// <summary>
        /// Internal, so only this assembly creates the provider. Nothing is set up here, and the
        /// known-id set starts empty.
        /// </summary>
        internal LaAvdeccStreamInfoProvider()
        {
            // Handle list managing Entities for us inside LaAvdecc
        }
        #endregion Startup
    }
}
