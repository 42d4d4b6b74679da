/*
 * Forwards native observer callbacks for a controller so that C# code can receive notifications
 * about interface state, counters, operations, clock chains and diagnostics for a controlled
 * entity. Each override picks one of two native entry points. When a derived C# class overrides
 * the same method, it uses the explicit entry point, so an override that calls base reaches the
 * native implementation instead of dispatching back into itself. Proxy arguments cross the
 * boundary as native pointers from getCPtr, numbers cross unchanged, and enums cross as int. Calls
 * that pass a proxy object besides the controller and entity then rethrow any exception the native
 * side left pending.
 */
namespace la.avdecc.controller {
public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {
	public partial class DefaultedObserver : Controller.Observer {
		/// <summary>
		/// Reports new interface info for the interface index in arg2, with arg3 passed as a native
		/// pointer. As with every method here, the same native callback is reached either way; the
		/// branch only decides whether native dispatch may route back into a C# override.
		/// </summary>
		public override void onAvbInterfaceInfoChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.AvbInterfaceInfo arg3) {
			// The method name and swigMethodTypes46 together identify the overload, so only a
			// derived method with this exact parameter list counts as an override. An overload
			// with other parameter types leaves the ordinary entry point in use.
			if (SwigDerivedClassHasMethod("onAvbInterfaceInfoChanged", swigMethodTypes46))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(arg3));
			// Runs after either branch. If the native side queued an exception during the call, it
			// is retrieved and thrown here so the caller sees it, instead of it staying pending
			// until some later wrapper checks.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Has the same two-way dispatch as the interface info callback, for a path change on
		/// interface arg2, and checks against swigMethodTypes47. The AsPath argument crosses only
		/// as its native pointer.
		/// </summary>
		public override void onAsPathChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.AsPath arg3) {
			if (SwigDerivedClassHasMethod("onAsPathChanged", swigMethodTypes47))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAsPathChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AsPath.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAsPathChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AsPath.getCPtr(arg3));
			// Rethrows any exception the native side left pending while it handled the AsPath
			// pointer.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The link status enum is cast to int, so the C# and native enumerations must keep
		/// identical numbering or the callee will see a different status. Only numbers and the two
		/// leading proxies are passed, and no pending-exception check follows this call.
		/// </summary>
		public override void onAvbInterfaceLinkStatusChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ControlledEntity.InterfaceLinkStatus arg3) {
			if (SwigDerivedClassHasMethod("onAvbInterfaceLinkStatusChanged", swigMethodTypes48))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, (int)arg3);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, (int)arg3);
		}

		/// <summary>
		/// Entity-wide counters take no descriptor index, unlike the interface, clock domain and
		/// stream counter callbacks below. So only the controller, entity and counters pointers
		/// follow the observer pointer.
		/// </summary>
		public override void onEntityCountersChanged(Controller arg0, ControlledEntity arg1, EntityCounters arg2) {
			if (SwigDerivedClassHasMethod("onEntityCountersChanged", swigMethodTypes49))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), EntityCounters.getCPtr(arg2));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), EntityCounters.getCPtr(arg2));
			// Surfaces any exception the native side raised while handling the EntityCounters
			// pointer.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Counters for the interface index in arg2 use the same index-plus-pointer shape as the
		/// clock domain and stream counter callbacks that follow. Each of those has its own
		/// swigMethodTypes entry, from 50 to 53.
		/// </summary>
		public override void onAvbInterfaceCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, AvbInterfaceCounters arg3) {
			if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", swigMethodTypes50))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, AvbInterfaceCounters.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, AvbInterfaceCounters.getCPtr(arg3));
			// Rethrows a pending native exception, as it does after every call that passes a
			// counters proxy.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The clock domain index in arg2 passes by value, and the ClockDomainCounters proxy passes
		/// by native pointer.
		/// </summary>
		public override void onClockDomainCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ClockDomainCounters arg3) {
			if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", swigMethodTypes51))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onClockDomainCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, ClockDomainCounters.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onClockDomainCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, ClockDomainCounters.getCPtr(arg3));
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Input-stream counters for the stream index in arg2 follow the same pointer path as the
		/// other counter callbacks.
		/// </summary>
		public override void onStreamInputCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, StreamInputCounters arg3) {
			if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", swigMethodTypes52))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamInputCounters.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamInputCounters.getCPtr(arg3));
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unlike the other counter types, the output-stream counters type is reached through the
		/// la.avdecc.entity.model namespace. It still passes as a native pointer in the same way.
		/// </summary>
		public override void onStreamOutputCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.StreamOutputCounters arg3) {
			if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", swigMethodTypes53))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamOutputCounters.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamOutputCounters.getCPtr(arg3));
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// arg3 is a plain ulong handed to native code unchanged, and no C# code reads or masks it.
		/// With no extra proxy argument, the method returns straight after the native call without
		/// an exception check.
		/// </summary>
		public override void onStreamOutputSignalPresenceChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ulong arg3) {
			if (SwigDerivedClassHasMethod("onStreamOutputSignalPresenceChanged", swigMethodTypes54))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3);
		}

		/// <summary>
		/// Two ushort indices and a ulong length all pass by value. There is no pending-exception
		/// check, which matches the other callbacks whose extra arguments are only numbers.
		/// </summary>
		public override void onMemoryObjectLengthChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, ulong arg4) {
			if (SwigDerivedClassHasMethod("onMemoryObjectLengthChanged", swigMethodTypes55))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMemoryObjectLengthChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, arg4);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMemoryObjectLengthChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, arg4);
		}

		/// <summary>
		/// Only the stream port index accompanies this notification, so the override gets no
		/// mapping data. Code that handles it must read the mappings from the entity in arg1
		/// itself.
		/// </summary>
		public override void onStreamPortInputAudioMappingsChanged(Controller arg0, ControlledEntity arg1, ushort arg2) {
			if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsChanged", swigMethodTypes56))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// This mirrors the input-mappings callback for output stream ports. The dispatch test uses
		/// swigMethodTypes57, so an override of one of the pair does not change how the other
		/// dispatches.
		/// </summary>
		public override void onStreamPortOutputAudioMappingsChanged(Controller arg0, ControlledEntity arg1, ushort arg2) {
			if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsChanged", swigMethodTypes57))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// The descriptor type is cast to int like the link status. The float progress value in
		/// arg5 passes straight through, and this side does no range checking on it.
		/// </summary>
		public override void onOperationProgress(Controller arg0, ControlledEntity arg1, la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, float arg5) {
			if (SwigDerivedClassHasMethod("onOperationProgress", swigMethodTypes58))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onOperationProgressSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onOperationProgress(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
		}

		/// <summary>
		/// Ends the operation that onOperationProgress reports on, using the same descriptor type,
		/// index and operation id arguments. The bool in arg5 carries the outcome as a plain value.
		/// </summary>
		public override void onOperationCompleted(Controller arg0, ControlledEntity arg1, la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, bool arg5) {
			if (SwigDerivedClassHasMethod("onOperationCompleted", swigMethodTypes59))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onOperationCompletedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onOperationCompleted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
		}

		/// <summary>
		/// The clock chain passes as the native pointer of the MediaClockChainDeque proxy, so the
		/// native side works on the object that the proxy wraps.
		/// </summary>
		public override void onMediaClockChainChanged(Controller arg0, ControlledEntity arg1, ushort arg2, MediaClockChainDeque arg3) {
			if (SwigDerivedClassHasMethod("onMediaClockChainChanged", swigMethodTypes60))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMediaClockChainChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, MediaClockChainDeque.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMediaClockChainChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, MediaClockChainDeque.getCPtr(arg3));
			// Rethrows a pending native exception raised while handling the chain pointer.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The transit time arrives as a std.chrono.nanoseconds proxy rather than a number. It
		/// crosses as a pointer, so a pending-exception check follows, unlike the numeric
		/// callbacks.
		/// </summary>
		public override void onMaxTransitTimeChanged(Controller arg0, ControlledEntity arg1, ushort arg2, std.chrono.nanoseconds arg3) {
			if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes61))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMaxTransitTimeChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMaxTransitTimeChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3));
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// This is the only callback here whose second extra argument is a UniqueIdentifier proxy
		/// rather than an index. Both it and the fixed string cross as native pointers.
		/// </summary>
		public override void onSystemUniqueIDChanged(Controller arg0, ControlledEntity arg1, UniqueIdentifier arg2, la.avdecc.entity.model.AvdeccFixedString arg3) {
			if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes62))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onSystemUniqueIDChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), UniqueIdentifier.getCPtr(arg2), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onSystemUniqueIDChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), UniqueIdentifier.getCPtr(arg2), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
			// Rethrows any exception left pending while the identifier or string pointer was
			// handled.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The reference info for the index in arg2 passes as a native pointer from the entity
		/// model namespace.
		/// </summary>
		public override void onMediaClockReferenceInfoChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.MediaClockReferenceInfo arg3) {
			if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes63))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(arg3));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(arg3));
			// Surfaces a pending native exception raised by the reference info call.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The retry counter is a ulong value. This callback and the other AECP counter callbacks
		/// that pass only a ulong share one shape and skip the exception check.
		/// </summary>
		public override void onAecpRetryCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
			if (SwigDerivedClassHasMethod("onAecpRetryCounterChanged", swigMethodTypes64))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAecpRetryCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAecpRetryCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// Uses the same value-only shape as the retry counter callback, with its own
		/// swigMethodTypes65 entry, so the two can be overridden independently.
		/// </summary>
		public override void onAecpTimeoutCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
			if (SwigDerivedClassHasMethod("onAecpTimeoutCounterChanged", swigMethodTypes65))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// The unexpected-response count passes by value through the same two-way dispatch.
		/// </summary>
		public override void onAecpUnexpectedResponseCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
			if (SwigDerivedClassHasMethod("onAecpUnexpectedResponseCounterChanged", swigMethodTypes66))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// The average time is a std.chrono.milliseconds proxy. That makes this the one AECP
		/// statistics callback that passes a pointer and checks for a pending exception.
		/// </summary>
		public override void onAecpResponseAverageTimeChanged(Controller arg0, ControlledEntity arg1, std.chrono.milliseconds arg2) {
			if (SwigDerivedClassHasMethod("onAecpResponseAverageTimeChanged", swigMethodTypes67))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), std.chrono.milliseconds.getCPtr(arg2));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), std.chrono.milliseconds.getCPtr(arg2));
			// Rethrows any exception the native side queued while handling the milliseconds
			// pointer.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The unsolicited counter for AEM passes as a ulong, and the dispatch test uses
		/// swigMethodTypes68.
		/// </summary>
		public override void onAemAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
			if (SwigDerivedClassHasMethod("onAemAecpUnsolicitedCounterChanged", swigMethodTypes68))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// The matching loss counter for AEM takes the same value-only path as the unsolicited
		/// counter.
		/// </summary>
		public override void onAemAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
			if (SwigDerivedClassHasMethod("onAemAecpUnsolicitedLossCounterChanged", swigMethodTypes69))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedLossCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// The MVU unsolicited counter follows the AEM pair exactly, differing only in its native
		/// entry points and swigMethodTypes70.
		/// </summary>
		public override void onMvuAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
			if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedCounterChanged", swigMethodTypes70))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// The MVU loss counter is the last value-only callback, with its dispatch keyed on
		/// swigMethodTypes71.
		/// </summary>
		public override void onMvuAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
			if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedLossCounterChanged", swigMethodTypes71))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
		}

		/// <summary>
		/// The diagnostics proxy crosses as its native pointer, giving the native callback access
		/// to the object the proxy wraps.
		/// </summary>
		public override void onDiagnosticsChanged(Controller arg0, ControlledEntity arg1, ControlledEntity.Diagnostics arg2) {
			if (SwigDerivedClassHasMethod("onDiagnosticsChanged", swigMethodTypes72))
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onDiagnosticsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), ControlledEntity.Diagnostics.getCPtr(arg2));
			else
				avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onDiagnosticsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), ControlledEntity.Diagnostics.getCPtr(arg2));
			// Rethrows any exception the native side left pending while it handled the diagnostics
			// pointer.
			if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The native observer is created first and handed to the chained constructor with true. In
		/// SWIG proxies, that flag marks the C# wrapper as owner of the native object. Construction
		/// must finish before any callback can be routed, because every method above passes
		/// swigCPtr.
		/// </summary>
		public DefaultedObserver() : this(avdeccControllerPINVOKE.new_la_avdecc_controller_Controller_DefaultedObserver(), true) {
			// Connects the director only after swigCPtr exists. This links the native observer's
			// virtual calls to this C# object, so native notifications can reach the overrides
			// defined here or in a derived class.
			SwigDirectorConnect();
		}
	}
}

}
