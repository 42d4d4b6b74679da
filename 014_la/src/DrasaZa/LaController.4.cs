/*
 * Holds single-step static helpers of LaController, each doing one step of a longer operation on
 * the controller. The operations include scanning an entity's stream connections, comparing
 * stream-output start and stop counters, setting model serialization flags, starting a
 * memory-object upload, enabling the entity model cache, telling observers the controller is going
 * offline and adding an online-status handler. Every helper takes the operation's working
 * variables by ref, so a value written in one step is seen by the next. A step writes the number
 * of the next step into state, sets exitMode (and sometimes exitTarget) to leave, or rethrows a
 * captured exception. Where a step sets exitMode to 0, its return value is the operation's result;
 * the other value-returning steps return their type's default.
 */
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity;
using la.avdecc.entity.model;
using la.avdecc.entity.model.jsonSerializer;
using la.avdecc.logger;
using la.avdecc.memory;
using NLog;
using Sentry;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Timers;
using Timer = System.Timers.Timer;
using ControllerObserver = la.avdecc.controller.ControllerObserver;
using ControllerSubject = la.avdecc.controller.ControllerSubject;
using ControllerServiceModel.Datastore.Model;
using System.Threading;
using ControllerServiceModel.Exceptions;
using System.Threading.Tasks;
using ControllerService;
using ControllerServiceModel;
using System.Collections.Concurrent;

using la.atdeccAutomation;
using FirmwareUpgradeMemoryObject = ControllerServiceModel.Datastore.Model.FirmwareUpgradeMemoryObject;
using la.networkInterfaceHelper;
using static la.networkInterfaceHelper.IFaceManager;
using AutomationController = la.atdeccAutomation.AutomationController;

namespace DrasaZa
{
	public abstract partial class LaController : AutomationController.Observer, IOnlineStatus, ILaController, IDisposable
	{
		/// <summary>
		/// Leaves the connection scan by setting exitMode to 4 and exitTarget to 160, and changes
		/// nothing else. The returned connection list is the default (null); the caller acts on the
		/// exit fields instead.
		/// </summary>
		private static IEnumerable<IAvdeccConnection> ExitConnectionScan(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref fb closure,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> streamPairs,
			ref ControlledEntityGuard entity,
			ref ushort inputIndex,
			ref StreamInputConnectionInfo connectionInfo,
			ref ulong inputFormat,
			ref ushort outputIndex,
			ref ulong outputFormat,
			ref StreamIdentificationSet.StreamIdentificationSetEnumerator outputConnections,
			ref StreamIdentification outputConnection,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator pairEnumerator,
			ref StreamIdentification talkerStream,
			ref StreamIdentification listenerStream,
			ref AvdeccConnectionType connectionType,
			ref StreamIdentification primaryStream,
			ref StreamIdentification secondaryStream,
			ref Action<la.avdecc.controller.ControlledEntity, ushort, LocalEntity.ControlStatus> controlHandler,
			ref object lockObject,
			LaController self,
			ulong entityId,
			la.avdecc.controller.Controller controller,
			bool option)
		{
			exitMode = 4;
			exitTarget = 160;
			IEnumerable<IAvdeccConnection> result = default(IEnumerable<IAvdeccConnection>);
			return result;
		}

		/// <summary>
		/// Resets the shared error to null, then picks the next step from the MVU command status.
		/// Clearing error first keeps an error from an earlier step from carrying into the step
		/// chosen here.
		/// </summary>
		private static Exception CheckMvuStatus(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref Exception error,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref DefaultInterpolatedStringHandler detail,
			ref EntityLockedException lockedException,
			LocalEntity.MvuCommandStatus status,
			LaController self,
			string operation,
			ulong entityId,
			AutoResetEvent waitHandle
		)
		{
			Exception noError = null;
			error = noError;
			int failed = status == LocalEntity.MvuCommandStatus.SUCCESS ? 0 : 1;
			// SUCCESS gives failed 0 and state 265; any other status gives failed 1 and state 266.
			int next = failed * 1 + 265;
			state = next;
			Exception result = default;
			return result;
		}

