/*
 * Lets native code invoke managed observer overrides on a DefaultedObserver, turning raw native
 * pointers into managed proxy objects before calling the matching onXxx handler. Each
 * SwigDirectorMethod wrapper takes pointer and ushort arguments, builds proxies for the
 * controller, the entity and any payload, then forwards them. SwigDirectorConnections must run
 * before any callback can arrive. It wraps the wrapper methods in delegates, stores them in the
 * swigDelegate fields and hands every field, in index order, to the native connect call, which
 * binds each delegate to its slot by position.
 */
namespace la.avdecc.controller {
using System;

public partial class Controller : la.avdecc.controller.ControllerSubject, la.avdecc.controller.VirtualControlledEntityInterface {

  public partial class DefaultedObserver : la.avdecc.controller.Controller.Observer {
    /// <summary>
    /// Callback for an AVB interface info change. The controller and entity pointers become proxies
    /// created with false as SWIG's ownership flag, so disposing them does not free the native
    /// objects they point to. The ushort jarg4 is forwarded unchanged.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceInfoChanged(System.IntPtr jarg2, System.IntPtr jarg3, ushort jarg4, System.IntPtr jarg5) {
      // A zero pointer becomes null rather than a proxy around address zero. For example, jarg2 ==
      // IntPtr.Zero gives controller == null, and the handler receives null.
      var controller = jarg2 == System.IntPtr.Zero ? null : new la.avdecc.controller.Controller(jarg2, false);
      var entity = jarg3 == System.IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(jarg3, false);
      // Unlike the controller and entity, the info pointer is wrapped without a zero test, so the
      // handler always receives a proxy object here.
      var info = new la.avdecc.entity.model.AvbInterfaceInfo(jarg5, false);
      onAvbInterfaceInfoChanged(controller, entity, jarg4, info);
    }

    /// <summary>
    /// Carries two ushort values, jarg4 and jarg5, which are forwarded in the same order to the
    /// handler ahead of the name.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputNameChanged(System.IntPtr jarg2, System.IntPtr jarg3, ushort jarg4, ushort jarg5, System.IntPtr jarg6) {
      var controller = jarg2 == System.IntPtr.Zero ? null : new la.avdecc.controller.Controller(jarg2, false);
      var entity = jarg3 == System.IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(jarg3, false);
      // The name proxy is also non-owning (false), so the native string it wraps is not freed when
      // this proxy is disposed.
      var name = new la.avdecc.entity.model.AvdeccFixedString(jarg6, false);
      onStreamOutputNameChanged(controller, entity, jarg4, jarg5, name);
    }

    /// <summary>
    /// Same pattern as the other wrappers, but the format payload is built with a different
    /// ownership flag.
    /// </summary>
    private void SwigDirectorMethodonStreamInputFormatChanged(System.IntPtr jarg2, System.IntPtr jarg3, ushort jarg4, System.IntPtr jarg5) {
      var controller = jarg2 == System.IntPtr.Zero ? null : new la.avdecc.controller.Controller(jarg2, false);
      var entity = jarg3 == System.IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(jarg3, false);
      // Passing true makes this proxy the owner under SWIG's convention, so disposing or
      // finalizing it frees the native object. This differs from the other payload proxies in this
      // file, which are all created with false.
      var format = new la.avdecc.entity.model.StreamFormat(jarg5, true);
      onStreamInputFormatChanged(controller, entity, jarg4, format);
    }

    /// <summary>
    /// Only the controller, the entity and one ushort value are passed, so no payload proxy is
    /// built.
    /// </summary>
    private void SwigDirectorMethodonEntityRedundantInterfaceOffline(System.IntPtr jarg2, System.IntPtr jarg3, ushort jarg4) {
      var controller = jarg2 == System.IntPtr.Zero ? null : new la.avdecc.controller.Controller(jarg2, false);
      var entity = jarg3 == System.IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(jarg3, false);
      onEntityRedundantInterfaceOffline(controller, entity, jarg4);
    }

    /// <summary>
    /// Follows the same shape as the stream output name wrapper: two ushort values followed by a
    /// non-owning fixed-string proxy.
    /// </summary>
    private void SwigDirectorMethodonAudioClusterNameChanged(System.IntPtr jarg2, System.IntPtr jarg3, ushort jarg4, ushort jarg5, System.IntPtr jarg6) {
      var controller = jarg2 == System.IntPtr.Zero ? null : new la.avdecc.controller.Controller(jarg2, false);
      var entity = jarg3 == System.IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(jarg3, false);
      var name = new la.avdecc.entity.model.AvdeccFixedString(jarg6, false);
      onAudioClusterNameChanged(controller, entity, jarg4, jarg5, name);
    }

