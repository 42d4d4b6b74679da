/*
 * Turns the native controller's callback-based commands into blocking calls. Each command wraps
 * raw ulong ids in UniqueIdentifier, passes a callback that stores the reply and sets an
 * AutoResetEvent, then waits through WaitForResponse; RunCommand maps reply statuses to
 * exceptions. GetController throws InvalidOperationException when no native controller exists,
 * while ControllerEntityId, RefreshEntity and UnloadVirtualEntity use _controller?. and quietly do
 * nothing. The JSON export and load methods share GetJsonSerializerFlags and report errors by
 * logging and returning false; LoadEntityFromEntityModelFile throws instead.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Exceptions;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity;
using la.avdecc.entity.model;
using la.avdecc.entity.model.jsonSerializer;

namespace DrasaZa
{
    /// <summary>
    /// The ILaController and IOnlineStatus members, which the other pieces hold only as steps.
    /// Every command waits for the native reply at most _waitTimeoutValueMS; a refused command
    /// throws the exception that names its reason.
    /// </summary>
    public abstract partial class LaController
    {
        public ushort ProgId => _progId;
        public string PublicKeyUri => string.Empty;
        public string CertificateId => string.Empty;
        /// <summary>
        /// Without a native controller this reads 0 instead of throwing.
        /// </summary>
        public ulong ControllerEntityId => _controller?.getControllerEID().getValue() ?? 0;
        public Controller RawController => _controller!;

        /// <summary>
        /// Online while a native controller exists; SetOffline removes it.
        /// </summary>
        public bool IsOnline => _controller != null;
        /// <summary>
        /// The flag passed to setNetworkInterface is false only when this object is an
        /// LaOfflineController; SetOffline always passes true with the interface name "disabled".
        /// </summary>
        public void SetOnline(string interfaceId) => setNetworkInterface(interfaceId, this is not LaOfflineController);
        public void SetOffline() => setNetworkInterface("disabled", true);

        public void RegisterObserver(ControllerObserver observer) => registerObserver(observer);
        public void UnregisterObserver(ControllerObserver observer) => unregisterObserver(observer);

        /// <summary>
        /// Unlike the commands below, this waits for no reply and does nothing without a native
        /// controller.
        /// </summary>
        public void RefreshEntity(IAvdeccEntity entity) => _controller?.refreshEntity(new UniqueIdentifier(entity.EntityId));

        void ILaController.ConnectStream(ulong talkerEntityId, ushort talkerStreamIndex, ulong listenerEntityId, ushort listenerStreamIndex)
            => ConnectStream(talkerEntityId, talkerStreamIndex, listenerEntityId, listenerStreamIndex);
        /// <summary>
        /// This takes the listener first, then the talker, and reorders them into
        /// DisConnectStream's talker-first order; passing them through unchanged would address the
        /// wrong streams.
        /// </summary>
        public void DisconnectStream(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex)
            => DisConnectStream(talkerEntityId, talkerStreamIndex, listenerEntityId, listenerStreamIndex);

        public void DisconnectTalkerStream(ulong talkerEntityId, ushort talkerStreamIndex)
        {
            // The guard is disposed only when the method returns, so every DisConnectStream call
            // is made while the talker's connection list is still being enumerated under it.
            using var entity = GetController().getControlledEntityGuard(new UniqueIdentifier(talkerEntityId));
            foreach (var listenerStream in entity.getStreamOutputConnections(talkerStreamIndex))
            {
                DisConnectStream(talkerEntityId, talkerStreamIndex, listenerStream.entityID.getValue(), listenerStream.streamIndex);
            }
        }

        public void DisconnectListenerStream(ulong listenerEntityId, ushort listenerStreamIndex)
        {
            // Only a sink whose state is not NotConnected is disconnected, using the talker it
            // names; for example, a sink fed by stream 2 of talker X gives DisConnectStream(X, 2,
            // listenerEntityId, listenerStreamIndex).
            var connectionInfo = GetController().getControlledEntityGuard(new UniqueIdentifier(listenerEntityId)).getSinkConnectionInformation(listenerStreamIndex);
            if (connectionInfo.state != StreamInputConnectionInfo.State.NotConnected)
            {
                DisConnectStream(connectionInfo.talkerStream.entityID.getValue(), connectionInfo.talkerStream.streamIndex, listenerEntityId, listenerStreamIndex);
            }
        }

        /// <summary>
        /// Only the reply status is checked; nothing from the talker state is returned to the
        /// caller.
        /// </summary>
        public void GetTalkerStreamConnection(ulong talkerEntityId, ushort talkerStreamIndex)
            => RunCommand(talkerEntityId, handler => GetController().getTalkerStreamState(new StreamIdentification { entityID = new UniqueIdentifier(talkerEntityId), streamIndex = talkerStreamIndex }, handler));

        /// <summary>
        /// Each one-line command below goes through RunCommand, so it blocks until the reply
        /// arrives and throws on any status other than Success.
        /// </summary>
        public void SetName(ulong entityId, string name)
            => RunCommand(entityId, handler => GetController().setEntityName(new UniqueIdentifier(entityId), new AvdeccFixedString(name), handler));
        public void SetAssociationID(ulong entityId, ulong associationID)
            => RunCommand(entityId, handler => GetController().setAssociationID(new UniqueIdentifier(entityId), new UniqueIdentifier(associationID), handler));
        public void RegisterUnsol(ulong entityId)
            => RunCommand(entityId, handler => GetController().registerUnsolicitedNotifications(new UniqueIdentifier(entityId), handler));
        public void UnregisterUnsol(ulong entityId)
            => RunCommand(entityId, handler => GetController().unregisterUnsolicitedNotifications(new UniqueIdentifier(entityId), handler));
        public void Reboot(ulong entityId)
            => RunCommand(entityId, handler => GetController().reboot(new UniqueIdentifier(entityId), handler));
        public void RebootToFirmware(ulong entityId)
            => RunCommand(entityId, handler => GetController().rebootToFirmware(new UniqueIdentifier(entityId), handler));

        /// <summary>
        /// The Release flag releases the entity; otherwise it is acquired, persistently with the
        /// EntityPersistentAcquire flag. The entity's answer is returned, TimedOut without one.
        /// </summary>
        public AemCommandStatus AcquireEntity(ulong entityId, uint flags)
        {
            // The event starts unsignaled; the callback sets it once the entity answers.
            var waitHandle = new AutoResetEvent(false);
            var status = LocalEntity.AemCommandStatus.TimedOut;
            Controller.AutomationCommandHandler handler = (_, answer) => { status = answer; waitHandle.Set(); };
            // The flags are tested as bit masks, and Release is checked first, so flags holding
            // both Release and EntityPersistentAcquire release the entity.
            if ((flags & AECP_AEM.AcquireEntityPDUFlags.Release) != 0)
            {
                GetController().releaseEntity(new UniqueIdentifier(entityId), handler);
            }
            else
            {
                GetController().acquireEntity(new UniqueIdentifier(entityId), (flags & AECP_AEM.AcquireEntityPDUFlags.EntityPersistentAcquire) != 0, handler);
            }
            // The native status is converted to the service's AemCommandStatus by its numeric
            // value.
            return WaitForResponse(waitHandle) ? (AemCommandStatus)status : AemCommandStatus.TimedOut;
        }

        public (AemCommandStatus Status, uint ValidFlags) GetCounterValidFlags(ulong entityId, ushort avbInterfaceIndex)
        {
            var waitHandle = new AutoResetEvent(false);
            (AemCommandStatus Status, uint ValidFlags) result = (AemCommandStatus.TimedOut, 0);
            // The callback stores the status and the valid flags together before signaling.
            GetController().getAvbInterfaceCounters(new UniqueIdentifier(entityId), avbInterfaceIndex, (_, status, validFlags) => { result = ((AemCommandStatus)status, validFlags); waitHandle.Set(); });
            // When no reply arrives in time, the returned tuple keeps its starting value of
            // (TimedOut, 0).
            WaitForResponse(waitHandle);
            return result;
        }
        public void SetOutputStreamFormat(ulong entityId, ushort index, ulong streamFormat)
            => RunCommand(entityId, handler => GetController().setStreamOutputFormat(new UniqueIdentifier(entityId), index, new StreamFormat(streamFormat), handler));
        public void SetInputStreamFormat(ulong entityId, ushort index, ulong streamFormat)
            => RunCommand(entityId, handler => GetController().setStreamInputFormat(new UniqueIdentifier(entityId), index, new StreamFormat(streamFormat), handler));
        /// <summary>
        /// The name setters read the current configuration index inside the send delegate, so an
        /// unknown entity throws EntityNotFoundException out of RunCommand before any command is
        /// sent.
        /// </summary>
        public void SetOutputStreamName(ulong entityId, ushort streamIndex, string name)
            => RunCommand(entityId, handler => GetController().setStreamOutputName(new UniqueIdentifier(entityId), GetConfigurationIndexOrThrow(entityId), streamIndex, new AvdeccFixedString(name), handler));
        public void SetInputStreamName(ulong entityId, ushort streamIndex, string name)
            => RunCommand(entityId, handler => GetController().setStreamInputName(new UniqueIdentifier(entityId), GetConfigurationIndexOrThrow(entityId), streamIndex, new AvdeccFixedString(name), handler));
        public void SetAudioClusterName(ulong entityId, ushort clusterIndex, string newName)
            => RunCommand(entityId, handler => GetController().setAudioClusterName(new UniqueIdentifier(entityId), GetConfigurationIndexOrThrow(entityId), clusterIndex, new AvdeccFixedString(newName), handler));
        public void SetAudioUnitSamplingRate(ulong entityId, ushort audioUnitIndex, uint samplingRate)
            => RunCommand(entityId, handler => GetController().setAudioUnitSamplingRate(new UniqueIdentifier(entityId), audioUnitIndex, new SamplingRate(samplingRate), handler));
        public void SetClockSource(ulong entityId, ushort clockDomainIndex, ushort clockSourceIndex)
            => RunCommand(entityId, handler => GetController().setClockSource(new UniqueIdentifier(entityId), clockDomainIndex, clockSourceIndex, handler));
        /// <summary>
        /// The duration is passed to the entity as given; zero or negative values are not replaced
        /// here.
        /// </summary>
        public void Identify(ulong entityId, long durationMS)
            => RunCommand(entityId, handler => GetController().identifyEntity(new UniqueIdentifier(entityId), durationMS, handler));
        public void SetConfiguration(ulong entityId, ushort configurationIndex)
            => RunCommand(entityId, handler => GetController().setConfiguration(new UniqueIdentifier(entityId), configurationIndex, handler));
        public void SetSystemId(ulong entityId, ulong systemId, string systemIdType)
            => RunCommand(entityId, handler => GetController().setSystemUniqueID(new UniqueIdentifier(entityId), new UniqueIdentifier(systemId), new AvdeccFixedString(systemIdType), handler));

        /// <summary>
        /// Runs FirmwareUpgrade; an upgrade it reports as failed throws AvdeccControllerException.
        /// Without a controller, or when cancelled, nothing is thrown.
        /// </summary>
        public async Task PerformFirmwareUpgrade(ulong entityId, FirmwareUpgradeMemoryObject memoryObject, byte[] file, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken)
        {
            // Only a false result throws; the message carries the entity id in hex.
            if (await FirmwareUpgrade(entityId, memoryObject, file, progressHandle, cancellationToken) == false)
            {
                throw new AvdeccControllerException($"Firmware upgrade of entity {Utils.EntityIdToHex(entityId)} failed");
            }
        }

        public bool ExportFullNetworkState(string jsonFileName, bool embedStrings)
        {
            // Errors are logged and returned as false rather than thrown.
            var (error, message) = GetController().serializeAllControlledEntitiesAsJson(jsonFileName, GetJsonSerializerFlags(embedStrings), "DrasaZa", true);
            if (error != SerializationError.NoError)
            {
                _logger.Error($"ExportFullNetworkState {jsonFileName}: {error} {message}");
            }
            return error == SerializationError.NoError;
        }

        /// <summary>
        /// LoadVirtualEntityFromJson (steps): the file is loaded with the serializer flags, and any
        /// error other than NoError is logged and gives false.
        /// </summary>
        public bool LoadVirtualEntity(string fileName, bool embedStrings)
        {
            var (error, message) = GetController().loadVirtualEntityFromJson(fileName, GetJsonSerializerFlags(embedStrings));
            if (error != DeserializationError.NoError)
            {
                _logger.Error($"LoadVirtualEntity {fileName}: {error} {message}");
            }
            return error == DeserializationError.NoError;
        }

        public bool LoadVirtualEntities(string fileName, bool embedStrings)
        {
            // Like LoadVirtualEntity, but the file is read as a whole network state, which can
            // hold several entities.
            var (error, message) = GetController().loadVirtualEntitiesFromJsonNetworkState(fileName, GetJsonSerializerFlags(embedStrings), true);
            if (error != DeserializationError.NoError)
            {
                _logger.Error($"LoadVirtualEntities {fileName}: {error} {message}");
            }
            return error == DeserializationError.NoError;
        }

        public void UnloadVirtualEntity(ulong entityId) => _controller?.unloadVirtualEntity(new UniqueIdentifier(entityId));

        public void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName, uint configurationIndex, uint? startIndex = null)
        {
            // A cache error throws AvdeccControllerException, unlike the JSON loaders above, which
            // log and return false.
            var (error, message) = GetController().cacheEntityModelFile(fileName);
            if (error != DeserializationError.NoError)
            {
                throw new AvdeccControllerException($"LoadEntityFromEntityModelFile {fileName}: {error} {message}");
            }
        }

        private Flags GetJsonSerializerFlags(bool embedStrings)
        {
            // The seven Process flags are set on every call; BinaryFormat is added only when
            // strings are not embedded. With embedStrings true the seven flags go to
            // SetSerializerFlag, and with false the seven plus BinaryFormat, and
            // SetSerializerFlag's result is what callers get.
            var flags = new Flags();
            flags.set(Flag.ProcessADP);
            flags.set(Flag.ProcessCompatibility);
            flags.set(Flag.ProcessDynamicModel);
            flags.set(Flag.ProcessMilan);
            flags.set(Flag.ProcessState);
            flags.set(Flag.ProcessStaticModel);
            flags.set(Flag.ProcessStatistics);
            if (!embedStrings)
            {
                flags.set(Flag.BinaryFormat);
            }
            return SetSerializerFlag(flags);
        }

        private void DestroyExecutor()
        {
            // As Dispose does: unregister the executor, detach it and join its thread.
            if (_executorName != null)
            {
                // The executor is looked up by name in the ExecutorManager singleton; when none is
                // registered under that name, detach and join are skipped.
                var executor = ExecutorManager.getInstance().unregisterExecutor(_executorName);
                executor?.detach(_executorName);
                executor?.join();
            }
            // Cleared even when no executor name was set.
            _executor = null;
        }

        /// <summary>
        /// Every blocking command goes through this, so without a native controller they throw
        /// InvalidOperationException before sending anything.
        /// </summary>
        private Controller GetController() => _controller ?? throw new InvalidOperationException("Invalid Controller");

        private ushort GetConfigurationIndexOrThrow(ulong entityId)
        {
            // Result blocks the calling thread until the configuration index task completes.
            var configurationIndex = GetCurrentConfigurationIndex(entityId).Result;
            // Both a null index and 0xffff are treated as an entity that cannot be addressed.
            if (configurationIndex is null or 0xffff)
            {
                throw new EntityNotFoundException(entityId);
            }
            return configurationIndex.Value;
        }

        /// <summary>
        /// Sends one command and waits for its reply. An entity the controller does not know gives
        /// EntityNotFoundException, one locked by another controller EntityLockedException, any other
        /// refusal AvdeccControllerException, and no reply in time AvdeccOperationTimeoutException.
        /// </summary>
        private void RunCommand(ulong entityId, Action<Controller.AutomationCommandHandler> send)
        {
            var waitHandle = new AutoResetEvent(false);
            Exception? ex = null;
            // The callback writes ex before setting the event, and ex is read only after the wait
            // succeeds, so the waiting thread sees the value the reply produced.
            send((_, status) =>
            {
                // For example, LockedByOther becomes EntityLockedException, while any status not
                // listed becomes AvdeccControllerException whose message includes the status name.
                ex = status switch
                {
                    LocalEntity.AemCommandStatus.Success => null,
                    LocalEntity.AemCommandStatus.UnknownEntity => new EntityNotFoundException(entityId),
                    LocalEntity.AemCommandStatus.LockedByOther => new EntityLockedException(entityId),
                    _ => new AvdeccControllerException($"Command on entity {Utils.EntityIdToHex(entityId)} failed: {status}"),
                };
                waitHandle.Set();
            });
            // The timeout is checked first, so after a timeout the status carried by a late reply
            // is never thrown.
            if (!WaitForResponse(waitHandle))
            {
                throw new AvdeccOperationTimeoutException($"No reply from entity {Utils.EntityIdToHex(entityId)}");
            }
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The connected inputs and outputs of the entity are disconnected; with waitForUnbind each
        /// disconnect waits for its reply. The connections found are returned either way.
        /// </summary>
        private IEnumerable<IAvdeccConnection> UnbindAllStreams(Controller? controller, ulong entityId, bool waitForUnbind)
        {
            // Each entry holds the talker stream, the listener stream and the connection type
            // taken from the stream's format.
            var connectionList = new List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>();
            if (controller == null)
            {
                // Without a controller the empty list is converted and returned, and no disconnect
                // is attempted.
                return ToAvdeccConnections(connectionList);
            }
            using (var entity = controller.getControlledEntityGuard(new UniqueIdentifier(entityId)))
            {
                ushort sinkIndex = 0;
                // The sink loop is a do-while that visits index 0 before asking MoveToNextSink, so
                // it is entered only when the entity has at least one sink.
                if (entity.getEntity().getListenerStreamSinks() > 0)
                {
                    do
                    {
                        if (!IsSinkNotConnected(entity, sinkIndex, out var sinkConnectionInfo))
                        {
                            // The input's current stream format decides whether the connection is
                            // recorded as CRF or Audio.
                            var inputFormat = ((StreamNodeDynamicModel)entity.getStreamInputNode(entity.getCurrentConfigurationIndex(), sinkIndex).dynamicModel).streamFormat.getValue();
                            connectionList.Add(new(sinkConnectionInfo.talkerStream, new StreamIdentification { entityID = new UniqueIdentifier(entityId), streamIndex = sinkIndex }, AvdeccConnectionTypeFromFormat(inputFormat)));
                        }
                    } while (MoveToNextSink(entity, ref sinkIndex));
                }
                for (ushort outputIndex = 0; outputIndex < entity.getEntity().getTalkerStreamSources(); outputIndex++)
                {
                    var outputFormat = ((StreamNodeDynamicModel)entity.getStreamOutputNode(entity.getCurrentConfigurationIndex(), outputIndex).dynamicModel).streamFormat.getValue();
                    // The enumerator is advanced once here, then AddCurrentConnectedStream is
                    // called until it returns false. It is passed by ref, so its position carries
                    // over from one call to the next.
                    var connectedStreams = entity.getStreamOutputConnections(outputIndex).GetEnumerator();
                    if (connectedStreams.MoveNext())
                    {
                        while (AddCurrentConnectedStream(this, entityId, outputIndex, outputFormat, ref connectedStreams, connectionList))
                        {
                        }
                    }
                }
            }
            // The disconnects are sent only after the entity guard is released, working from the
            // copied list.
            foreach (var (talkerStream, listenerStream, _) in connectionList)
            {
                var waitHandle = new AutoResetEvent(false);
                // The reply status is ignored; the callback only signals the event.
                controller.disconnectStream(talkerStream, listenerStream, (ControlledEntity _, ushort _, LocalEntity.ControlStatus _) => waitHandle.Set());
                // Without waitForUnbind, each disconnect is sent and the next one starts at once.
                if (waitForUnbind)
                {
                    WaitForResponse(waitHandle);
                }
            }
            // The list is returned whatever the disconnects answered.
            return ToAvdeccConnections(connectionList);
        }

        /// <summary>
        /// CRF is chosen when Utils.IsCRFFormat accepts the format; every other format counts as
        /// Audio.
        /// </summary>
        private AvdeccConnectionType AvdeccConnectionTypeFromFormat(ulong streamFormat)
            => Utils.IsCRFFormat(streamFormat) ? AvdeccConnectionType.CRF : AvdeccConnectionType.Audio;
    }
}