		/// <summary>
		/// Builds the serialization flags for a JSON dump of the entity model. It turns on eight
		/// flags: all configurations, all controls, the dynamic model, all descriptor dynamic info,
		/// statistics, raw statistics, indented output and enumerated enums.
		/// </summary>
		private static bool SetSerializationFlags(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref Flags flags,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref SerializationError error,
			ref string errorText,
			ref SerializationError fileError,
			ref string fileErrorText,
			ref DefaultInterpolatedStringHandler detail,
			LaController self,
			bool option,
			string filePath
		)
		{
			// A new Flags value replaces whatever the ref held, so flags set by an earlier call do
			// not carry into this serialization.
			Flags newFlags = new Flags();
			flags = newFlags;
			flags.set(Flag.SERIALIZE_ALL_CONFIGURATIONS);
			flags.set(Flag.SERIALIZE_ALL_CONTROLS);
			flags.set(Flag.SERIALIZE_DYNAMIC_MODEL);
			flags.set(Flag.SERIALIZE_ALL_DESCRIPTOR_DYNAMIC_INFO);
			flags.set(Flag.SERIALIZE_STATISTICS);
			flags.set(Flag.INDENT);
			flags.set(Flag.SERIALIZE_RAW_STATISTICS);
			flags.set(Flag.ENUMERATE_ENUMS);
			// option true gives notSet 0 and state 58; option false gives 1 and state 59. filePath
			// is not read in this step.
			int notSet = option ? 0 : 1;
			int next = notSet * 1 + 58;
			state = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Chooses the next step from the model-cache setting during start-up; the observer and
		/// exception refs are not touched here.
		/// </summary>
		private static void CheckCacheEnabled(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref bool? wasOnline,
			ref bool? cacheEnabled,
			ref List<SafeControllerObserver>.Enumerator observers,
			ref ControllerObserver observer,
			ref ApplicationException startupException,
			LaController self,
			string name
		)
		{
			// GetValueOrDefault treats a null cacheEnabled as false, so null and false both give
			// state 40 and only true gives state 39.
			int notEnabled = cacheEnabled.GetValueOrDefault() ? 0 : 1;
			int next = notEnabled * 1 + 39;
			state = next;
		}

		/// <summary>
		/// Returns the isLocked value held in the closure parameter and sets exitMode to 0, so the
		/// caller uses that value as the result. entityId is not read here.
		/// </summary>
		private static bool GetLockState(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref ey closure,
			ref object lockObject,
			LaController self,
			ulong entityId
		)
		{
			bool isLocked = closure.isLocked;
			exitMode = 0;
			return isLocked;
		}

		/// <summary>
		/// Ends this path by throwing the exception held in closure.ex; state and exitMode are left
		/// as they were.
		/// </summary>
		private static void RethrowNameError(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref ew closure,
			ref ushort? index,
			LaController self,
			ulong entityId,
			ushort descriptorIndex,
			string name
		) => throw closure.ex;

		/// <summary>
		/// Like RethrowNameError, this path ends by throwing closure.ex; index and value are not
		/// read.
		/// </summary>
		private static void RethrowValueError(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref fe closure,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			LaController self,
			ulong entityId,
			ushort index,
			ulong value
		) => throw closure.ex;

		/// <summary>
		/// Picks the next step from an AEM command status. TIMED_OUT gives 1*4+280 = 284; every
		/// other status, SUCCESS included, gives 280. The error, message and innerException refs
		/// are not changed here.
		/// </summary>
		private static Exception CheckAemTimeout(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref Exception error,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref DefaultInterpolatedStringHandler detail,
			ref Exception innerException,
			LocalEntity.AemCommandStatus status,
			LaController self,
			string operation,
			ulong entityId,
			AutoResetEvent waitHandle
		)
		{
			int next = (status == LocalEntity.AemCommandStatus.TIMED_OUT ? 1 : 0) * 4 + 280;
			state = next;
			Exception result = default;
			return result;
		}

		/// <summary>
		/// Handles one observer while walking the observer list for the offline transition: it
		/// notifies the observer, then removes it from the controller's subject.
		/// </summary>
		private static void NotifyObserverOffline(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref IEnumerator<SafeControllerObserver> observers,
			ref ControllerObserver observer,
			LaController self
		)
		{
			// observers must already sit on an element after a MoveNext that returned true,
			// otherwise Current is not a valid element.
			ControllerObserver current = observers.Current;
			observer = current;
			// The observer is told about the offline state before it is unregistered, so it still
			// receives this notice.
			observer.OnControllerOffline();
			((ControllerSubject)self._controller).unregisterObserver((global::ControllerObserver)observer);
			// MoveNext true gives 1*-2+26 = 24 when another observer follows; false gives 26 once
			// the list is done.
			int next = (observers.MoveNext() ? 1 : 0) * -2 + 26;
			state = next;
		}

		/// <summary>
		/// Forwards to the instance Dispose(bool) with the disposing flag unchanged, then sets
		/// exitMode to 0.
		/// </summary>
		private static void DisposeFromState(ref int state, ref int exitMode, ref int exitTarget, LaController self, bool disposing)
		{
			self.Dispose(disposing);
			exitMode = 0;
		}

		/// <summary>
		/// Reads _progId from the instance and returns it with exitMode 0.
		/// </summary>
		private static ushort GetProgId(ref int state, ref int exitMode, ref int exitTarget, LaController self)
		{
			ushort progId = self._progId;
			exitMode = 0;
			return progId;
		}

		/// <summary>
		/// Leaves the counter check with exitMode 4 and no other change, returning the default
		/// false. result keeps whatever an earlier step wrote.
		/// </summary>
		private static bool ExitCountersCheck(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			exitMode = 4;
			bool value = default;
			return value;
		}

		/// <summary>
		/// Writes null into result and returns it with exitMode 0, so this path yields no index
		/// rather than index 0.
		/// </summary>
		private static ushort? ReturnNoIndex(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref ushort? index,
			ref ushort? result,
			LaController self,
			ulong entityId
		)
		{
			result = default(ushort?);
			ushort? value = result;
			exitMode = 0;
			return value;
		}

		/// <summary>
		/// Starts a per-entity request by creating a new closure object and storing the instance
		/// and entityId in it, so later steps read them from there.
		/// </summary>
		private static void BeginEntityRequest(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref et closure,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			LaController self,
			ulong entityId,
			long value
		)
		{
			et newClosure = new et();
			closure = newClosure;
			closure.abq = self;
			closure.entityId = entityId;
			// A null _controller gives missing 1 and state 72; a present controller gives state
			// 70. value is not read in this step.
			int missing = self._controller != null ? 0 : 1;
			int next = missing * 2 + 70;
			state = next;
		}

		/// <summary>
		/// Sets result to false and exits with exitMode 1 and exitTarget 213. The false outcome
		/// travels in result, not in the returned default.
		/// </summary>
		private static bool LeaveWithFalse(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			bool falseValue = false;
			result = falseValue;
			exitMode = 1;
			exitTarget = 213;
			bool value = default;
			return value;
		}

		private static AvdeccConnectionType CheckClockFormat(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref AvdeccConnectionType connectionType,
			ulong streamFormat
		)
		{
			// IsCRFFormat true gives notClock 0 and state 179; any other format gives 180.
			// connectionType is not assigned here, so it keeps its earlier value.
			int notClock = StreamFormatHelper.IsCRFFormat(streamFormat) ? 0 : 1;
			int next = notClock * 1 + 179;
			state = next;
			AvdeccConnectionType result = default;
			return result;
		}

		/// <summary>
		/// Advances the talker stream output index and decides whether the output loop goes on.
		/// </summary>
		private static IEnumerable<IAvdeccConnection> NextOutputStream(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref fb closure,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> streamPairs,
			ref ControlledEntityGuard entity,
			ref ushort inputIndex,
			ref StreamInputConnectionInfo connectionInfo,
			ref ulong inputFormat,
			ref ushort outputIndex,
			ref ulong outputFormat,
			ref StreamIdentificationSet.StreamIdentificationSetEnumerator outputConnections,
			ref StreamIdentification outputConnection,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator pairEnumerator,
			ref StreamIdentification talkerStream,
			ref StreamIdentification listenerStream,
			ref AvdeccConnectionType connectionType,
			ref StreamIdentification primaryStream,
			ref StreamIdentification secondaryStream,
			ref Action<la.avdecc.controller.ControlledEntity, ushort, LocalEntity.ControlStatus> controlHandler,
			ref object lockObject,
			LaController self,
			ulong entityId,
			la.avdecc.controller.Controller controller,
			bool option
		)
		{
			// The ushort cast wraps 65535 + 1 to 0. The bound, the entity's talker stream source
			// count, is read again on every call.
			outputIndex = (ushort)(outputIndex + 1);
			// An index below the count gives 1*-10+162 = 152; an index at or past it gives 162.
			// For example, with 2 sources index 0 becomes 1 and gives 152, then index 1 becomes 2
			// and gives 162.
			int next = (outputIndex < entity.getEntity().getTalkerStreamSources() ? 1 : 0) * -10 + 162;
			state = next;
			IEnumerable<IAvdeccConnection> result = default;
			return result;
		}

		/// <summary>
		/// Disposes the ControlledEntityGuard held in entity and leaves with exitMode 4. No later
		/// step in this path reads entity after this point.
		/// </summary>
		private static bool ReleaseEntityGuard(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			entity.Dispose();
			exitMode = 4;
			bool value = default;
			return value;
		}

		private static bool ReadMilanStopCount(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			// TryGetValue writes milanStopCount when the STREAM_STOP counter is present, giving
			// missing 0 and state 195; when the counter is absent, missing is 1 and state is 196.
			int missing = milanCounters.TryGetValue(StreamOutputCounterValidFlagMilan12.STREAM_STOP, out milanStopCount)
				? 0
				: 1;
			int next = missing * 1 + 195;
			state = next;
			bool value = default;
			return value;
		}

		/// <summary>
		/// Adds handler to the online-status event without a lock. It snapshots the current
		/// delegate, builds the combined invocation list, and publishes it into abj with
		/// Interlocked.CompareExchange only if abj still holds the snapshot.
		/// </summary>
		private static void AddOnlineStatusHandler(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref EventHandler<ControllerService.OnlineStatusChangedEventArgs> current,
			ref EventHandler<ControllerService.OnlineStatusChangedEventArgs> previous,
			ref EventHandler<ControllerService.OnlineStatusChangedEventArgs> combined,
			LaController self,
			EventHandler<ControllerService.OnlineStatusChangedEventArgs> handler
		)
		{
			EventHandler<ControllerService.OnlineStatusChangedEventArgs> snapshot = current;
			previous = snapshot;
			EventHandler<ControllerService.OnlineStatusChangedEventArgs> merged =
				(EventHandler<ControllerService.OnlineStatusChangedEventArgs>)
					Delegate.Combine(previous, handler);
			combined = merged;
			EventHandler<ControllerService.OnlineStatusChangedEventArgs> exchanged =
				Interlocked.CompareExchange(ref self.abj, combined, previous);
			current = exchanged;
			// The expression reduces to equal + 1. A successful exchange (equal 1) gives state 2;
			// a lost race (equal 0) gives state 1, with current now holding abj's newer delegate.
			int next = ((((object)current == (object)previous ? 1 : 0) + -1) * -1 * -1) + 2;
			state = next;
		}

		private static void CheckFailure(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref fi closure,
			ref object lockObject,
			LaController self,
			ulong entityId
		)
		{
			// A captured exception in closure.ex gives noError 0 and state 249; a null ex gives
			// state 250.
			int noError = closure.ex != null ? 0 : 1;
			int next = noError * 1 + 249;
			state = next;
		}

		/// <summary>
		/// Ends the entity request with exitMode 0; nothing is returned and the closure is left as
		/// it is.
		/// </summary>
		private static void EndEntityRequest(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref et closure,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			LaController self,
			ulong entityId,
			long value
		)
		{
			exitMode = 0;
		}

		/// <summary>
		/// Reports a successful serialization by returning true with exitMode 0; the error fields
		/// and filePath are not read.
		/// </summary>
		private static bool ReturnSerializationSuccess(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref Flags flags,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref SerializationError error,
			ref string errorText,
			ref SerializationError fileError,
			ref string fileErrorText,
			ref DefaultInterpolatedStringHandler detail,
			LaController self,
			bool option,
			string filePath
		)
		{
			bool success = true;
			exitMode = 0;
			return success;
		}

		private static IEnumerable<IAvdeccConnection> ReadOutputStreamFormat(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref fb closure,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> streamPairs,
			ref ControlledEntityGuard entity,
			ref ushort inputIndex,
			ref StreamInputConnectionInfo connectionInfo,
			ref ulong inputFormat,
			ref ushort outputIndex,
			ref ulong outputFormat,
			ref StreamIdentificationSet.StreamIdentificationSetEnumerator outputConnections,
			ref StreamIdentification outputConnection,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator pairEnumerator,
			ref StreamIdentification talkerStream,
			ref StreamIdentification listenerStream,
			ref AvdeccConnectionType connectionType,
			ref StreamIdentification primaryStream,
			ref StreamIdentification secondaryStream,
			ref Action<la.avdecc.controller.ControlledEntity, ushort, LocalEntity.ControlStatus> controlHandler,
			ref object lockObject,
			LaController self,
			ulong entityId,
			la.avdecc.controller.Controller controller,
			bool option
		)
		{
			// Reads the stream format of output outputIndex from the dynamic model of the entity's
			// current configuration. The cast requires the node's dynamicModel to be a
			// StreamNodeDynamicModel, or it throws InvalidCastException.
			outputFormat = ((StreamNodeDynamicModel)entity.getStreamOutputNode(entity.getCurrentConfigurationIndex(), outputIndex)
				.dynamicModel).streamFormat.getValue();
			// The enumerator over this output's connections is stored through the ref, so the step
			// at state 153 walks the same enumerator.
			StreamIdentificationSet.StreamIdentificationSetEnumerator enumerator = entity
				.getStreamOutputConnections(outputIndex)
				.GetEnumerator();
			outputConnections = enumerator;
			state = 153;
			IEnumerable<IAvdeccConnection> result = default;
			return result;
		}

		/// <summary>
		/// Sets lockedException to null and assigns that null to the shared error, so both are
		/// cleared together. Then it branches on waitHandle: a present handle gives state 271, a
		/// null handle gives 272.
		/// </summary>
		private static Exception ClearLockedException(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref Exception error,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref DefaultInterpolatedStringHandler detail,
			ref EntityLockedException lockedException,
			LocalEntity.MvuCommandStatus status,
			LaController self,
			string operation,
			ulong entityId,
			AutoResetEvent waitHandle
		)
		{
			EntityLockedException noLock = null;
			lockedException = noLock;
			Exception asError = lockedException;
			error = asError;
			int missingHandle = waitHandle != null ? 0 : 1;
			int next = missingHandle * 1 + 271;
			state = next;
			Exception result = default;
			return result;
		}

		/// <summary>
		/// This path ends by throwing closure.ex; index is not read.
		/// </summary>
		private static void RethrowIndexError(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref fc closure,
			ref object lockObject,
			LaController self,
			ulong entityId,
			ushort index
		) => throw closure.ex;

		private static Task CheckUploadStarted(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref ff upload,
			ref fh request,
			ref UniqueIdentifier targetId,
			ref int timeoutMs,
			ref object lockObject,
			LaController self,
			ulong entityId,
			FirmwareUpgradeMemoryObject descriptor,
			byte[] bytes,
			IProgress<FirmwareUpgradeProgressData> progress,
			CancellationToken cancellationToken
		)
		{
			// Only SUCCESS in request.startUploadMemoryStatus gives state 243. Every other status
			// gives 242, including the INTERNAL_ERROR preset by StartMemoryUpload when nothing
			// overwrote it.
			int next = (request.startUploadMemoryStatus == LocalEntity.AemCommandStatus.SUCCESS ? 1 : 0) * 1 + 242;
			state = next;
			Task result = default;
			return result;
		}

		/// <summary>
		/// Sets countersMatch to true before the counter type is known, then maps the type to one
		/// of four following steps.
		/// </summary>
		private static bool ReadCounterType(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			bool trueValue = true;
			countersMatch = trueValue;
			StreamOutputCounters.CounterType type = outputCounters.getCounterType();
			counterType = type;
			// next is the type value minus 1. Values 0 to 2 stay as they are, while any other
			// value becomes 3, including -1, which is above 2 as a uint.
			int next = (int)counterType - 1;
			// For example, type value 2 gives 1 and state 215. Type value 0 gives -1, which
			// becomes -1 - (-4) = 3 and state 217.
			next = next - (next - 3) * ((uint)next > 2u ? 1 : 0) + 214;
			state = next;
			bool value = default;
			return value;
		}

		/// <summary>
		/// This path ends by throwing closure.ex; neither index is read.
		/// </summary>
		private static void RethrowStreamError(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref fa closure,
			ref object lockObject,
			LaController self,
			ulong entityId,
			ushort firstIndex,
			ushort secondIndex
		) => throw closure.ex;

		/// <summary>
		/// Starts the input scan at index 0 and goes to step 150; no other ref is changed.
		/// </summary>
		private static IEnumerable<IAvdeccConnection> ResetInputIndex(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref fb closure,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> streamPairs,
			ref ControlledEntityGuard entity,
			ref ushort inputIndex,
			ref StreamInputConnectionInfo connectionInfo,
			ref ulong inputFormat,
			ref ushort outputIndex,
			ref ulong outputFormat,
			ref StreamIdentificationSet.StreamIdentificationSetEnumerator outputConnections,
			ref StreamIdentification outputConnection,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator pairEnumerator,
			ref StreamIdentification talkerStream,
			ref StreamIdentification listenerStream,
			ref AvdeccConnectionType connectionType,
			ref StreamIdentification primaryStream,
			ref StreamIdentification secondaryStream,
			ref Action<la.avdecc.controller.ControlledEntity, ushort, LocalEntity.ControlStatus> controlHandler,
			ref object lockObject,
			LaController self,
			ulong entityId,
			la.avdecc.controller.Controller controller,
			bool option
		)
		{
			inputIndex = 0;
			state = 150;
			IEnumerable<IAvdeccConnection> result = default;
			return result;
		}

		/// <summary>
		/// Returns the controller's entity ID with exitMode 0, or 0 when _controller is null, so
		/// this read never dereferences a missing controller.
		/// </summary>
		private static ulong GetControllerEntityId(ref int state, ref int exitMode, ref int exitTarget, LaController self)
		{
			// _controller is read once into a local, so the null check and the ID call use the
			// same reference.
			la.avdecc.controller.Controller controller = self._controller;
			if (controller == null)
			{
				long none = 0L;
				exitMode = 0;
				return (ulong)none;
			}
			ulong id = controller.getControllerEID().getValue();
			exitMode = 0;
			return id;
		}

		private static bool NextCounterStream(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			outputIndex = (ushort)(outputIndex + 1);
			// An index below the talker source count gives 1*-19+209 = 190; at or past it gives
			// 209. This is the same test as CheckOutputIndex, run after the increment, and the
			// ushort wraps from 65535 to 0.
			int next = (outputIndex < entity.getEntity().getTalkerStreamSources() ? 1 : 0) * -19 + 209;
			state = next;
			bool value = default;
			return value;
		}

		/// <summary>
		/// Starts the output scan at index 0 and goes to step 161.
		/// </summary>
		private static IEnumerable<IAvdeccConnection> ResetOutputIndex(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref fb closure,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> streamPairs,
			ref ControlledEntityGuard entity,
			ref ushort inputIndex,
			ref StreamInputConnectionInfo connectionInfo,
			ref ulong inputFormat,
			ref ushort outputIndex,
			ref ulong outputFormat,
			ref StreamIdentificationSet.StreamIdentificationSetEnumerator outputConnections,
			ref StreamIdentification outputConnection,
			ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator pairEnumerator,
			ref StreamIdentification talkerStream,
			ref StreamIdentification listenerStream,
			ref AvdeccConnectionType connectionType,
			ref StreamIdentification primaryStream,
			ref StreamIdentification secondaryStream,
			ref Action<la.avdecc.controller.ControlledEntity, ushort, LocalEntity.ControlStatus> controlHandler,
			ref object lockObject,
			LaController self,
			ulong entityId,
			la.avdecc.controller.Controller controller,
			bool option
		)
		{
			outputIndex = 0;
			state = 161;
			IEnumerable<IAvdeccConnection> result = default;
			return result;
		}

		private static bool CompareStartStopCounts(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			// countersMatch is true only when the start and stop counts are equal. For example, 5
			// and 5 give true, while 6 starts against 5 stops give false. The next step is 205 in
			// both cases.
			bool equal = startCount == stopCount;
			countersMatch = equal;
			state = 205;
			bool value = default;
			return value;
		}

		private static bool CheckOutputIndex(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			// Tests outputIndex without advancing it. In range gives 190; out of range gives 209,
			// which includes an entity with no talker sources at index 0.
			int next = (outputIndex < entity.getEntity().getTalkerStreamSources() ? 1 : 0) * -19 + 209;
			state = next;
			bool value = default;
			return value;
		}

		private static void EnableModelCache(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref bool? wasOnline,
			ref bool? cacheEnabled,
			ref List<SafeControllerObserver>.Enumerator observers,
			ref ControllerObserver observer,
			ref ApplicationException startupException,
			LaController self,
			string name
		)
		{
			// The model cache is enabled on the controller before the observer list enumerator is
			// taken.
			self._controller.enableEntityModelCache();

			// List<T>.Enumerator is a struct; keeping it in the ref parameter means MoveNext in
			// later steps advances this one copy rather than a fresh one.
			List<SafeControllerObserver>.Enumerator enumerator = self._controllerObservers.GetEnumerator();
			observers = enumerator;
			state = 41;
		}

		private static void CheckValueFailure(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref fe closure,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			LaController self,
			ulong entityId,
			ushort index,
			ulong value
		)
		{
			// A non-null closure.ex gives noError 0 and state 234; a null ex gives state 235.
			int noError = closure.ex != null ? 0 : 1;
			int next = noError * 1 + 234;
			state = next;
		}

		/// <summary>
		/// Prepares and sends the start of a memory-object upload, then blocks for up to 25000 ms
		/// waiting for the request's wait handle to be signaled.
		/// </summary>
		private static Task StartMemoryUpload(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			ref ff upload,
			ref fh request,
			ref UniqueIdentifier targetId,
			ref int timeoutMs,
			ref object lockObject,
			LaController self,
			ulong entityId,
			FirmwareUpgradeMemoryObject descriptor,
			byte[] bytes,
			IProgress<FirmwareUpgradeProgressData> progress,
			CancellationToken cancellationToken
		)
		{
			// A new request object with a fresh, unsignaled AutoResetEvent is built for each
			// upload, so a signal on another upload's event cannot release this wait.
			fh newRequest = new fh();
			request = newRequest;
			request.acu = upload;
			request.startUploadWaitHandle = new AutoResetEvent(false);
			UniqueIdentifier id = new UniqueIdentifier(request.acu.entityId);
			targetId = id;
			request.ex = null;
			// Progress 0.0 in the BeginUploadForFirmwareUpgrade state is reported before the start
			// command is sent.
			request.acu.progressHandle.Report(
				new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.BeginUploadForFirmwareUpgrade, 0.0f)
			);
			// The status is preset to INTERNAL_ERROR, so if the wait ends without anything
			// overwriting it, the later SUCCESS check in CheckUploadStarted fails.
			request.startUploadMemoryStatus = LocalEntity.AemCommandStatus.INTERNAL_ERROR;
			// Sends the start command with the descriptor index and the byte count of the image as
			// a ulong; request.acv is passed as the last argument.
			self._controller.startUploadMemoryObjectOperation(
				targetId,
				request.acu.descriptor.DescriptorIndex,
				(ulong)request.acu.bytes.Length,
				request.acv
			);
			int timeout = 25000; // 25秒
			timeoutMs = timeout;
			// WaitOne blocks the calling thread. A signal within the timeout gives 1*1+238 = 239;
			// a timeout gives 238.
			int next = (request.startUploadWaitHandle.WaitOne(timeoutMs) ? 1 : 0) * 1 + 238;
			state = next;
			Task result = default;
			return result;
		}

