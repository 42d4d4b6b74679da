/*
 * Wires the managed DefaultedObserver to its native counterpart, so that native notifications
 * reach only the callbacks that a derived class overrides. SwigDirectorConnect uses
 * SwigDerivedClassHasMethod, through reflection, to test the runtime type for an override of each
 * of 73 callbacks. It builds a delegate for each override it finds and hands every delegate field,
 * by position, to one native connect call. When native code invokes one of those delegates, the
 * matching SwigDirectorMethod translator turns raw pointers and integers into managed wrappers and
 * enum values, then calls the overridable on... method.
 */
using System.Linq;

namespace la.avdecc.controller {

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {
    /// <summary>
    ///  Helper observer class to use if not all the events are required in the observer Implementation.<br/>
    ///  Otherwise simply inherit Controller::Observer directly.<br/>
    /// </summary>
    /// <remarks>
    ///  Be careful when adding a state to an entity you won't have notification since the entity was not added yet, so the state notification will appear before the entity onXXX notification. This could be easily fixed with an unordered list that could be refreshed on updateEntity to avoid double calls, but it's like this and if you need the complete information for an entity, you can still use Controller::getControlledEntity.
    /// </remarks>
    public partial class DefaultedObserver : Controller.Observer {
      /// <summary>
      /// Must run before native code can raise any notification, because until the connect call at
      /// the end no delegate reaches the native side. Each callback follows the same two-line
      /// pattern: test for an override using the name and the parameter-type array with the same
      /// index, then store a delegate that targets the private translator of the same name.
      /// Callbacks that are not overridden leave their swigDelegateN field unassigned by this
      /// method. For example, a subclass that overrides only onEntityOnline gets just swigDelegate2
      /// created here.
      /// </summary>
      private void SwigDirectorConnect() {
        // The name string is matched literally against method names by reflection, so renaming a
        // callback without updating this string silently stops that callback from being connected.
        if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDefaultedObserver_0(SwigDirectorMethodonTransportError);
        if (SwigDerivedClassHasMethod("onEntityQueryError", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDefaultedObserver_1(SwigDirectorMethodonEntityQueryError);
        // Index 2 is shared by swigMethodTypes2, SwigDelegateDefaultedObserver_2, swigDelegate2
        // and the third argument of the connect call below. All four must keep the same index, or
        // the override test, the delegate type and the native slot fall out of step.
        if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDefaultedObserver_2(SwigDirectorMethodonEntityOnline);
        if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDefaultedObserver_3(SwigDirectorMethodonEntityOffline);
        if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOnline", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDefaultedObserver_4(SwigDirectorMethodonEntityRedundantInterfaceOnline);
        if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOffline", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDefaultedObserver_5(SwigDirectorMethodonEntityRedundantInterfaceOffline);
        if (SwigDerivedClassHasMethod("onEntityCapabilitiesChanged", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDefaultedObserver_6(SwigDirectorMethodonEntityCapabilitiesChanged);
        if (SwigDerivedClassHasMethod("onEntityAssociationIDChanged", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDefaultedObserver_7(SwigDirectorMethodonEntityAssociationIDChanged);
        if (SwigDerivedClassHasMethod("onGptpChanged", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDefaultedObserver_8(SwigDirectorMethodonGptpChanged);
        if (SwigDerivedClassHasMethod("onUnsolicitedRegistrationChanged", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDefaultedObserver_9(SwigDirectorMethodonUnsolicitedRegistrationChanged);
        if (SwigDerivedClassHasMethod("onCompatibilityChanged", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDefaultedObserver_10(SwigDirectorMethodonCompatibilityChanged);
        if (SwigDerivedClassHasMethod("onIdentificationStarted", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDefaultedObserver_11(SwigDirectorMethodonIdentificationStarted);
        if (SwigDerivedClassHasMethod("onIdentificationStopped", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDefaultedObserver_12(SwigDirectorMethodonIdentificationStopped);
        if (SwigDerivedClassHasMethod("onStreamInputConnectionChanged", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDefaultedObserver_13(SwigDirectorMethodonStreamInputConnectionChanged);
        if (SwigDerivedClassHasMethod("onStreamOutputConnectionsChanged", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDefaultedObserver_14(SwigDirectorMethodonStreamOutputConnectionsChanged);
        if (SwigDerivedClassHasMethod("onAcquireStateChanged", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDefaultedObserver_15(SwigDirectorMethodonAcquireStateChanged);
        if (SwigDerivedClassHasMethod("onLockStateChanged", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDefaultedObserver_16(SwigDirectorMethodonLockStateChanged);
        if (SwigDerivedClassHasMethod("onStreamInputFormatChanged", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDefaultedObserver_17(SwigDirectorMethodonStreamInputFormatChanged);
        if (SwigDerivedClassHasMethod("onStreamOutputFormatChanged", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDefaultedObserver_18(SwigDirectorMethodonStreamOutputFormatChanged);
        if (SwigDerivedClassHasMethod("onStreamInputDynamicInfoChanged", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDefaultedObserver_19(SwigDirectorMethodonStreamInputDynamicInfoChanged);
        if (SwigDerivedClassHasMethod("onStreamOutputDynamicInfoChanged", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDefaultedObserver_20(SwigDirectorMethodonStreamOutputDynamicInfoChanged);
        // Name-change callbacks take up indices 21 through 37, one for each kind of descriptor,
        // and all of them follow the same override-test pattern as the state callbacks above.
        if (SwigDerivedClassHasMethod("onEntityNameChanged", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDefaultedObserver_21(SwigDirectorMethodonEntityNameChanged);
        if (SwigDerivedClassHasMethod("onEntityGroupNameChanged", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDefaultedObserver_22(SwigDirectorMethodonEntityGroupNameChanged);
        if (SwigDerivedClassHasMethod("onConfigurationNameChanged", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDefaultedObserver_23(SwigDirectorMethodonConfigurationNameChanged);
        if (SwigDerivedClassHasMethod("onAudioUnitNameChanged", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDefaultedObserver_24(SwigDirectorMethodonAudioUnitNameChanged);
        if (SwigDerivedClassHasMethod("onStreamInputNameChanged", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDefaultedObserver_25(SwigDirectorMethodonStreamInputNameChanged);
        if (SwigDerivedClassHasMethod("onStreamOutputNameChanged", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDefaultedObserver_26(SwigDirectorMethodonStreamOutputNameChanged);
        if (SwigDerivedClassHasMethod("onJackInputNameChanged", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDefaultedObserver_27(SwigDirectorMethodonJackInputNameChanged);
        if (SwigDerivedClassHasMethod("onJackOutputNameChanged", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDefaultedObserver_28(SwigDirectorMethodonJackOutputNameChanged);
        if (SwigDerivedClassHasMethod("onAvbInterfaceNameChanged", swigMethodTypes29))
          swigDelegate29 = new SwigDelegateDefaultedObserver_29(SwigDirectorMethodonAvbInterfaceNameChanged);
        if (SwigDerivedClassHasMethod("onClockSourceNameChanged", swigMethodTypes30))
          swigDelegate30 = new SwigDelegateDefaultedObserver_30(SwigDirectorMethodonClockSourceNameChanged);
        if (SwigDerivedClassHasMethod("onMemoryObjectNameChanged", swigMethodTypes31))
          swigDelegate31 = new SwigDelegateDefaultedObserver_31(SwigDirectorMethodonMemoryObjectNameChanged);
        if (SwigDerivedClassHasMethod("onAudioClusterNameChanged", swigMethodTypes32))
          swigDelegate32 = new SwigDelegateDefaultedObserver_32(SwigDirectorMethodonAudioClusterNameChanged);
        if (SwigDerivedClassHasMethod("onControlNameChanged", swigMethodTypes33))
          swigDelegate33 = new SwigDelegateDefaultedObserver_33(SwigDirectorMethodonControlNameChanged);
        if (SwigDerivedClassHasMethod("onClockDomainNameChanged", swigMethodTypes34))
          swigDelegate34 = new SwigDelegateDefaultedObserver_34(SwigDirectorMethodonClockDomainNameChanged);
        if (SwigDerivedClassHasMethod("onTimingNameChanged", swigMethodTypes35))
          swigDelegate35 = new SwigDelegateDefaultedObserver_35(SwigDirectorMethodonTimingNameChanged);
        if (SwigDerivedClassHasMethod("onPtpInstanceNameChanged", swigMethodTypes36))
          swigDelegate36 = new SwigDelegateDefaultedObserver_36(SwigDirectorMethodonPtpInstanceNameChanged);
        if (SwigDerivedClassHasMethod("onPtpPortNameChanged", swigMethodTypes37))
          swigDelegate37 = new SwigDelegateDefaultedObserver_37(SwigDirectorMethodonPtpPortNameChanged);
        if (SwigDerivedClassHasMethod("onAssociationIDChanged", swigMethodTypes38))
          swigDelegate38 = new SwigDelegateDefaultedObserver_38(SwigDirectorMethodonAssociationIDChanged);
        if (SwigDerivedClassHasMethod("onAudioUnitSamplingRateChanged", swigMethodTypes39))
          swigDelegate39 = new SwigDelegateDefaultedObserver_39(SwigDirectorMethodonAudioUnitSamplingRateChanged);
        if (SwigDerivedClassHasMethod("onClockSourceChanged", swigMethodTypes40))
          swigDelegate40 = new SwigDelegateDefaultedObserver_40(SwigDirectorMethodonClockSourceChanged);
        // Control value changes use index 41. As with every entry, the delegate is built only when
        // the subclass declares a matching override, so the native side gets a delegate for this
        // slot only in that case.
        if (SwigDerivedClassHasMethod("onControlValuesChanged", swigMethodTypes41))
          swigDelegate41 = new SwigDelegateDefaultedObserver_41(SwigDirectorMethodonControlValuesChanged);
        if (SwigDerivedClassHasMethod("onStreamInputStarted", swigMethodTypes42))
          swigDelegate42 = new SwigDelegateDefaultedObserver_42(SwigDirectorMethodonStreamInputStarted);
        if (SwigDerivedClassHasMethod("onStreamOutputStarted", swigMethodTypes43))
          swigDelegate43 = new SwigDelegateDefaultedObserver_43(SwigDirectorMethodonStreamOutputStarted);
        if (SwigDerivedClassHasMethod("onStreamInputStopped", swigMethodTypes44))
          swigDelegate44 = new SwigDelegateDefaultedObserver_44(SwigDirectorMethodonStreamInputStopped);
        if (SwigDerivedClassHasMethod("onStreamOutputStopped", swigMethodTypes45))
          swigDelegate45 = new SwigDelegateDefaultedObserver_45(SwigDirectorMethodonStreamOutputStopped);
        if (SwigDerivedClassHasMethod("onAvbInterfaceInfoChanged", swigMethodTypes46))
          swigDelegate46 = new SwigDelegateDefaultedObserver_46(SwigDirectorMethodonAvbInterfaceInfoChanged);
        if (SwigDerivedClassHasMethod("onAsPathChanged", swigMethodTypes47))
          swigDelegate47 = new SwigDelegateDefaultedObserver_47(SwigDirectorMethodonAsPathChanged);
        if (SwigDerivedClassHasMethod("onAvbInterfaceLinkStatusChanged", swigMethodTypes48))
          swigDelegate48 = new SwigDelegateDefaultedObserver_48(SwigDirectorMethodonAvbInterfaceLinkStatusChanged);
        if (SwigDerivedClassHasMethod("onEntityCountersChanged", swigMethodTypes49))
          swigDelegate49 = new SwigDelegateDefaultedObserver_49(SwigDirectorMethodonEntityCountersChanged);
        if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", swigMethodTypes50))
          swigDelegate50 = new SwigDelegateDefaultedObserver_50(SwigDirectorMethodonAvbInterfaceCountersChanged);
        if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", swigMethodTypes51))
          swigDelegate51 = new SwigDelegateDefaultedObserver_51(SwigDirectorMethodonClockDomainCountersChanged);
        if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", swigMethodTypes52))
          swigDelegate52 = new SwigDelegateDefaultedObserver_52(SwigDirectorMethodonStreamInputCountersChanged);
        if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", swigMethodTypes53))
          swigDelegate53 = new SwigDelegateDefaultedObserver_53(SwigDirectorMethodonStreamOutputCountersChanged);
        if (SwigDerivedClassHasMethod("onStreamOutputSignalPresenceChanged", swigMethodTypes54))
          swigDelegate54 = new SwigDelegateDefaultedObserver_54(SwigDirectorMethodonStreamOutputSignalPresenceChanged);
        if (SwigDerivedClassHasMethod("onMemoryObjectLengthChanged", swigMethodTypes55))
          swigDelegate55 = new SwigDelegateDefaultedObserver_55(SwigDirectorMethodonMemoryObjectLengthChanged);
        if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsChanged", swigMethodTypes56))
          swigDelegate56 = new SwigDelegateDefaultedObserver_56(SwigDirectorMethodonStreamPortInputAudioMappingsChanged);
        if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsChanged", swigMethodTypes57))
          swigDelegate57 = new SwigDelegateDefaultedObserver_57(SwigDirectorMethodonStreamPortOutputAudioMappingsChanged);
        // Operation progress and completion, indices 58 and 59, are wired like every other
        // notification. No ordering between them is imposed here; any ordering comes from when
        // native code invokes the delegates.
        if (SwigDerivedClassHasMethod("onOperationProgress", swigMethodTypes58))
          swigDelegate58 = new SwigDelegateDefaultedObserver_58(SwigDirectorMethodonOperationProgress);
        if (SwigDerivedClassHasMethod("onOperationCompleted", swigMethodTypes59))
          swigDelegate59 = new SwigDelegateDefaultedObserver_59(SwigDirectorMethodonOperationCompleted);
        if (SwigDerivedClassHasMethod("onMediaClockChainChanged", swigMethodTypes60))
          swigDelegate60 = new SwigDelegateDefaultedObserver_60(SwigDirectorMethodonMediaClockChainChanged);
        if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes61))
          swigDelegate61 = new SwigDelegateDefaultedObserver_61(SwigDirectorMethodonMaxTransitTimeChanged);
        if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes62))
          swigDelegate62 = new SwigDelegateDefaultedObserver_62(SwigDirectorMethodonSystemUniqueIDChanged);
        if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes63))
          swigDelegate63 = new SwigDelegateDefaultedObserver_63(SwigDirectorMethodonMediaClockReferenceInfoChanged);
        if (SwigDerivedClassHasMethod("onAecpRetryCounterChanged", swigMethodTypes64))
          swigDelegate64 = new SwigDelegateDefaultedObserver_64(SwigDirectorMethodonAecpRetryCounterChanged);
        if (SwigDerivedClassHasMethod("onAecpTimeoutCounterChanged", swigMethodTypes65))
          swigDelegate65 = new SwigDelegateDefaultedObserver_65(SwigDirectorMethodonAecpTimeoutCounterChanged);
        if (SwigDerivedClassHasMethod("onAecpUnexpectedResponseCounterChanged", swigMethodTypes66))
          swigDelegate66 = new SwigDelegateDefaultedObserver_66(SwigDirectorMethodonAecpUnexpectedResponseCounterChanged);
        if (SwigDerivedClassHasMethod("onAecpResponseAverageTimeChanged", swigMethodTypes67))
          swigDelegate67 = new SwigDelegateDefaultedObserver_67(SwigDirectorMethodonAecpResponseAverageTimeChanged);
        if (SwigDerivedClassHasMethod("onAemAecpUnsolicitedCounterChanged", swigMethodTypes68))
          swigDelegate68 = new SwigDelegateDefaultedObserver_68(SwigDirectorMethodonAemAecpUnsolicitedCounterChanged);
        if (SwigDerivedClassHasMethod("onAemAecpUnsolicitedLossCounterChanged", swigMethodTypes69))
          swigDelegate69 = new SwigDelegateDefaultedObserver_69(SwigDirectorMethodonAemAecpUnsolicitedLossCounterChanged);
        if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedCounterChanged", swigMethodTypes70))
          swigDelegate70 = new SwigDelegateDefaultedObserver_70(SwigDirectorMethodonMvuAecpUnsolicitedCounterChanged);
        if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedLossCounterChanged", swigMethodTypes71))
          swigDelegate71 = new SwigDelegateDefaultedObserver_71(SwigDirectorMethodonMvuAecpUnsolicitedLossCounterChanged);
        // Index 72 is the last callback, so the connect call below takes exactly 73 delegates,
        // swigDelegate0 through swigDelegate72.
        if (SwigDerivedClassHasMethod("onDiagnosticsChanged", swigMethodTypes72))
          swigDelegate72 = new SwigDelegateDefaultedObserver_72(SwigDirectorMethodonDiagnosticsChanged);
        // Passes this object's native pointer together with every delegate field, strictly in
        // index order. The native side gets them by position only, so inserting a callback
        // anywhere but at the end means shifting every later index in the checks, the fields and
        // this argument list together. Fields that were not assigned above are passed exactly as
        // they stand.
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72);
      }

      /// <summary>
      /// Decides whether the runtime type of this object overrides a given base callback. The
      /// method must be declared in a type that derives from DefaultedObserver, and its parameter
      /// types must match methodTypes in both count and order. For a plain DefaultedObserver
      /// instance this is false for every name, so no delegate is created.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
        // Worked case: a class MyObserver derives from DefaultedObserver and overrides
        // onEntityOnline(Controller, ControlledEntity). GetMethods returns that override, with
        // DeclaringType MyObserver. Names, parameter count and types match, and IsVirtual is true.
        // MyObserver.IsSubclassOf(DefaultedObserver) is true, because IsSubclassOf excludes the
        // class itself. GetBaseDefinition points to the type that first declared the method, which
        // differs from MyObserver, so the result is true. A same-named method declared with new
        // virtual is its own base definition, so it is rejected, as is any overload whose
        // parameter types differ.
        return GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Any(methodInfo => methodInfo.DeclaringType != null && methodInfo.Name == methodName && methodInfo.GetParameters().Length == methodTypes.Length && methodInfo.GetParameters().Select(p => p.ParameterType).SequenceEqual(methodTypes) && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Controller.DefaultedObserver)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType);
      }
      /// <summary>
      /// Called from native code through swigDelegate0. A zero pointer becomes a null Controller.
      /// Any other pointer is wrapped with the flag false, which in the SWIG convention means the
      /// wrapper does not own the native controller and will not release it.
      /// </summary>
      private void SwigDirectorMethodonTransportError(global::System.IntPtr arg0) {    onTransportError((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false));
      }

      /// <summary>
      /// The integer from native code is cast straight to QueryCommandError. A C# enum cast does
      /// not validate, so a value with no named member still reaches onEntityQueryError as that raw
      /// number.
      /// </summary>
      private void SwigDirectorMethodonEntityQueryError(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2) {    onEntityQueryError((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), (QueryCommandError)arg2);
      }

      /// <summary>
      /// Online and offline notifications translate only the controller and entity pointers. Each
      /// is null-checked the same way, so an override can receive null for either argument when the
      /// native side passes a zero pointer.
      /// </summary>
      private void SwigDirectorMethodonEntityOnline(global::System.IntPtr arg0, global::System.IntPtr arg1) {    onEntityOnline((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false));
      }

      private void SwigDirectorMethodonEntityOffline(global::System.IntPtr arg0, global::System.IntPtr arg1) {    onEntityOffline((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false));
      }

      /// <summary>
      /// The ushort is passed through unchanged. The interface information pointer is wrapped
      /// directly, with no zero check, and without ownership, so the override should not keep the
      /// wrapper past the call, because the native object it points to is not owned by it.
      /// </summary>
      private void SwigDirectorMethodonEntityRedundantInterfaceOnline(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {    onEntityRedundantInterfaceOnline((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.Entity.InterfaceInformation(arg3, false));
      }

      /// <summary>
      /// Redundant interface going offline carries only the interface index, passed through as a
      /// ushort, with no interface information object.
      /// </summary>
      private void SwigDirectorMethodonEntityRedundantInterfaceOffline(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {    onEntityRedundantInterfaceOffline((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
      }

      /// <summary>
      /// Capability and association changes pass no new value. An override has to read the current
      /// state from the ControlledEntity it receives.
      /// </summary>
      private void SwigDirectorMethodonEntityCapabilitiesChanged(global::System.IntPtr arg0, global::System.IntPtr arg1) {    onEntityCapabilitiesChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false));
      }

      private void SwigDirectorMethodonEntityAssociationIDChanged(global::System.IntPtr arg0, global::System.IntPtr arg1) {    onEntityAssociationIDChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false));
      }

      /// <summary>
      /// The UniqueIdentifier is wrapped with the flag true, so, under the SWIG convention, the
      /// managed wrapper takes ownership of that native object and releases it when disposed. The
      /// ushort and the byte are forwarded as plain values.
      /// </summary>
      private void SwigDirectorMethodonGptpChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, byte arg4) {    onGptpChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new UniqueIdentifier(arg3, true), arg4);
      }

      /// <summary>
      /// The native bool is forwarded as is, after the usual null-checked wrapping of the
      /// controller and the entity.
      /// </summary>
      private void SwigDirectorMethodonUnsolicitedRegistrationChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, bool arg2) {    onUnsolicitedRegistrationChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2);
      }

      /// <summary>
      /// The two extra arguments differ in ownership. CompatibilityFlags is created owning its
      /// native object, with the flag true, and MilanVersion is created without ownership, with the
      /// flag false. Only the CompatibilityFlags wrapper releases its native object.
      /// </summary>
      private void SwigDirectorMethodonCompatibilityChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3) {    onCompatibilityChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), new CompatibilityFlags(arg2, true), new la.avdecc.entity.model.MilanVersion(arg3, false));
      }

      /// <summary>
      /// Identification start and stop carry no extra data beyond the controller and the entity.
      /// </summary>
      private void SwigDirectorMethodonIdentificationStarted(global::System.IntPtr arg0, global::System.IntPtr arg1) {    onIdentificationStarted((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false));
      }

      private void SwigDirectorMethodonIdentificationStopped(global::System.IntPtr arg0, global::System.IntPtr arg1) {    onIdentificationStopped((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false));
      }

      /// <summary>
      /// The connection info is wrapped without ownership and without a zero check. The ushort
      /// stream index and the bool are forwarded unchanged.
      /// </summary>
      private void SwigDirectorMethodonStreamInputConnectionChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, bool arg4) {    onStreamInputConnectionChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.StreamInputConnectionInfo(arg3, false), arg4);
      }

      /// <summary>
      /// The set of stream identifications is wrapped without ownership, so it refers to native
      /// data whose lifetime the wrapper does not manage.
      /// </summary>
      private void SwigDirectorMethodonStreamOutputConnectionsChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {    onStreamOutputConnectionsChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new StreamIdentificationSet(arg3, false));
      }

      /// <summary>
      /// The integer is cast unchecked to AcquireState, and the owning entity's identifier is
      /// wrapped with ownership, flag true. An unknown state number therefore arrives as an unnamed
      /// enum value rather than an error.
      /// </summary>
      private void SwigDirectorMethodonAcquireStateChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, global::System.IntPtr arg3) {    onAcquireStateChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), (la.avdecc.controller.model.AcquireState)arg2, new UniqueIdentifier(arg3, true));
      }

      /// <summary>
      /// Same shape as the acquire translator, but the integer is cast to LockState. The identifier
      /// wrapper again owns its native object.
      /// </summary>
      private void SwigDirectorMethodonLockStateChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, global::System.IntPtr arg3) {    onLockStateChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), (la.avdecc.controller.model.LockState)arg2, new UniqueIdentifier(arg3, true));
      }

      /// <summary>
      /// StreamFormat is created with the flag true, so each call produces a wrapper that owns its
      /// native object, unlike the dynamic-info translators below.
      /// </summary>
      private void SwigDirectorMethodonStreamInputFormatChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {    onStreamInputFormatChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.StreamFormat(arg3, true));
      }

      /// <summary>
      /// Output format changes mirror the input translator exactly, including the owning
      /// StreamFormat wrapper.
      /// </summary>
      private void SwigDirectorMethodonStreamOutputFormatChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {    onStreamOutputFormatChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.StreamFormat(arg3, true));
      }

      /// <summary>
      /// StreamDynamicInfo is wrapped without ownership, so its native data is managed elsewhere
      /// and should not be held after the override returns.
      /// </summary>
      private void SwigDirectorMethodonStreamInputDynamicInfoChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {    onStreamInputDynamicInfoChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.StreamDynamicInfo(arg3, false));
      }

      /// <summary>
      /// Output dynamic info uses the same non-owning wrapping as the input version.
      /// </summary>
      private void SwigDirectorMethodonStreamOutputDynamicInfoChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {    onStreamOutputDynamicInfoChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.StreamDynamicInfo(arg3, false));
      }

      /// <summary>
      /// Entity-level names carry no descriptor index, only the fixed-length string, which is
      /// wrapped without ownership.
      /// </summary>
      private void SwigDirectorMethodonEntityNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {    onEntityNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), new la.avdecc.entity.model.AvdeccFixedString(arg2, false));
      }

      /// <summary>
      /// The group name is handled exactly like the entity name: a non-owning AvdeccFixedString
      /// with no index.
      /// </summary>
      private void SwigDirectorMethodonEntityGroupNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {    onEntityGroupNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), new la.avdecc.entity.model.AvdeccFixedString(arg2, false));
      }

      /// <summary>
      /// Configuration names add one ushort index before the string. The descriptor-level name
      /// translators that follow add a second ushort, for the descriptor index.
      /// </summary>
      private void SwigDirectorMethodonConfigurationNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {    onConfigurationNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, new la.avdecc.entity.model.AvdeccFixedString(arg3, false));
      }

      /// <summary>
      /// The two ushorts are forwarded in the order received, as the third and fourth arguments.
      /// Swapping them in this call would silently exchange the two indices for every override.
      /// </summary>
      private void SwigDirectorMethodonAudioUnitNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {    onAudioUnitNameChanged((arg0 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.Controller(arg0, false), (arg1 == global::System.IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(arg1, false), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
      }
    }
  }
}
