// P/Invoke declarations of the native AVDECC library's avdeccController module: one per entry point the
// binding calls, typed from its call sites, plus the SWIG glue that carries native exceptions and
// strings back into managed code.
using System;
using System.Runtime.InteropServices;

class avdeccControllerPINVOKE {
  public const string Library = "la_avdecc_cxx";

  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport(Library)] public static extern void SWIGRegisterExceptionCallbacks_avdeccController(ExceptionDelegate applicationDelegate, ExceptionDelegate invalidOperationDelegate, ExceptionDelegate outOfMemoryDelegate);
    [DllImport(Library)] public static extern void SWIGRegisterExceptionArgumentCallbacks_avdeccController(ExceptionArgumentDelegate argumentDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) { SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve())); }
    static void SetPendingInvalidOperationException(string message) { SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve())); }
    static void SetPendingOutOfMemoryException(string message) { SWIGPendingException.Set(new OutOfMemoryException(message, SWIGPendingException.Retrieve())); }
    static void SetPendingArgumentException(string message, string paramName) { SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve())); }
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_avdeccController(applicationDelegate, invalidOperationDelegate, outOfMemoryDelegate);
      SWIGRegisterExceptionArgumentCallbacks_avdeccController(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// A native call that fails records its exception here through the callbacks above; the wrapper
  /// checks Pending right after the call and throws what Retrieve hands back.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static object exceptionsLock = new object();

    public static bool Pending {
      get { return numExceptionsPending > 0 && pendingException != null; }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0 && pendingException != null) {
        e = pendingException;
        pendingException = null;
        lock(exceptionsLock) {
          numExceptionsPending--;
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Strings returned by native code are built through this callback, so the marshaller frees the
  /// native copy.
  /// </summary>
  protected class SWIGStringHelper {
    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport(Library)] public static extern void SWIGRegisterStringCallback_avdeccController(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_avdeccController(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  static avdeccControllerPINVOKE() {
  }

  [DllImport(Library)] public static extern void ControllerSubject_registerObserver(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void ControllerSubject_unregisterObserver(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void Handler_Entity_ControlStatusNative_Invoke(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern void Handler_Entity_ControlStatus_director_connect(HandleRef jarg1, global::Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_0 jarg2, global::Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_1 jarg3, global::Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_2 jarg4);
  [DllImport(Library)] public static extern void Handler_Entity_DescriptorIndex_ControlStatusNative_Invoke(HandleRef jarg1, HandleRef jarg2, ushort jarg3, int jarg4);
  [DllImport(Library)] public static extern void Handler_bool_bool_director_connect(HandleRef jarg1, global::Handler_bool_bool.SwigDelegateHandler_bool_bool_0 jarg2, global::Handler_bool_bool.SwigDelegateHandler_bool_bool_1 jarg3, global::Handler_bool_bool.SwigDelegateHandler_bool_bool_2 jarg4);
  [DllImport(Library)] public static extern IntPtr SWIGDefaultedEntityModelVisitorUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr SWIGVirtualNodeUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void delete_AudioClusterNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_AudioMapNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_AudioUnitNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_AvbInterfaceCounters(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_AvbInterfaceNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ClockDomainCounters(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ClockDomainNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ClockSourceNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_CompatibilityFlags(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ControlNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ControllerObserver(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ControllerSubject(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_EntityCounters(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Flags(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_Entity_ControlStatus(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_Entity_ControlStatusNative(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_Entity_DescriptorIndex_ControlStatusNative(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_bool_bool(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_bool_boolNative(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_JackInputNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_JackOutputNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_LocaleNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_MediaClockChainDeque(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_MemoryObjectNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_PtpInstanceNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_PtpPortNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_RedundantStreamIndexSet(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_RedundantStreamInputNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_RedundantStreamOutputNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamFormatSet(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamIdentificationSet(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamInputCounters(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamInputNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamOutputNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamPortInputsNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamPortOutputNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_TimingNodeMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Tuple_DeserializationError_String(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_ControlledEntity(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_ControlledEntityGuard(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_ControlledEntity_Diagnostics(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_Controller(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_Controller_DefaultedObserver(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_Controller_Observer(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_AudioClusterNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_AudioMapNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_AudioUnitNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_AvbInterfaceNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_ClockDomainNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_ClockSourceNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_ConfigurationNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_ControlNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_DefaultedEntityModelVisitor(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_EntityModelNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_EntityModelVisitor(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_EntityNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_JackInputNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_JackNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_JackOutputNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_LocaleNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_MemoryObjectNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_Node(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_PtpInstanceNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_PtpPortNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_RedundantStreamInputNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_RedundantStreamNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_RedundantStreamOutputNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_StreamInputNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_StreamNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_StreamOutputNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_StreamPortInputNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_StreamPortNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_StreamPortOutputNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_StringsNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_TimingNode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_VirtualEntityBuilder(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_controller_model_VirtualNode(HandleRef jarg1);
  [DllImport(Library)] public static extern uint getInterfaceVersion();
  [DllImport(Library)] public static extern string getVersion();
  [DllImport(Library)] public static extern bool isCompatibleWithInterfaceVersion(uint jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_ControlledEntityGuard_get(HandleRef jarg1);
  [DllImport(Library)] public static extern ushort la_avdecc_controller_ControlledEntity_getCurrentConfigurationIndex(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_ControlledEntity_getCurrentConfigurationNode(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_ControlledEntity_getEntity(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_ControlledEntity_getEntityNode(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_DefaultedObserver_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_director_connect(HandleRef jarg1, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_0 jarg2, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_1 jarg3, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_2 jarg4, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_3 jarg5, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_4 jarg6, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_5 jarg7, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_6 jarg8, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_7 jarg9, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_8 jarg10, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_9 jarg11, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_10 jarg12, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_11 jarg13, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_12 jarg14, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_13 jarg15, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_14 jarg16, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_15 jarg17, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_16 jarg18, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_17 jarg19, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_18 jarg20, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_19 jarg21, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_20 jarg22, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_21 jarg23, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_22 jarg24, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_23 jarg25, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_24 jarg26, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_25 jarg27, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_26 jarg28, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_27 jarg29, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_28 jarg30, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_29 jarg31, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_30 jarg32, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_31 jarg33, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_32 jarg34, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_33 jarg35, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_34 jarg36, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_35 jarg37, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_36 jarg38, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_37 jarg39, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_38 jarg40, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_39 jarg41, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_40 jarg42, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_41 jarg43, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_42 jarg44, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_43 jarg45, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_44 jarg46, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_45 jarg47, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_46 jarg48, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_47 jarg49, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_48 jarg50, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_49 jarg51, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_50 jarg52, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_51 jarg53, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_52 jarg54, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_53 jarg55, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_54 jarg56, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_55 jarg57, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_56 jarg58, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_57 jarg59, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_58 jarg60, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_59 jarg61, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_60 jarg62, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_61 jarg63, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_62 jarg64, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_63 jarg65, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_64 jarg66, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_65 jarg67, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_66 jarg68, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_67 jarg69, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_68 jarg70, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_69 jarg71, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_70 jarg72, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_71 jarg73, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_72 jarg74);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAcquireStateChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAcquireStateChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAecpRetryCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAecpRetryCounterChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedLossCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAsPathChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAsPathChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, int jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, int jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onClockDomainCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onClockDomainCountersChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onCompatibilityChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onCompatibilityChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onDiagnosticsChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onDiagnosticsChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityAssociationIDChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityAssociationIDChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityCapabilitiesChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityCapabilitiesChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityCountersChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityOffline(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityOfflineSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityOnline(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityOnlineSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityQueryError(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityQueryErrorSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOffline(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOfflineSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnline(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnlineSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onGptpChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5, byte jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onGptpChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5, byte jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStarted(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStartedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStopped(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStoppedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onLockStateChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onLockStateChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMaxTransitTimeChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMaxTransitTimeChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMediaClockChainChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMediaClockChainChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMemoryObjectLengthChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, ulong jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMemoryObjectLengthChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, ulong jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onOperationCompleted(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, bool jarg7);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onOperationCompletedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, bool jarg7);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onOperationProgress(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, float jarg7);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onOperationProgressSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, float jarg7);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamInputConnectionChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5, bool jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamInputConnectionChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5, bool jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamInputCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamInputCountersChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputCountersChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ulong jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ulong jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onSystemUniqueIDChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onSystemUniqueIDChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onTransportError(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onTransportErrorSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChangedSwigExplicitDefaultedObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_Observer_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAcquireStateChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAecpResponseAverageTimeChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAecpRetryCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAecpTimeoutCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAecpUnexpectedResponseCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAemAecpUnsolicitedCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAemAecpUnsolicitedLossCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAsPathChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAssociationIDChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAudioClusterNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAudioUnitNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAudioUnitSamplingRateChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAvbInterfaceCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAvbInterfaceInfoChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAvbInterfaceLinkStatusChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, int jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onAvbInterfaceNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onClockDomainCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onClockDomainNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onClockSourceChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onClockSourceNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onCompatibilityChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onConfigurationNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onControlNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onControlValuesChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onDiagnosticsChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityAssociationIDChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityCapabilitiesChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityGroupNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityOffline(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityOnline(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityQueryError(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityRedundantInterfaceOffline(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onEntityRedundantInterfaceOnline(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onGptpChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5, byte jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onIdentificationStarted(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onIdentificationStopped(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onJackInputNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onJackOutputNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onLockStateChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onMaxTransitTimeChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onMediaClockChainChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onMediaClockReferenceInfoChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onMemoryObjectLengthChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, ulong jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onMemoryObjectNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onMvuAecpUnsolicitedCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onMvuAecpUnsolicitedLossCounterChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ulong jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onOperationCompleted(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, bool jarg7);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onOperationProgress(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, float jarg7);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onPtpInstanceNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onPtpPortNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamInputConnectionChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5, bool jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamInputCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamInputDynamicInfoChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamInputFormatChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamInputNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamInputStarted(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamInputStopped(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamOutputConnectionsChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamOutputCountersChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamOutputDynamicInfoChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamOutputFormatChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamOutputNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamOutputSignalPresenceChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ulong jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamOutputStarted(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamOutputStopped(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamPortInputAudioMappingsChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onStreamPortOutputAudioMappingsChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onSystemUniqueIDChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onTimingNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ushort jarg4, ushort jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onTransportError(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_Observer_onUnsolicitedRegistrationChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_VirtualControlledEntityInterface_GetInterfaceCPtr(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_cacheEntityModelFile__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_cacheEntityModelFile__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_chooseBestStreamFormat(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern string la_avdecc_controller_Controller_computeEntityModelChecksum__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern string la_avdecc_controller_Controller_computeEntityModelChecksum__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_create(int jarg1, string jarg2, ushort jarg3, HandleRef jarg4, string jarg5, HandleRef jarg6, string jarg7, HandleRef jarg8);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_createVirtualEntityFromEntityModelFile__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, bool jarg4);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_createVirtualEntityFromEntityModelFile__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_getControlledEntityGuard(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool la_avdecc_controller_Controller_isMediaClockStreamFormat(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_loadVirtualEntitiesFromJsonNetworkState(HandleRef jarg1, string jarg2, HandleRef jarg3, bool jarg4);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_Controller_loadVirtualEntityFromJson(HandleRef jarg1, string jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern bool la_avdecc_controller_Controller_refreshEntity(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_setAcquiredState(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_setAvbInterfaceCounters(HandleRef jarg1, HandleRef jarg2, ushort jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_setClockDomainCounters(HandleRef jarg1, HandleRef jarg2, ushort jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_setEntityCounters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_setEntityLockedState(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_setStreamInputCounters(HandleRef jarg1, HandleRef jarg2, ushort jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_Controller_setStreamOutputCounters(HandleRef jarg1, HandleRef jarg2, ushort jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern bool la_avdecc_controller_Controller_unloadVirtualEntity(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_VirtualControlledEntityInterface_GetInterfaceCPtr(IntPtr jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setAcquiredState(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setAvbInterfaceCounters(HandleRef jarg1, HandleRef jarg2, ushort jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setClockDomainCounters(HandleRef jarg1, HandleRef jarg2, ushort jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setEntityCounters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setEntityLockedState(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setStreamInputCounters(HandleRef jarg1, HandleRef jarg2, ushort jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setStreamOutputCounters(HandleRef jarg1, HandleRef jarg2, ushort jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioClusterNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioClusterNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AudioClusterNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioClusterNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AudioClusterNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioMapNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioMapNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AudioMapNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioUnitNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioUnitNode_controls_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AudioUnitNode_controls_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioUnitNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AudioUnitNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioUnitNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AudioUnitNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioUnitNode_streamPortInputs_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AudioUnitNode_streamPortInputs_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AudioUnitNode_streamPortOutputs_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AudioUnitNode_streamPortOutputs_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AvbInterfaceNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AvbInterfaceNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AvbInterfaceNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_AvbInterfaceNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_AvbInterfaceNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ClockDomainNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ClockDomainNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ClockDomainNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ClockDomainNode_mediaClockChain_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ClockDomainNode_mediaClockChain_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ClockDomainNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ClockDomainNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ClockSourceNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ClockSourceNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ClockSourceNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ClockSourceNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ClockSourceNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_audioUnits_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_audioUnits_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_avbInterfaces_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_avbInterfaces_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_clockDomains_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_clockDomains_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_clockSources_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_clockSources_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_controls_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_controls_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_jackInputs_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_jackInputs_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_jackOutputs_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_jackOutputs_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_locales_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_locales_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_memoryObjects_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_memoryObjects_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_ptpInstances_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_ptpInstances_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_redundantStreamInputs_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_redundantStreamInputs_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_redundantStreamOutputs_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_redundantStreamOutputs_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_streamInputs_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_streamInputs_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_streamOutputs_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_streamOutputs_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ConfigurationNode_timings_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ConfigurationNode_timings_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ControlNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ControlNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ControlNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_ControlNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_ControlNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_director_connect(HandleRef jarg1, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_0 jarg2, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_1 jarg3, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_2 jarg4, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_3 jarg5, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_4 jarg6, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_5 jarg7, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_6 jarg8, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_7 jarg9, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_8 jarg10, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_9 jarg11, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_10 jarg12, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_11 jarg13, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_12 jarg14, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_13 jarg15, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_14 jarg16, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_15 jarg17, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_16 jarg18, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_17 jarg19, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_18 jarg20, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_19 jarg21, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_20 jarg22, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_21 jarg23, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_22 jarg24, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_23 jarg25, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_24 jarg26, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_25 jarg27, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_26 jarg28, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_27 jarg29, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_28 jarg30, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_29 jarg31, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_30 jarg32, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_31 jarg33, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_32 jarg34);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_12(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_13(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_14(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_15(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_16(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_17(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_18(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_19(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_20(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_21(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_22(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_23(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_24(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_25(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_26(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_27(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_28(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_29(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_30(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_31(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_32(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_12(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_13(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_14(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_15(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_16(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_17(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_18(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_19(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_20(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_21(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_22(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_23(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_24(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_25(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_26(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_27(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_28(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_29(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_30(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_31(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_32(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_EntityModelNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_12(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_13(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_14(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_15(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_16(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_17(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_18(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_19(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_20(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_21(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_22(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_23(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_24(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_25(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_26(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_27(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_28(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_29(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_30(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_31(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_32(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_EntityNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_JackInputNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_JackNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_JackOutputNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_LocaleNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_MemoryObjectNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_PtpInstanceNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_PtpInstanceNode_controls_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_PtpInstanceNode_controls_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_PtpInstanceNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_PtpInstanceNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_PtpInstanceNode_ptpPorts_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_PtpInstanceNode_ptpPorts_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_PtpInstanceNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_PtpInstanceNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_PtpPortNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_PtpPortNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_PtpPortNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_PtpPortNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_PtpPortNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_RedundantStreamInputNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_RedundantStreamNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern ushort la_avdecc_controller_model_RedundantStreamNode_primaryStreamIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_RedundantStreamNode_primaryStreamIndex_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_RedundantStreamNode_redundantStreams_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_RedundantStreamNode_redundantStreams_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_RedundantStreamNode_virtualName_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_RedundantStreamNode_virtualName_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_RedundantStreamOutputNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamInputNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamInputNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamInputNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern bool la_avdecc_controller_model_StreamNode_isRedundant_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamNode_isRedundant_set(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamOutputNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamOutputNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamOutputNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamPortInputNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamPortNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamPortNode_audioClusters_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamPortNode_audioClusters_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamPortNode_audioMaps_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamPortNode_audioMaps_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamPortNode_controls_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamPortNode_controls_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamPortNode_dynamicModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamPortNode_dynamicModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamPortNode_staticModel_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_StreamPortNode_staticModel_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StreamPortOutputNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_StringsNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_controller_model_TimingNode_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern uint la_avdecc_controller_model_VirtualNode_virtualIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_controller_model_VirtualNode_virtualIndex_set(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern IntPtr new_DefaultedEntityModelVisitor();
  [DllImport(Library)] public static extern IntPtr new_Handler_Entity_ControlStatus();
  [DllImport(Library)] public static extern IntPtr new_Handler_Entity_ControlStatusNative(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_Handler_bool_bool();
  [DllImport(Library)] public static extern IntPtr new_Handler_bool_boolNative(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_Controller_DefaultedObserver();
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_AudioClusterNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_AudioMapNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_AudioUnitNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_AvbInterfaceNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_ClockDomainNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_ClockSourceNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_ConfigurationNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_ControlNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_PtpInstanceNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_PtpPortNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_RedundantStreamInputNode(uint jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_RedundantStreamOutputNode(uint jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_StreamInputNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_StreamOutputNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_StreamPortInputNode(ushort jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_controller_model_VirtualNode();
  [DllImport(Library)] public static extern void swap(HandleRef jarg1, HandleRef jarg2);
}
