/*
 * Nested DefaultedObserver passes controller observer notifications between managed and native
 * code in both directions. Each public override sends its notification to a native entry point in
 * avdeccControllerPINVOKE. It first asks SwigDerivedClassHasMethod which of two entry points to
 * use, and afterwards rethrows any exception left pending by the native call. The private
 * SwigDirectorMethod handlers go the other way: they take raw pointers, wrap them in proxy
 * objects, and call the handler of the matching name on this instance. The instance's swigCPtr
 * handle is the first argument to every native call, and getCPtr is how other code obtains that
 * handle for a given observer.
 */
using la.avdecc;
using la.avdecc.entity;
using la.avdecc.entity.model;

using System;

namespace la.avdecc.controller
{
    public partial class Controller : ControllerSubject, VirtualControlledEntityInterface
    {
        public partial class DefaultedObserver : Controller.Observer
        {
            /// <summary>
            /// Gives native calls a handle for a DefaultedObserver. A HandleRef pairs the managed
            /// wrapper with its pointer, so the garbage collector keeps the wrapper reachable until
            /// the interop call that receives it returns.
            /// </summary>
            internal static System.Runtime.InteropServices.HandleRef getCPtr(DefaultedObserver obj)
            {
                // A null observer becomes a HandleRef holding a null wrapper and IntPtr.Zero, so
                // the native side receives a zero pointer and C# never dereferences null. Any
                // other observer returns its stored swigCPtr unchanged.
                return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
            }

