// P/Invoke declarations of the native AVDECC library's atdeccAutomation module: one per entry point the
// binding calls, typed from its call sites, plus the registration of the SWIG glue (SwigGlue.cs)
// that carries native exceptions and strings back into managed code.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Declares the native functions of the atdeccAutomation module, all loaded from the library named
/// by Library. Native objects go in as HandleRef, and native pointers come back as raw IntPtr.
/// Enums cross as int, and text comes back as managed string. The static constructor installs the
/// exception and string callbacks once, before any member of the class is first used, so those
/// callbacks are in place before any other native call made through this class. The remaining
/// functions cover the TalkerIdentifications container, delete_ releases, AutomationController and
/// EntityConfiguration calls, observer director hooks and to-string helpers.
/// </summary>
class atdeccAutomationPINVOKE {
  /// <summary>
  /// Every DllImport below uses this constant, so changing it retargets them all. The runtime
  /// applies its own platform prefix and extension rules when it resolves the name, so none is
  /// written here.
  /// </summary>
  public const string Library = "la_avdecc_cxx";

  /// <summary>
  /// Has no members of its own, so all of its behaviour comes from SwigPendingException.
  /// </summary>
  public class SWIGPendingException : SwigPendingException {
  }

  /// <summary>
  /// The runtime runs this exactly once, before any static member is first used, including the
  /// extern methods. That is why the callbacks are registered before the first native call made
  /// through this class.
  /// </summary>
  static atdeccAutomationPINVOKE() {
    SWIGRegisterExceptionCallbacks_atdeccAutomation(SwigCallbacks.Application, SwigCallbacks.InvalidOperation, SwigCallbacks.OutOfMemory);
    SWIGRegisterExceptionArgumentCallbacks_atdeccAutomation(SwigCallbacks.Argument, SwigCallbacks.ArgumentNull, SwigCallbacks.ArgumentOutOfRange);
    SWIGRegisterStringCallback_atdeccAutomation(SwigCallbacks.String);
  }

  /// <summary>
  /// These three registration functions are private, so only the static constructor above calls
  /// them. The first two take three delegates each, one of ExceptionDelegate and one of
  /// ExceptionArgumentDelegate.
  /// </summary>
  [DllImport(Library)] static extern void SWIGRegisterExceptionCallbacks_atdeccAutomation(SwigCallbacks.ExceptionDelegate applicationDelegate, SwigCallbacks.ExceptionDelegate invalidOperationDelegate, SwigCallbacks.ExceptionDelegate outOfMemoryDelegate);
  [DllImport(Library)] static extern void SWIGRegisterExceptionArgumentCallbacks_atdeccAutomation(SwigCallbacks.ExceptionArgumentDelegate argumentDelegate, SwigCallbacks.ExceptionArgumentDelegate argumentNullDelegate, SwigCallbacks.ExceptionArgumentDelegate argumentOutOfRangeDelegate);
  [DllImport(Library)] static extern void SWIGRegisterStringCallback_atdeccAutomation(SwigCallbacks.SWIGStringDelegate stringDelegate);

