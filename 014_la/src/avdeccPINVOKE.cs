// P/Invoke declarations of the native AVDECC library's avdecc module: one per entry point the
// binding calls, typed from its call sites, plus the SWIG glue that carries native exceptions and
// strings back into managed code.
using System;
using System.Runtime.InteropServices;

class avdeccPINVOKE {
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

    [DllImport(Library)] public static extern void SWIGRegisterExceptionCallbacks_avdecc(ExceptionDelegate applicationDelegate, ExceptionDelegate invalidOperationDelegate, ExceptionDelegate outOfMemoryDelegate);
    [DllImport(Library)] public static extern void SWIGRegisterExceptionArgumentCallbacks_avdecc(ExceptionArgumentDelegate argumentDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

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
      SWIGRegisterExceptionCallbacks_avdecc(applicationDelegate, invalidOperationDelegate, outOfMemoryDelegate);
      SWIGRegisterExceptionArgumentCallbacks_avdecc(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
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

    [DllImport(Library)] public static extern void SWIGRegisterStringCallback_avdecc(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_avdecc(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  static avdeccPINVOKE() {
  }

  [DllImport(Library)] public static extern void Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative_Invoke(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, HandleRef jarg7);
  [DllImport(Library)] public static extern void Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_director_connect(HandleRef jarg1, global::la.avdecc.entity.controller.Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_0 jarg2, global::la.avdecc.entity.controller.Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_1 jarg3, global::la.avdecc.entity.controller.Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_2 jarg4);
  [DllImport(Library)] public static extern void Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_director_connect(HandleRef jarg1, global::Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_0 jarg2, global::Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_1 jarg3, global::Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_2 jarg4);
  [DllImport(Library)] public static extern void Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_director_connect(HandleRef jarg1, global::Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_0 jarg2, global::Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_1 jarg3, global::Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings.SwigDelegateHandler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_2 jarg4);
  [DllImport(Library)] public static extern uint InterfaceVersion_get();
  [DllImport(Library)] public static extern bool OptAsPath_has_value(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OptAsPath_value(HandleRef jarg1);
  [DllImport(Library)] public static extern bool OptAvbInterfaceCounters_has_value(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OptAvbInterfaceCounters_value(HandleRef jarg1);
  [DllImport(Library)] public static extern bool OptAvbInterfaceInfo_has_value(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OptAvbInterfaceInfo_value(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_AudioMappingVector(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ControllerCapabilities(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_DescriptorCounterArray(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_EntityCapabilities(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_InterfaceInformationMap(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ListenerCapabilities(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_OptAsPath(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_OptAvbInterfaceCounters(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_OptAvbInterfaceInfo(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_PtpPortFlags(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamFormatPair(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamInfoFlags(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamInfoFlagsEx(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamInputCounterValidFlags(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_TalkerCapabilities(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_UniqueIdentifier(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_controller_Delegate(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_controller_Interface(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AsPath(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AudioClusterNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AudioClusterNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AudioMapNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AudioUnitNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AudioUnitNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AvbInterfaceInfo(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AvbInterfaceNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AvbInterfaceNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AvdeccFixedString(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ClockDomainNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ClockDomainNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ClockSourceDescriptor(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ClockSourceNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ClockSourceNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ConfigurationNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ConfigurationNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ControlNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ControlNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_ControlValues(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_EntityTree(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_LocalizedStringReference(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_MediaClockReferenceInfo(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_MilanVersion(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_PtpInstanceNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_PtpInstanceNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_PtpPortNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_PtpPortNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_SamplingRate(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamDynamicInfo(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamFormat(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamFormatInfo(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamIdentification(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamInputConnectionInfo(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamInputNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamOutputCounters(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamOutputNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamPortNodeDynamicModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StreamPortNodeStaticModel(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_StringsDescriptor(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_std_chrono_milliseconds(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_std_chrono_nanoseconds(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_talvoto_entity_Entity(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_talvoto_entity_Entity_CommonInformation(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_talvoto_entity_Entity_InterfaceInformation(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_talvoto_entity_LocalEntity(HandleRef jarg1);
  [DllImport(Library)] public static extern uint getInterfaceVersion();
  [DllImport(Library)] public static extern string getVersion();
  [DllImport(Library)] public static extern bool isCompatibleWithInterfaceVersion(uint jarg1);
  [DllImport(Library)] public static extern bool isDifferent__SWIG_12(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool isDifferent__SWIG_13(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool isDifferent__SWIG_14(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool isEqual__SWIG_23(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool isEqual__SWIG_24(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool isEqual__SWIG_25(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AudioClusterNodeDynamicModel_objectName_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterNodeDynamicModel_objectName_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_asPath_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_asPath_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_counters_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_counters_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern byte la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_set(HandleRef jarg1, byte jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_objectName_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_objectName_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_PtpPortNodeStaticModel_flags_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_PtpPortNodeStaticModel_flags_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_PtpPortNodeStaticModel_localizedDescription_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_PtpPortNodeStaticModel_localizedDescription_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_PtpPortNodeStaticModel_portNumber_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_PtpPortNodeStaticModel_portNumber_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern int la_avdecc_entity_model_PtpPortNodeStaticModel_portType_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_PtpPortNodeStaticModel_portType_set(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_PtpPortNodeStaticModel_profileIdentifier_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_PtpPortNodeStaticModel_profileIdentifier_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamDynamicInfo_Equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo__streamInfoFlags_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo__streamInfoFlags_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_acmpStatus_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_acmpStatus_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamDynamicInfo_arePdusEncrypted_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_arePdusEncrypted_set(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamDynamicInfo_doesSupportEncrypted_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_doesSupportEncrypted_set(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamDynamicInfo_hasSavedState_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_hasSavedState_set(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_set(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamDynamicInfo_isClassB_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_isClassB_set(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_set(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_msrpFailureBridgeID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_msrpFailureBridgeID_set(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_msrpFailureCode_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_msrpFailureCode_set(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_probingStatus_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_probingStatus_set(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_streamDestMac_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_streamDestMac_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_streamID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_streamID_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_streamInfoFlagsEx_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_streamInfoFlagsEx_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamDynamicInfo_streamVlanID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamDynamicInfo_streamVlanID_set(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamFormatInfo_buildFormat_AAF(ushort jarg1, bool jarg2, HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamFormatInfo_buildFormat_IEC_61883_6(ushort jarg1, bool jarg2, HandleRef jarg3, int jarg4, bool jarg5);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamFormatInfo_create(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamFormatInfo_getAdaptedCompatibleFormats(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamFormatInfo_getAdaptedStreamFormat(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamFormatInfo_getChannelsCount(HandleRef jarg1);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamFormatInfo_getSampleBitDepth(HandleRef jarg1);
  [DllImport(Library)] public static extern int la_avdecc_entity_model_StreamFormatInfo_getSampleFormat(HandleRef jarg1);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_StreamFormatInfo_getSampleSize(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamFormatInfo_getSamplingRate(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamFormatInfo_getStreamFormat(HandleRef jarg1);
  [DllImport(Library)] public static extern int la_avdecc_entity_model_StreamFormatInfo_getType(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamFormatInfo_isListenerFormatCompatibleWithTalkerFormat(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamFormatInfo_isUpToChannelsCount(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamFormatInfo_useSynchronousClock(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_avdecc_entity_model_StreamInputConnectionInfo_Equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern int la_avdecc_entity_model_StreamInputConnectionInfo_state_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamInputConnectionInfo_state_set(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_StreamInputConnectionInfo_talkerStream_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_StreamInputConnectionInfo_talkerStream_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr new_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor();
  [DllImport(Library)] public static extern IntPtr new_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters();
  [DllImport(Library)] public static extern IntPtr new_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_OptAsPath__SWIG_0();
  [DllImport(Library)] public static extern IntPtr new_OptAsPath__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_OptAvbInterfaceCounters__SWIG_0();
  [DllImport(Library)] public static extern IntPtr new_OptAvbInterfaceCounters__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_OptAvbInterfaceInfo__SWIG_0();
  [DllImport(Library)] public static extern IntPtr new_OptAvbInterfaceInfo__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_entity_model_PtpPortNodeStaticModel__SWIG_0();
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_entity_model_PtpPortNodeStaticModel__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_entity_model_StreamDynamicInfo__SWIG_0();
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_entity_model_StreamDynamicInfo__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_entity_model_StreamInputConnectionInfo__SWIG_0();
  [DllImport(Library)] public static extern IntPtr new_la_avdecc_entity_model_StreamInputConnectionInfo__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_talvoto_entity_Entity_CommonInformation();
  [DllImport(Library)] public static extern IntPtr new_talvoto_entity_Entity_InterfaceInformation();
  [DllImport(Library)] public static extern IntPtr new_talvoto_entity_Entity__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr new_talvoto_entity_Entity__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern bool not__SWIG_0(int jarg1);
  [DllImport(Library)] public static extern bool not__SWIG_1(int jarg1);
  [DllImport(Library)] public static extern bool not__SWIG_2(int jarg1);
  [DllImport(Library)] public static extern bool not__SWIG_3(int jarg1);
  [DllImport(Library)] public static extern int or__SWIG_0(int jarg1, int jarg2);
  [DllImport(Library)] public static extern int or__SWIG_1(int jarg1, int jarg2);
  [DllImport(Library)] public static extern int or__SWIG_2(int jarg1, int jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_ControllerEntity_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_ControllerEntity_disableEntityAdvertising__SWIG_0(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_ControllerEntity_disableEntityAdvertising__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern bool talvoto_entity_ControllerEntity_discoverRemoteEntities(HandleRef jarg1);
  [DllImport(Library)] public static extern bool talvoto_entity_ControllerEntity_discoverRemoteEntity(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool talvoto_entity_ControllerEntity_enableEntityAdvertising__SWIG_0(HandleRef jarg1, uint jarg2, IntPtr jarg3);
  [DllImport(Library)] public static extern bool talvoto_entity_ControllerEntity_enableEntityAdvertising__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern bool talvoto_entity_ControllerEntity_forgetRemoteEntity(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_ControllerEntity_setAutomaticDiscoveryDelay(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_ControllerEntity_setControllerDelegate(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_CommonInformation_associationID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_associationID_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_CommonInformation_controllerCapabilities_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_controllerCapabilities_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_CommonInformation_entityCapabilities_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_entityCapabilities_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_CommonInformation_entityID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_entityID_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_CommonInformation_entityModelID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_entityModelID_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_CommonInformation_identifyControlIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_identifyControlIndex_set(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_CommonInformation_listenerCapabilities_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_listenerCapabilities_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern ushort talvoto_entity_Entity_CommonInformation_listenerStreamSinks_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_listenerStreamSinks_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_CommonInformation_talkerCapabilities_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_talkerCapabilities_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern ushort talvoto_entity_Entity_CommonInformation_talkerStreamSources_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_CommonInformation_talkerStreamSources_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern ushort talvoto_entity_Entity_GlobalAvbInterfaceIndex_get();
  [DllImport(Library)] public static extern uint talvoto_entity_Entity_InterfaceInformation_availableIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_InterfaceInformation_availableIndex_set(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_InterfaceInformation_gptpDomainNumber_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_InterfaceInformation_gptpDomainNumber_set(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_InterfaceInformation_gptpGrandmasterID_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_InterfaceInformation_gptpGrandmasterID_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_InterfaceInformation_macAddress_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_InterfaceInformation_macAddress_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern byte talvoto_entity_Entity_InterfaceInformation_validTime_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_InterfaceInformation_validTime_set(HandleRef jarg1, byte jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_generateEID(HandleRef jarg1, ushort jarg2, bool jarg3);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getAnyMacAddress(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getAssociationID(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getCommonInformation(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getControllerCapabilities(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getEntityCapabilities(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getEntityID(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getEntityModelID(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getIdentifyControlIndex(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getInterfaceInformation(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getInterfacesInformation(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getListenerCapabilities(HandleRef jarg1);
  [DllImport(Library)] public static extern ushort talvoto_entity_Entity_getListenerStreamSinks(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getMacAddress(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_Entity_getTalkerCapabilities(HandleRef jarg1);
  [DllImport(Library)] public static extern ushort talvoto_entity_Entity_getTalkerStreamSources(HandleRef jarg1);
  [DllImport(Library)] public static extern bool talvoto_entity_Entity_hasInterfaceIndex(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_removeInterfaceInformation(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_setAssociationID(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_setEntityCapabilities(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_setGptpDomainNumber(HandleRef jarg1, byte jarg2, ushort jarg3);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_setGptpGrandmasterID(HandleRef jarg1, HandleRef jarg2, ushort jarg3);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_setValidTime__SWIG_0(HandleRef jarg1, byte jarg2, IntPtr jarg3);
  [DllImport(Library)] public static extern void talvoto_entity_Entity_setValidTime__SWIG_1(HandleRef jarg1, byte jarg2);
  [DllImport(Library)] public static extern IntPtr talvoto_entity_LocalEntity_SWIGUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void talvoto_entity_LocalEntity_disableEntityAdvertising__SWIG_0(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_LocalEntity_disableEntityAdvertising__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern bool talvoto_entity_LocalEntity_discoverRemoteEntities(HandleRef jarg1);
  [DllImport(Library)] public static extern bool talvoto_entity_LocalEntity_discoverRemoteEntity(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool talvoto_entity_LocalEntity_enableEntityAdvertising__SWIG_0(HandleRef jarg1, uint jarg2, IntPtr jarg3);
  [DllImport(Library)] public static extern bool talvoto_entity_LocalEntity_enableEntityAdvertising__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern bool talvoto_entity_LocalEntity_forgetRemoteEntity(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void talvoto_entity_LocalEntity_setAutomaticDiscoveryDelay(HandleRef jarg1, HandleRef jarg2);
}