		private static bool CheckInputNotConnected(
			ref int state,
			ref int exitMode,
			ref int exitTarget,
			Exception exception,
			ref ControlledEntityGuard entity,
			ref bool result,
			ref ushort inputIndex,
			ref DefaultInterpolatedStringHandler message,
			ref object lockObject,
			ref ushort outputIndex,
			ref StreamOutputCounters outputCounters,
			ref bool countersMatch,
			ref StreamOutputCounters.CounterType counterType,
			ref StreamOutputCountersMilan12 milanCounters,
			ref uint milanStartCount,
			ref uint milanStopCount,
			ref StreamOutputCounters17221 ieeeCounters,
			ref uint startCount,
			ref uint stopCount,
			ref StreamOutputCountersMilanSignalPresence signalPresenceCounters,
			ref uint signalStartCount,
			ref uint signalStopCount,
			ref DefaultInterpolatedStringHandler detail,
			la.avdecc.controller.Controller controller,
			ulong entityId,
			LaController self
		)
		{
			// Reads the sink connection state for input inputIndex. NOT_CONNECTED gives 1*1+186 =
			// 187; any other state gives 186.
			int next =
				(
					entity.getSinkConnectionInformation(inputIndex).state == StreamInputConnectionInfo.State.NOT_CONNECTED
						? 1
						: 0
				) * 1 + 186;
			state = next;
			bool value = default;
			return value;
		}
	}
}
