// P/Invoke declarations of the native AVDECC library's avdeccEntityModel module: one per entry point the
// binding calls, typed from its call sites, plus the SWIG glue that carries native exceptions and
// strings back into managed code.
using System;
using System.Runtime.InteropServices;

class avdeccEntityModelPINVOKE {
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

    [DllImport(Library)] public static extern void SWIGRegisterExceptionCallbacks_avdeccEntityModel(ExceptionDelegate applicationDelegate, ExceptionDelegate invalidOperationDelegate, ExceptionDelegate outOfMemoryDelegate);
    [DllImport(Library)] public static extern void SWIGRegisterExceptionArgumentCallbacks_avdeccEntityModel(ExceptionArgumentDelegate argumentDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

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
      SWIGRegisterExceptionCallbacks_avdeccEntityModel(applicationDelegate, invalidOperationDelegate, outOfMemoryDelegate);
      SWIGRegisterExceptionArgumentCallbacks_avdeccEntityModel(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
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

    [DllImport(Library)] public static extern void SWIGRegisterStringCallback_avdeccEntityModel(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_avdeccEntityModel(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  static avdeccEntityModelPINVOKE() {
  }

  [DllImport(Library)] public static extern IntPtr SWIGAaAecpStatusUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern IntPtr SWIGAaModeUpcast(IntPtr jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_entity_model_AudioClusterDescriptor(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AaAecpStatus(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AaMode(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AaModeTypedDefine(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AcmpStatus(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AcmpStatusTypedDefine(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_AecpStatus(HandleRef jarg1);
  [DllImport(Library)] public static extern void delete_la_avdecc_protocol_ProtocolInterface(HandleRef jarg1);
  [DllImport(Library)] public static extern uint la_avdecc_entity_model_AudioClusterDescriptor_blockLatency_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_blockLatency_set(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_AudioClusterDescriptor_channelCount_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_channelCount_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern int la_avdecc_entity_model_AudioClusterDescriptor_format_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_format_set(HandleRef jarg1, byte jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AudioClusterDescriptor_localizedDescription_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_localizedDescription_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_entity_model_AudioClusterDescriptor_objectName_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_objectName_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern uint la_avdecc_entity_model_AudioClusterDescriptor_pathLatency_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_pathLatency_set(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_AudioClusterDescriptor_signalIndex_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_signalIndex_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern ushort la_avdecc_entity_model_AudioClusterDescriptor_signalOutput_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_signalOutput_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern int la_avdecc_entity_model_AudioClusterDescriptor_signalType_get(HandleRef jarg1);
  [DllImport(Library)] public static extern void la_avdecc_entity_model_AudioClusterDescriptor_signalType_set(HandleRef jarg1, ushort jarg2);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_AddressInvalid_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_AddressTooHigh_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_AddressTooLow_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_DataInvalid_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_TlvInvalid_get();
  [DllImport(Library)] public static extern string la_avdecc_protocol_AaAecpStatus_ToString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaAecpStatus_Unsupported_get();
  [DllImport(Library)] public static extern string la_avdecc_protocol_AaAecpStatus_toString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaMode_Execute_get();
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaMode_Read_get();
  [DllImport(Library)] public static extern string la_avdecc_protocol_AaMode_ToString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AaMode_Write_get();
  [DllImport(Library)] public static extern string la_avdecc_protocol_AaMode_toString(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr la_avdecc_protocol_AcmpStatus_SWIGUpcast(IntPtr jarg1);
}
