// P/Invoke declarations of the native AVDECC library's atdeccAutomation module: one per entry point the
// binding calls, typed from its call sites, plus the SWIG glue that carries native exceptions and
// strings back into managed code.
using System;
using System.Runtime.InteropServices;

class atdeccAutomationPINVOKE {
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

    [DllImport(Library)] public static extern void SWIGRegisterExceptionCallbacks_atdeccAutomation(ExceptionDelegate applicationDelegate, ExceptionDelegate invalidOperationDelegate, ExceptionDelegate outOfMemoryDelegate);
    [DllImport(Library)] public static extern void SWIGRegisterExceptionArgumentCallbacks_atdeccAutomation(ExceptionArgumentDelegate argumentDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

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
      SWIGRegisterExceptionCallbacks_atdeccAutomation(applicationDelegate, invalidOperationDelegate, outOfMemoryDelegate);
      SWIGRegisterExceptionArgumentCallbacks_atdeccAutomation(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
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

    [DllImport(Library)] public static extern void SWIGRegisterStringCallback_atdeccAutomation(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_atdeccAutomation(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  static atdeccAutomationPINVOKE() {
  }

  [DllImport(Library)] public static extern void delete_ChannelMappings(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_StreamFormatVector(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_UniqueIdentifierVector(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_atdeccAutomation_AutomationController(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_atdeccAutomation_AutomationController_Observer(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_atdeccAutomation_EntityConfiguration(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_director_connect(HandleRef jarg1, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_0 jarg2, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_1 jarg3, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_2 jarg4, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_3 jarg5, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_4 jarg6, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_5 jarg7);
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
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onTransportError(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_Observer_onTransportErrorSwigExplicitObserver(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_atdeccAutomation_AutomationController_create();
  [DllImport(Library)] public static extern IntPtr la_atdeccAutomation_AutomationController_createRawBridge();
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_destroy(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_atdeccAutomation_AutomationController_entityConfigurationFromControlledEntity(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_forceEntityConfiguration(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationError(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationProcessingStep(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationStatus(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern string la_atdeccAutomation_AutomationController_getEntityName(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_atdeccAutomation_AutomationController_getListOfTalkerFormatsCompatibleWithUnit(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern string la_atdeccAutomation_AutomationController_getSmartEntityName(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern bool la_atdeccAutomation_AutomationController_isOnline(HandleRef jarg1);
  [DllImport(Library)] public static extern bool la_atdeccAutomation_AutomationController_isTalkerCurrentFormatCompatibleWithUnit(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_registerObserver(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_removeAllEntityConfigurations(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_removeEntityConfiguration(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_setEntityConfiguration(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_setOffline__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_setOffline__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_setOnline(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void la_atdeccAutomation_AutomationController_unregisterObserver(HandleRef jarg1, HandleRef jarg2);
}
