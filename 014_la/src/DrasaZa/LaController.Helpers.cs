/*
 * Static helpers for the partial LaController, each taking the controller or its handles as
 * parameters instead of touching instance state. Sink helpers step a listener stream index and
 * read its connection state, while AddCurrentConnectedStream collects talker-to-listener tuples
 * that ToAvdeccConnections later turns into IAvdeccConnection objects. Other helpers create or
 * throw domain exceptions, register the executor, raise the online event and report firmware
 * progress. WaitForResponse and SignalCompletion form a pair: one side blocks on a wait handle
 * with a timeout and the other sets an AutoResetEvent to release it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity.model;
using la.avdecc.entity.model.jsonSerializer;
using la.atdeccAutomation;
using ControllerServiceModel;
using ControllerService.Datastore.Model;
using ControllerServiceModel.Exceptions;

namespace DrasaZa
{
    public abstract partial class LaController : AutomationController.Observer, ControllerService.IOnlineStatus, ILaController, IDisposable
    {
        #region IsSinkNotConnected

        /// <summary>
        /// The out value is assigned whether or not the sink is connected, so a caller can still
        /// read the connection info when this returns false.
        /// </summary>
        private static bool IsSinkNotConnected(ControlledEntityGuard controlledEntity, ushort sinkIndex, out StreamInputConnectionInfo sinkConnectionInfo)
        {
            sinkConnectionInfo = controlledEntity.getSinkConnectionInformation(sinkIndex);

            return sinkConnectionInfo.state == StreamInputConnectionInfo.State.NotConnected;
        }

        #endregion IsSinkNotConnected

        #region MoveToNextSink

        /// <summary>
        /// Increments before comparing, so it returns false once the index reaches the sink count;
        /// for example, index 1 with 2 sinks becomes 2 and the loop stops.
        /// </summary>
        private static bool MoveToNextSink(ControlledEntityGuard controlledEntity, ref ushort sinkIndex)
        {
            sinkIndex++;

            return sinkIndex < controlledEntity.getEntity().getListenerStreamSinks();
        }

        #endregion MoveToNextSink

        #region AddCurrentConnectedStream

        /// <summary>
        /// Requires the enumerator to already sit on a valid element. It records the current
        /// listener against the given talker, then advances; ref makes the advance visible to the
        /// caller's enumerator, and the return value says whether another element remains.
        /// </summary>
        private static bool AddCurrentConnectedStream(LaController controller, ulong talkerEntityId, ushort talkerStreamIndex, ulong streamFormat, ref StreamIdentificationSet.StreamIdentificationSetEnumerator connectedStreams, List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> connectionList)
        {
            var item = connectedStreams.Current;

            connectionList.Add(new Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>
                (new StreamIdentification()
                {
                    entityID = new UniqueIdentifier(talkerEntityId),
                    streamIndex = talkerStreamIndex
                },
                 new StreamIdentification()
                 {
                     entityID = new UniqueIdentifier(item.entityID),
                     streamIndex = item.streamIndex
                 },
                  controller.AvdeccConnectionTypeFromFormat(streamFormat))
                );

            return connectedStreams.MoveNext();
        }

        #endregion AddCurrentConnectedStream

        #region ToAvdeccConnections

        /// <summary>
        /// Tuples hold the talker in Item1 and the listener in Item2, but AvdeccConnection receives
        /// the listener pair first. Select is lazy, so the list is read only when the result is
        /// enumerated.
        /// </summary>
        private static IEnumerable<IAvdeccConnection> ToAvdeccConnections(List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> connectionList)
            => connectionList.Select(e => new AvdeccConnection(e.Item2.entityID.getValue(), e.Item2.streamIndex, e.Item1.entityID.getValue(), e.Item1.streamIndex, e.Item3));

        #endregion ToAvdeccConnections

        #region SetSerializerFlag

        /// <summary>
        /// Mutates f and returns it so the call can sit inside an expression.
        /// </summary>
        private static Flags SetSerializerFlag(Flags f)
        {
            f.set(Flag.SamePathSynchronizationSourceDetermined);

            return f;
        }

        #endregion SetSerializerFlag

        #region DisposeObserverEnumerator

        private static void DisposeObserverEnumerator(IEnumerator<SafeControllerObserver> observerEnumerator)
        {
            observerEnumerator.Dispose();
        }

        #endregion DisposeObserverEnumerator

        #region IsControllerAvailable

        private static bool IsControllerAvailable(LaController controller)
            => controller._controller != null;

        #endregion IsControllerAvailable

        #region ThrowEntityLocked

        /// <summary>
        /// Always throws, so a call here never returns normally.
        /// </summary>
        private static void ThrowEntityLocked(ulong entityIDValue)
        {
            throw new EntityLockedException(entityIDValue);
        }

        #endregion ThrowEntityLocked

        #region CreateStreamIsRunningException

        /// <summary>
        /// Returns rather than throws, so the caller must write the throw itself.
        /// </summary>
        private static Exception CreateStreamIsRunningException(ulong entityID)
            => new StreamIsRunningException(entityID);

        #endregion CreateStreamIsRunningException

        #region RegisterExecutor

        private static void RegisterExecutor(LaController controller, string executorQueueName)
        {
            // Stores the executor registered under _executorName, which is backed by a dispatch
            // queue named executorQueueName.
            controller._executor = ExecutorManager.getInstance().registerExecutor(controller._executorName, ExecutorWithDispatchQueue.create(executorQueueName));
        }

        #endregion RegisterExecutor

        #region IsPerChannelLabelsFeatureSupported

        /// <summary>
        /// Returns null when no feature flag service is set, so callers must treat null separately
        /// from false.
        /// </summary>
        private static bool? IsPerChannelLabelsFeatureSupported(LaController controller)
            => controller._featureFlagsService?.CheckIsFeatureSupported(FeatureFlag.EnumeratePerChannelLabels);

        #endregion IsPerChannelLabelsFeatureSupported

        #region RaiseOnlineStatusChanged

        private static void RaiseOnlineStatusChanged(LaController controller)
        {
            // Always reports the controller as online, and does nothing when no handler is
            // subscribed.
            controller.onlineStatusChanged?.Invoke(controller, new ControllerService.OnlineStatusChangedEventArgs() { IsOnline = true });
        }

        #endregion RaiseOnlineStatusChanged

        #region LogAndThrowControllerException

        private static void LogAndThrowControllerException(LaController controller, ApplicationException updateException)
        {
            // Logs the original exception before wrapping it, so the log keeps the inner error
            // even if the wrapper is later handled quietly.
            controller._logger.Error<ApplicationException>(updateException);
            throw new AvdeccControllerException(updateException);
        }

        #endregion LogAndThrowControllerException

        #region ReportFirmwareUpgradeStarting

        private static Task ReportFirmwareUpgradeStarting(IProgress<FirmwareUpgradeProgressData> progressHandle)
        {
            // The Starting report at zero progress is sent synchronously, before the returned
            // delay task starts to wait.
            progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Starting, 0f));

            return Task.Delay(100);
        }

        #endregion ReportFirmwareUpgradeStarting

        #region WaitForResponse

        /// <summary>
        /// Returns false on timeout, so a missing response can be told apart from a signalled one.
        /// </summary>
        private static bool WaitForResponse(WaitHandle waitHandle)
            => waitHandle.WaitOne(_waitTimeoutValueMS);

        #endregion WaitForResponse

        #region SignalCompletion

        private static Exception SignalCompletion(Exception exception, AutoResetEvent handle)
        {
            // Setting the event releases one thread waiting on it, for example in WaitForResponse,
            // and the exception is then passed back unchanged.
            handle.Set();

            return exception;
        }

        #endregion SignalCompletion
    }
}