            /// <summary>
            /// Forwards an input jack name change. Controller, ControlledEntity and
            /// AvdeccFixedString are turned into native handles by their own getCPtr helpers, while
            /// the two UInt16 values cross unchanged and keep their order.
            /// </summary>
            public override void onJackInputNameChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, UInt16 arg3, la.avdecc.entity.model.AvdeccFixedString arg4)
            {
                // The check receives only the method name and this type array, so both must mirror
                // the override's signature exactly and in order. A match sends the call to the
                // entry point ending in SwigExplicitDefaultedObserver, otherwise the plain one is
                // used. Both branches receive identical arguments, with swigCPtr first.
                if (SwigDerivedClassHasMethod("onJackInputNameChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(UInt16), typeof(la.avdecc.entity.model.AvdeccFixedString) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onJackInputNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onJackInputNameChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
                // An exception recorded during either native call is taken with Retrieve and
                // thrown here, so it reaches the caller of this override. Nothing else in this
                // method surfaces it.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Output jack counterpart of the input jack method above. The argument order and
            /// conversions are identical; only the native entry names differ.
            /// </summary>
            public override void onJackOutputNameChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, UInt16 arg3, la.avdecc.entity.model.AvdeccFixedString arg4)
            {
                // This type array is the same as the one for onJackInputNameChanged, so only the
                // name string tells the two lookups apart. A method copied from the other one
                // needs its string changed, or the check answers for the wrong method.
                if (SwigDerivedClassHasMethod("onJackOutputNameChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(UInt16), typeof(la.avdecc.entity.model.AvdeccFixedString) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onJackOutputNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onJackOutputNameChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
                // Runs after whichever branch was taken, so a pending native error is raised
                // whether the explicit or the plain entry point ran.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards a memory object name change. SwigDirectorMethodonMemoryObjectNameChanged
            /// further down calls this override with wrappers it builds from raw pointers, so the
            /// managed entry from native code and this forwarding path meet here.
            /// </summary>
            public override void onMemoryObjectNameChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, UInt16 arg3, la.avdecc.entity.model.AvdeccFixedString arg4){
                // The name and type list here must agree with this override's parameters:
                // Controller, ControlledEntity, two UInt16 values and AvdeccFixedString.
                if (SwigDerivedClassHasMethod("onMemoryObjectNameChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(UInt16), typeof(la.avdecc.entity.model.AvdeccFixedString) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMemoryObjectNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMemoryObjectNameChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
                // Same pending-exception rethrow as every other forwarding override, placed after
                // the native call so errors from either branch surface here.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards new stream input counters. The StreamInputCounters wrapper is passed as the
            /// handle from StreamInputCounters.getCPtr, and the UInt16 before it crosses by value.
            /// </summary>
            public override void onStreamInputCountersChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, StreamInputCounters arg3)
            {
                // The four-element array ends with StreamInputCounters, which separates this
                // lookup's signature from the output counters one below.
                if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(StreamInputCounters) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, StreamInputCounters.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputCountersChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, StreamInputCounters.getCPtr(arg3));
                // Rethrows any native error left pending by the counters call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Output-side counterpart of onStreamInputCountersChanged, using StreamOutputCounters
            /// and its getCPtr in place of the input counters type.
            /// </summary>
            public override void onStreamOutputCountersChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, StreamOutputCounters arg3)
            {
                // The lookup uses StreamOutputCounters as the last type. Keep it in step with the
                // parameter if that type is ever changed.
                if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(StreamOutputCounters) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, StreamOutputCounters.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputCountersChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, StreamOutputCounters.getCPtr(arg3));
                // Pending native errors from the output counters call surface here.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards clock domain counters in the same shape as the stream counters methods:
            /// controller, entity, one UInt16 value, then a counters wrapper converted with
            /// ClockDomainCounters.getCPtr.
            /// </summary>
            public override void onClockDomainCountersChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, ClockDomainCounters arg3){
                // The type list ends with ClockDomainCounters, the only point where this check
                // differs from the stream counters checks.
                if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(ClockDomainCounters) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onClockDomainCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, ClockDomainCounters.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onClockDomainCountersChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, ClockDomainCounters.getCPtr(arg3));
                // Throws whatever the native clock domain call left pending.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards AVB interface counters. The UInt16 crosses unchanged and the
            /// AvbInterfaceCounters wrapper crosses as its native handle.
            /// </summary>
            public override void onAvbInterfaceCountersChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, AvbInterfaceCounters arg3)
            {
                // Name and four types must match this override exactly for the check to answer for
                // it.
                if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(AvbInterfaceCounters) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, AvbInterfaceCounters.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, AvbInterfaceCounters.getCPtr(arg3));
                // Surfaces any pending native error after the counters call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards changed AVB interface information. The AvbInterfaceInfo wrapper from
            /// la.avdecc.entity.model is passed as its handle, and the UInt16 before it passes by
            /// value.
            /// </summary>
            public override void onAvbInterfaceInfoChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, la.avdecc.entity.model.AvbInterfaceInfo arg3)
            {
                // The fully qualified AvbInterfaceInfo type in this array must name the same type
                // as the parameter.
                if (SwigDerivedClassHasMethod("onAvbInterfaceInfoChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(la.avdecc.entity.model.AvbInterfaceInfo) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(arg3));
                // Raises any exception left pending by the interface information call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards entity-level counters. Unlike the descriptor counters methods it has no
            /// UInt16 argument, so its native entry points take three handles after swigCPtr.
            /// </summary>
            public override void onEntityCountersChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, EntityCounters arg2)
            {
                // The three-element type list here reflects that missing index.
                if (SwigDerivedClassHasMethod("onEntityCountersChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(EntityCounters) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), EntityCounters.getCPtr(arg2));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityCountersChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), EntityCounters.getCPtr(arg2));
                // Entity counter errors recorded natively are thrown here.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards an unsolicited counter as a UInt64 passed by value, with no wrapper
            /// conversion. SwigDirectorMethodonAemAecpUnsolicitedCounterChanged below routes native
            /// notifications into this override.
            /// </summary>
            public override void onAemAecpUnsolicitedCounterChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt64 arg2){
                // UInt64 is the only payload type in this lookup, so the array has three entries.
                if (SwigDerivedClassHasMethod("onAemAecpUnsolicitedCounterChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt64) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2);
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedCounterChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2);
                // Any pending native exception from the counter call is thrown after the branch.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards a change in unsolicited registration state as a plain bool.
            /// SwigDirectorMethodonUnsolicitedRegistrationChanged below calls this override.
            /// </summary>
            public override void onUnsolicitedRegistrationChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, bool arg2)
            {
                // The type array ends with bool, matching the parameter that the native entry
                // points take unconverted.
                if (SwigDerivedClassHasMethod("onUnsolicitedRegistrationChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(bool) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2);
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2);
                // Native errors from the registration call surface here.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards compatibility flags. The CompatibilityFlags wrapper crosses as its handle
            /// from CompatibilityFlags.getCPtr.
            /// </summary>
            public override void onCompatibilityFlagsChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, CompatibilityFlags arg2)
            {
                // The lookup names CompatibilityFlags as the third type.
                if (SwigDerivedClassHasMethod("onCompatibilityFlagsChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(CompatibilityFlags) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onCompatibilityFlagsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), CompatibilityFlags.getCPtr(arg2));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onCompatibilityFlagsChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), CompatibilityFlags.getCPtr(arg2));
                // Throws any exception the native compatibility call left pending.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards diagnostics held in the nested ControlledEntity.Diagnostics type, which is
            /// converted with that nested type's own getCPtr.
            /// </summary>
            public override void onDiagnosticsChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, ControlledEntity.Diagnostics arg2)
            {
                // The nested type is written as ControlledEntity.Diagnostics in the array so that
                // it matches the parameter declaration.
                if (SwigDerivedClassHasMethod("onDiagnosticsChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(ControlledEntity.Diagnostics) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onDiagnosticsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), ControlledEntity.Diagnostics.getCPtr(arg2));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onDiagnosticsChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), ControlledEntity.Diagnostics.getCPtr(arg2));
                // Rethrows pending native errors from the diagnostics call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards an identification start. It carries only the controller and entity, so both
            /// native entry points receive swigCPtr plus two handles.
            /// </summary>
            public override void onIdentificationStarted(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1)
            {
                // The two-type array is the smallest in this class and is also used by
                // onEntityAssociationIDChanged below; the name string is what tells the two apart.
                if (SwigDerivedClassHasMethod("onIdentificationStarted", new System.Type[] { typeof(Controller), typeof(ControlledEntity) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStartedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStarted(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1));
                // Pending native errors surface after the identification call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards an association ID change carrying only controller and entity, with no
            /// identifier value. The director path SwigDirectorMethodonAssociationIDChanged below
            /// instead reaches a handler named onAssociationIDChanged.
            /// </summary>
            public override void onEntityAssociationIDChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1)
            {
                // Same two-type signature as onIdentificationStarted, so the method name is the
                // only difference in this check.
                if (SwigDerivedClassHasMethod("onEntityAssociationIDChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityAssociationIDChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityAssociationIDChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1));
                // Throws any exception recorded by the native association call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards a clock source change as two UInt16 values, passed in their original order
            /// with no conversion.
            /// </summary>
            public override void onClockSourceChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, UInt16 arg3)
            {
                // Both UInt16 entries are listed, so the array has four elements.
                if (SwigDerivedClassHasMethod("onClockSourceChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(UInt16) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onClockSourceChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, arg3);
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onClockSourceChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, arg3);
                // Native errors from the clock source call are thrown here.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards a stopped stream input with a single UInt16 after controller and entity.
            /// </summary>
            public override void onStreamInputStopped(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2)
            {
                // The three-element array ends with one UInt16.
                if (SwigDerivedClassHasMethod("onStreamInputStopped", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputStoppedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2);
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputStopped(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2);
                // Pending native exceptions are raised after the stream stop call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards stream dynamic information. The UInt16 passes by value and the
            /// StreamDynamicInfo wrapper passes as its handle.
            /// </summary>
            public override void onStreamInputDynamicInfoChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, la.avdecc.entity.model.StreamDynamicInfo arg3)
            {
                // StreamDynamicInfo is named fully qualified here to match the parameter.
                if (SwigDerivedClassHasMethod("onStreamInputDynamicInfoChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(la.avdecc.entity.model.StreamDynamicInfo) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputDynamicInfoChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamDynamicInfo.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputDynamicInfoChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamDynamicInfo.getCPtr(arg3));
                // Surfaces any error pending from the dynamic information call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards a transit time given as a std.chrono.nanoseconds wrapper. Its handle comes
            /// from std.chrono.nanoseconds.getCPtr, so the duration is passed as a wrapped object,
            /// not a number.
            /// </summary>
            public override void onMaxTransitTimeChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, std.chrono.nanoseconds arg3)
            {
                // The type array names std.chrono.nanoseconds, matching the wrapper parameter.
                if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(std.chrono.nanoseconds) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMaxTransitTimeChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onMaxTransitTimeChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3));
                // Throws a pending native exception from the transit time call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards control values as a ControlValues handle.
            /// SwigDirectorMethodonControlValuesChanged below calls this override with a wrapper it
            /// always creates.
            /// </summary>
            public override void onControlValuesChanged(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, la.avdecc.entity.model.ControlValues arg3)
            {
                // The lookup's final type is ControlValues from la.avdecc.entity.model.
                if (SwigDerivedClassHasMethod("onControlValuesChanged", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(la.avdecc.entity.model.ControlValues) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onControlValuesChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.ControlValues.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onControlValuesChanged(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.ControlValues.getCPtr(arg3));
                // Errors left by the native control values call are thrown here.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards a redundant interface coming online. The nested Entity.InterfaceInformation
            /// wrapper crosses as its handle after the UInt16.
            /// </summary>
            public override void onEntityRedundantInterfaceOnline(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, UInt16 arg2, la.avdecc.entity.Entity.InterfaceInformation arg3)
            {
                // The array uses the fully qualified nested InterfaceInformation type to match the
                // parameter.
                if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOnline", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(UInt16), typeof(la.avdecc.entity.Entity.InterfaceInformation) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnlineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(arg3));
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnline(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(arg3));
                // Raises any exception pending from the interface online call.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Forwards operation progress. The DescriptorType enum is cast to UInt16 because the
            /// native entry points take its numeric value; for example, a member with underlying
            /// value 3 arrives as 3. The two UInt16 values and the float are passed as received.
            /// </summary>
            public override void onOperationProgress(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, la.avdecc.entity.model.DescriptorType arg2, UInt16 arg3, UInt16 arg4, float arg5)
            {
                // The type array lists DescriptorType, not UInt16, because the check looks at the
                // managed signature, not at the cast form sent to native code.
                if (SwigDerivedClassHasMethod("onOperationProgress", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(la.avdecc.entity.model.DescriptorType), typeof(UInt16), typeof(UInt16), typeof(float) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onOperationProgressSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), (UInt16)arg2, arg3, arg4, arg5);
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onOperationProgress(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), (UInt16)arg2, arg3, arg4, arg5);
                // Pending native errors from the progress call surface here.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Completion counterpart of onOperationProgress. It uses the same DescriptorType cast,
            /// with a bool in the last position instead of the float.
            /// </summary>
            public override void onOperationCompleted(la.avdecc.controller.Controller arg0, la.avdecc.controller.ControlledEntity arg1, la.avdecc.entity.model.DescriptorType arg2, UInt16 arg3, UInt16 arg4, bool arg5)
            {
                // The array differs from onOperationProgress only in its final bool entry and its
                // name string.
                if (SwigDerivedClassHasMethod("onOperationCompleted", new System.Type[] { typeof(Controller), typeof(ControlledEntity), typeof(la.avdecc.entity.model.DescriptorType), typeof(UInt16), typeof(UInt16), typeof(bool) }))
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onOperationCompletedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), (UInt16)arg2, arg3, arg4, arg5);
                else
                    avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onOperationCompleted(swigCPtr, Controller.getCPtr(arg0), la.avdecc.controller.ControlledEntity.getCPtr(arg1), (UInt16)arg2, arg3, arg4, arg5);
                // Throws what the native completion call left pending.
                if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Entry point taking raw pointers. A zero controller or entity pointer becomes null,
            /// and any other value is wrapped with false as the second constructor argument. The
            /// two UInt16 values and the UInt64 pass through unchanged.
            /// </summary>
            private void SwigDirectorMethodonMemoryObjectLengthChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, UInt64 arg4)
            {
                onMemoryObjectLengthChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, arg4);
            }

            /// <summary>
            /// Unlike the first two arguments, arg4 is wrapped in an AvdeccFixedString without a
            /// zero check, so a zero pointer still yields a wrapper object. The resulting call goes
            /// to the forwarding override onMemoryObjectNameChanged above unless a subclass
            /// overrides it.
            /// </summary>
            private void SwigDirectorMethodonMemoryObjectNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, global::System.IntPtr arg4)
            {
                onMemoryObjectNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
            }

            /// <summary>
            /// Same shape as the memory object name handler: nullable controller and entity, two
            /// UInt16 values, and a name string wrapped unconditionally.
            /// </summary>
            private void SwigDirectorMethodonClockSourceNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, global::System.IntPtr arg4)
            {
                onClockSourceNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
            }

            /// <summary>
            /// Builds the same three wrappers as the other name handlers before calling
            /// onPtpInstanceNameChanged.
            /// </summary>
            private void SwigDirectorMethodonPtpInstanceNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, global::System.IntPtr arg4)
            {
                onPtpInstanceNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
            }

            /// <summary>
            /// Builds the same wrappers again for onPtpPortNameChanged. Only the target handler
            /// differs from the preceding name handlers.
            /// </summary>
            private void SwigDirectorMethodonPtpPortNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, UInt16 arg3, global::System.IntPtr arg4)
            {
                onPtpPortNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
            }

            /// <summary>
            /// Entity-level name handler with no UInt16 values; arg2 becomes an AvdeccFixedString
            /// even when it is zero.
            /// </summary>
            private void SwigDirectorMethodonEntityNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2)
            {
                onEntityNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), new la.avdecc.entity.model.AvdeccFixedString(arg2, false));
            }

            /// <summary>
            /// Mirrors the entity name handler for the group name, with the same conversion of each
            /// argument.
            /// </summary>
            private void SwigDirectorMethodonEntityGroupNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2)
            {
                onEntityGroupNameChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), new la.avdecc.entity.model.AvdeccFixedString(arg2, false));
            }

            /// <summary>
            /// The UniqueIdentifier pointer gets the same zero-to-null check as controller and
            /// entity. It is the only payload pointer in this class treated that way; string,
            /// values, interface and sampling-rate pointers are always wrapped.
            /// </summary>
            private void SwigDirectorMethodonAssociationIDChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2)
            {
                onAssociationIDChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2 == System.IntPtr.Zero ? null : new UniqueIdentifier(arg2, false));
            }

            /// <summary>
            /// Carries only controller and entity, so null is the only transformation applied
            /// before calling the handler.
            /// </summary>
            private void SwigDirectorMethodonEntityCapabilitiesChanged(global::System.IntPtr arg0, global::System.IntPtr arg1)
            {
                onEntityCapabilitiesChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false));
            }

            /// <summary>
            /// The bool passes through as received. The call reaches the forwarding
            /// onUnsolicitedRegistrationChanged above unless a subclass overrides it.
            /// </summary>
            private void SwigDirectorMethodonUnsolicitedRegistrationChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, bool arg2)
            {
                onUnsolicitedRegistrationChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
            }

            /// <summary>
            /// The UInt64 counter crosses by value with no wrapper, and it lands in the forwarding
            /// override of the same name above unless a subclass overrides it.
            /// </summary>
            private void SwigDirectorMethodonAemAecpUnsolicitedCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt64 arg2)
            {
                onAemAecpUnsolicitedCounterChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
            }

            /// <summary>
            /// Same pointer handling as the other UInt64 counter handlers; only the target handler
            /// differs.
            /// </summary>
            private void SwigDirectorMethodonAemAecpUnsolicitedLossCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt64 arg2)
            {
                onAemAecpUnsolicitedLossCounterChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
            }

            /// <summary>
            /// Converts the controller and entity pointers as elsewhere and passes the timeout
            /// counter value on unchanged.
            /// </summary>
            private void SwigDirectorMethodonAecpTimeoutCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt64 arg2)
            {
                onAecpTimeoutCounterChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
            }

            /// <summary>
            /// Same conversion as the timeout handler, aimed at the retry counter handler.
            /// </summary>
            private void SwigDirectorMethodonAecpRetryCounterChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt64 arg2)
            {
                onAecpRetryCounterChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
            }

            /// <summary>
            /// One UInt16 follows the two nullable wrappers; no payload object is built.
            /// </summary>
            private void SwigDirectorMethodonStreamOutputStopped(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2)
            {
                onStreamOutputStopped(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2);
            }

            /// <summary>
            /// SamplingRate receives true as its second constructor argument. It is the only
            /// wrapper built in this class that does; every other one gets false. It is also
            /// created without a zero check.
            /// </summary>
            private void SwigDirectorMethodonAudioUnitSamplingRateChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, global::System.IntPtr arg3)
            {
                onAudioUnitSamplingRateChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.SamplingRate(arg3, true));
            }

            /// <summary>
            /// The ControlValues wrapper is created even for a zero pointer. The call goes to the
            /// forwarding onControlValuesChanged above unless a subclass overrides it.
            /// </summary>
            private void SwigDirectorMethodonControlValuesChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, global::System.IntPtr arg3)
            {
                onControlValuesChanged(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.ControlValues(arg3, false));
            }

            /// <summary>
            /// InterfaceInformation is wrapped unconditionally. Without a subclass override, the
            /// resulting call runs the forwarding onEntityRedundantInterfaceOnline above, which
            /// sends the same objects back to native code.
            /// </summary>
            private void SwigDirectorMethodonEntityRedundantInterfaceOnline(global::System.IntPtr arg0, global::System.IntPtr arg1, UInt16 arg2, global::System.IntPtr arg3)
            {
                onEntityRedundantInterfaceOnline(arg0 == System.IntPtr.Zero ? null : new Controller(arg0, false), arg1 == System.IntPtr.Zero ? null : new ControlledEntity(arg1, false), arg2, new la.avdecc.entity.Entity.InterfaceInformation(arg3, false));
            }
        }
    }
}