  /// <summary>
  /// In every TalkerIdentifications function the first HandleRef is the native container and the
  /// ushort is the key. Passing a HandleRef keeps its managed wrapper reachable until the native
  /// call has returned.
  /// </summary>
  [DllImport(Library)] public static extern void TalkerIdentifications_Add(HandleRef jarg1, ushort jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void TalkerIdentifications_Clear(HandleRef jarg1);
  [DllImport(Library)] public static extern bool TalkerIdentifications_ContainsKey(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern bool TalkerIdentifications_Remove(HandleRef jarg1, ushort jarg2);
  /// <summary>
  /// Returns an iterator as a raw pointer. That pointer is the IntPtr argument that get_next_key
  /// and destroy_iterator take, together with the same container.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr TalkerIdentifications_create_iterator_begin(HandleRef jarg1);
  [DllImport(Library)] public static extern void TalkerIdentifications_destroy_iterator(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern bool TalkerIdentifications_empty(HandleRef jarg1);
  /// <summary>
  /// Reads a key through the iterator pointer from create_iterator_begin and returns it as ushort.
  /// </summary>
  [DllImport(Library)] public static extern ushort TalkerIdentifications_get_next_key(HandleRef jarg1, IntPtr jarg2);
  [DllImport(Library)] public static extern IntPtr TalkerIdentifications_getitem(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern void TalkerIdentifications_setitem(HandleRef jarg1, ushort jarg2, HandleRef jarg3);
  /// <summary>
  /// The size comes back as ulong. Any conversion to int needs a check, because values above
  /// int.MaxValue don't fit.
  /// </summary>
  [DllImport(Library)] public static extern ulong TalkerIdentifications_size(HandleRef jarg1);
  /// <summary>
  /// The enum arrives as int, and the native text that comes back is marshalled into a new managed
  /// string.
  /// </summary>
  [DllImport(Library)] public static extern string clockSourceToString(int jarg1);
  /// <summary>
  /// Each delete_ function takes the object to release as a HandleRef, which keeps the wrapper
  /// reachable until the release call returns.
  /// </summary>
  [DllImport(Library)] public static extern void delete_AnsFileInfos(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_ChannelMappings(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamFormatVector(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_TalkerIdentifications(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_UniqueIdentifierVector(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_atdeccAutomation_AutomationController(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_atdeccAutomation_AutomationController_Observer(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_atdeccAutomation_EntityConfiguration(HandleRef jarg1);
  [DllImport(Library)] public static extern string errorToString(int jarg1);
  /// <summary>
  /// No CharSet is given, so the string argument is marshalled with the DllImport default, Ansi. On
  /// Unix, .NET maps Ansi to UTF-8. The result is a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr getAnsFileInfoFromJsonNetworkState(HandleRef jarg1, string jarg2, HandleRef jarg3, bool jarg4);
  /// <summary>
  /// getInterfaceVersion and isCompatibleWithInterfaceVersion both use uint, so a value from the
  /// first can be passed straight to the second.
  /// </summary>
  [DllImport(Library)] public static extern uint getInterfaceVersion();
  [DllImport(Library)] public static extern string getVersion();
  [DllImport(Library)] public static extern bool isCompatibleWithInterfaceVersion(uint jarg1);
  /// <summary>
  /// Takes six delegate parameters, the same number as the observer callbacks declared below. The
  /// marshaller keeps a delegate alive only for the length of this call, so any later native call
  /// through one of them needs a managed reference held elsewhere.
  /// </summary>
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_director_connect(HandleRef jarg1, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_0 jarg2, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_1 jarg3, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_2 jarg4, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_3 jarg5, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_4 jarg6, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_5 jarg7);
  /// <summary>
  /// Each observer callback has two entry points, a plain one and a SwigExplicitObserver one. In
  /// this class the two are declared with identical signatures and differ only in name.
  /// </summary>
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationError(HandleRef jarg1, HandleRef jarg2, int jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationErrorSwigExplicitObserver(HandleRef jarg1, HandleRef jarg2, int jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixed(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixedSwigExplicitObserver(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChanged(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChangedSwigExplicitObserver(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChanged(HandleRef jarg1, HandleRef jarg2, int jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChangedSwigExplicitObserver(HandleRef jarg1, HandleRef jarg2, int jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChanged(HandleRef jarg1, HandleRef jarg2, int jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChangedSwigExplicitObserver(HandleRef jarg1, HandleRef jarg2, int jarg3);
  /// <summary>
  /// The transport-error pair takes only the observer handle and no further data.
  /// </summary>
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onTransportError(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onTransportErrorSwigExplicitObserver(HandleRef jarg1);
  /// <summary>
  /// Both creation functions take no arguments and return an untyped native pointer. Nothing here
  /// ties either one to a particular release function.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr la_atdeccAutomation_AutomationController_create();
  [DllImport(Library)] public static extern IntPtr la_atdeccAutomation_AutomationController_createRawBridge();
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_destroy(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_atdeccAutomation_AutomationController_entityConfigurationFromControlledEntity(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_forceEntityConfiguration(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The three getters return the enum as int, which the caller converts back to the managed enum
  /// type.
  /// </summary>
  [DllImport(Library)] public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationError(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationProcessingStep(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationStatus(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Both name getters return a managed string copied from the native result.
  /// </summary>
  [DllImport(Library)] public static extern string la_atdeccAutomation_AutomationController_getEntityName(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_atdeccAutomation_AutomationController_getListOfTalkerFormatsCompatibleWithUnit(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern string la_atdeccAutomation_AutomationController_getSmartEntityName(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// With no MarshalAs attribute, the bool result is marshalled as a 4-byte Win32 BOOL, where any
  /// nonzero value reads as true. The same applies to every bool in this class.
  /// </summary>
  [DllImport(Library)] public static extern bool la_atdeccAutomation_AutomationController_isOnline(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_atdeccAutomation_AutomationController_isTalkerCurrentFormatCompatibleWithUnit(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  /// <summary>
  /// The third argument is a plain bool, passed after the controller and observer handles.
  /// </summary>
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_registerObserver(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_removeAllEntityConfigurations(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_removeEntityConfiguration(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_setEntityConfiguration(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes mark two overloads of one method, one with a bool argument
  /// and one without.
  /// </summary>
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_setOffline__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_setOffline__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_setOnline(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_unregisterObserver(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// In each EntityConfiguration setter the first HandleRef is the configuration and the ushort
  /// second argument picks the item to set. Strings are marshalled with the default Ansi CharSet.
  /// </summary>
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setAudioClusterName(HandleRef jarg1, ushort jarg2, string jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setClockSource(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setEntityName(HandleRef jarg1, string jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setStreamInputConnection(HandleRef jarg1, ushort jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setStreamInputName(HandleRef jarg1, ushort jarg2, string jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setStreamOutputFormat(HandleRef jarg1, ushort jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setStreamOutputName(HandleRef jarg1, ushort jarg2, string jarg3);
  /// <summary>
  /// The presentation time crosses as a 32-bit unsigned value.
  /// </summary>
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setStreamOutputPresentationTime(HandleRef jarg1, ushort jarg2, uint jarg3);
  /// <summary>
  /// The two mapping setters take the whole mapping container as one HandleRef rather than an index
  /// and a value.
  /// </summary>
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setStreamPortInputAudioMappings(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_EntityConfiguration_setStreamPortOutputAudioMappings(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Returns a raw pointer to a new native observer. The caller wraps it before any
  /// director_connect or registerObserver call can use it.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr new_la_atdeccAutomation_AutomationController_Observer();
  /// <summary>
  /// Like the other to-string helpers, these take the enum value as int and return managed strings.
  /// </summary>
  [DllImport(Library)] public static extern string pendingReasonToString(int jarg1);
  [DllImport(Library)] public static extern string processingStepToString(int jarg1);
  [DllImport(Library)] public static extern string statusToString(int jarg1);
}