    /// <summary>
    /// Every assignment below stores its delegate in a field rather than a local. This keeps the
    /// delegate reachable for as long as the observer is, because the garbage collector cannot see
    /// the function pointers held by native code and could otherwise reclaim them.
    /// </summary>
    private void SwigDirectorConnections() {
      // Each delegate's type suffix matches its field index, and that index fixes the delegate's
      // position in the connect call. A delegate must therefore go into the field with the same
      // number, or native code will call the wrong handler.
      swigDelegate0 = new SwigDelegateDefaultedObserver_0(SwigDirectorMethodonAvbInterfaceInfoChanged);
      swigDelegate1 = new SwigDelegateDefaultedObserver_1(SwigDirectorMethodonAvbInterfaceLinkStatusChanged);
      swigDelegate2 = new SwigDelegateDefaultedObserver_2(SwigDirectorMethodonStreamOutputNameChanged);
      swigDelegate3 = new SwigDelegateDefaultedObserver_3(SwigDirectorMethodonStreamInputFormatChanged);
      swigDelegate4 = new SwigDelegateDefaultedObserver_4(SwigDirectorMethodonEntityRedundantInterfaceOffline);
      swigDelegate5 = new SwigDelegateDefaultedObserver_5(SwigDirectorMethodonStreamInputStarted);
      swigDelegate6 = new SwigDelegateDefaultedObserver_6(SwigDirectorMethodonStreamOutputStarted);
      swigDelegate7 = new SwigDelegateDefaultedObserver_7(SwigDirectorMethodonAudioClusterNameChanged);
      swigDelegate8 = new SwigDelegateDefaultedObserver_8(SwigDirectorMethodonClockSourceNameChanged);
      swigDelegate9 = new SwigDelegateDefaultedObserver_9(SwigDirectorMethodonMemoryObjectNameChanged);
      swigDelegate10 = new SwigDelegateDefaultedObserver_10(SwigDirectorMethodonAudioClusterUsageChanged);
      swigDelegate24 = new SwigDelegateDefaultedObserver_24(SwigDirectorMethodonLockStateChanged);
      swigDelegate25 = new SwigDelegateDefaultedObserver_25(SwigDirectorMethodonAcquireStateChanged);
      swigDelegate26 = new SwigDelegateDefaultedObserver_26(SwigDirectorMethodonAssociationIDChanged);
      swigDelegate30 = new SwigDelegateDefaultedObserver_30(SwigDirectorMethodonAecpRetryCounterChanged);
      swigDelegate31 = new SwigDelegateDefaultedObserver_31(SwigDirectorMethodonAecpTimeoutCounterChanged);
      swigDelegate32 = new SwigDelegateDefaultedObserver_32(SwigDirectorMethodonPtpInstanceInfoChanged);
      swigDelegate33 = new SwigDelegateDefaultedObserver_33(SwigDirectorMethodonPtpPortInfoChanged);
      swigDelegate34 = new SwigDelegateDefaultedObserver_34(SwigDirectorMethodonPtpInstanceNameChanged);
      swigDelegate35 = new SwigDelegateDefaultedObserver_35(SwigDirectorMethodonClockSourceInfoChanged);
      swigDelegate36 = new SwigDelegateDefaultedObserver_36(SwigDirectorMethodonStreamInputInfoChanged);
      swigDelegate40 = new SwigDelegateDefaultedObserver_40(SwigDirectorMethodonPtpPortNameChanged);
      swigDelegate42 = new SwigDelegateDefaultedObserver_42(SwigDirectorMethodonAsPathChanged);
      swigDelegate43 = new SwigDelegateDefaultedObserver_43(SwigDirectorMethodonStreamOutputInfoChanged);
      swigDelegate44 = new SwigDelegateDefaultedObserver_44(SwigDirectorMethodonStreamInputCountersChanged);
      swigDelegate47 = new SwigDelegateDefaultedObserver_47(SwigDirectorMethodonAudioUnitSamplingRateChanged);
      swigDelegate48 = new SwigDelegateDefaultedObserver_48(SwigDirectorMethodonControlValuesChanged);
      swigDelegate49 = new SwigDelegateDefaultedObserver_49(SwigDirectorMethodonAudioMapChanged);
      swigDelegate54 = new SwigDelegateDefaultedObserver_54(SwigDirectorMethodonMediaClockChainChanged);
      swigDelegate55 = new SwigDelegateDefaultedObserver_55(SwigDirectorMethodonMediaClockMasterChanged);
      swigDelegate57 = new SwigDelegateDefaultedObserver_57(SwigDirectorMethodonStreamOutputCountersChanged);
      swigDelegate58 = new SwigDelegateDefaultedObserver_58(SwigDirectorMethodonStreamFormatChanged);
      swigDelegate59 = new SwigDelegateDefaultedObserver_59(SwigDirectorMethodonStreamPortOutputAudioMappingsChanged);
      swigDelegate60 = new SwigDelegateDefaultedObserver_60(SwigDirectorMethodonStreamOutputDynamicInfoChanged);
      swigDelegate63 = new SwigDelegateDefaultedObserver_63(SwigDirectorMethodonAvbInterfaceCountersChanged);
      swigDelegate64 = new SwigDelegateDefaultedObserver_64(SwigDirectorMethodonMediaClockMasterIDChanged);
      swigDelegate65 = new SwigDelegateDefaultedObserver_65(SwigDirectorMethodonSavedTimestampsChanged);
      swigDelegate66 = new SwigDelegateDefaultedObserver_66(SwigDirectorMethodonAemAecpUnsolicitedLossCounterChanged);
      swigDelegate67 = new SwigDelegateDefaultedObserver_67(SwigDirectorMethodonDiagnosticsChanged);
      // The arguments must stay in strict ascending order from 0 to 67, since the native side
      // identifies each callback only by its argument position. Fields not assigned in this method
      // are still passed at their positions with whatever value they currently hold.
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67);
    }

  }

}

}
