/*
 * Exposes native AEM command type values to managed code through P/Invoke, with the work split
 * into small static step methods that share state only through ref parameters. A step either picks
 * the next step by writing jump_table_index, usually as a 0/1 flag times a stride plus a base, or
 * produces a value and sets result. Each loader calls a native getter, stores the returned pointer
 * in callback_return_value and branches on whether it is zero; wrap steps turn that pointer into a
 * wrapper and null steps return null. Dispose steps lock the instance, delete the native object
 * only when swigCMemOwn is set, zero the handle and call Dispose(bool); release steps hand the
 * handle to the caller after dropping ownership.
 */
namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;

[System.Diagnostics.DebuggerDisplay("{toString()}")]
public partial class AemCommandType : AemCommandTypedDefine {
  /// <summary>
  /// Pairs this wrapper with its native pointer. HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that receives it returns. The dispose steps replace it with a zero handle, so
  /// IntPtr.Zero here means the native object is no longer referenced.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// A static IntPtr array shared by every instance, so whatever it holds is set up once per type
  /// rather than per wrapper.
  /// </summary>
  private static IntPtr[] jumpTargets;

  /// <summary>
  /// Calls the native GetSensorFormat getter and stores the pointer in callback_return_value so a
  /// later step can wrap it. The index is the zero test times 1 plus 59: a non-zero pointer gives
  /// 0*1+59 = 59 and IntPtr.Zero gives 1*1+59 = 60. It returns default (null) because the real
  /// value is built in a later step, and it leaves result untouched, unlike the value steps, which
  /// set it to 0.
  /// </summary>
  private static AemCommandType LoadGetSensorFormat(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetSensorFormat_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 59;
    return default(AemCommandType);
  }

  /// <summary>
  /// Gets the text of the wrapped value from the native lower-case toString entry point. jarg1 must
  /// be non-null, because swigCPtr is read from it directly. The string is returned as is, and
  /// result is set to 0, as it is in every value-producing step in this class.
  /// </summary>
  private static string NativeLowerToString(ref int jump_table_index, ref int result, ref int exception_thrown, AemCommandType jarg1) {
    string swigRetVal = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_toString(jarg1.swigCPtr);
    result = 0;
    return swigRetVal;
  }

  /// <summary>
  /// Returns null with result 0. It ignores callback_return_value, so no wrapper is built around
  /// the pointer.
  /// </summary>
  private static AemCommandType NullResult1(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult2(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult3(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Stores the native SetStreamFormat pointer for later wrapping. A non-zero pointer selects step
  /// 44 and IntPtr.Zero selects 45.
  /// </summary>
  private static AemCommandType LoadSetStreamFormat(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetStreamFormat_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 44;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the GetStreamInfo pointer into callback_return_value. A non-zero pointer gives 65 and a
  /// zero pointer gives 66.
  /// </summary>
  private static AemCommandType LoadGetStreamInfo(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetStreamInfo_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 65;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the Authenticate pointer. A non-zero pointer selects 215 and a zero pointer selects 216.
  /// Like the other loaders it does not touch result.
  /// </summary>
  private static AemCommandType LoadAuthenticate(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_Authenticate_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 215;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the GetName pointer. The branch yields 71 for a non-zero pointer and 72 for IntPtr.Zero.
  /// </summary>
  private static AemCommandType LoadGetName(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetName_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 71;
    return default(AemCommandType);
  }

  /// <summary>
  /// Reads callback_return_value, so a loader must have stored a pointer there first. It builds a
  /// new wrapper with false as the second constructor argument; in the SWIG wrapper pattern this
  /// marks the native object as not owned, so disposing this wrapper leaves the native object
  /// alone. Sets result to 0.
  /// </summary>
  private static AemCommandType WrapHandle1(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0 and ignores the stored pointer.
  /// </summary>
  private static AemCommandType NullResult4(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Wraps callback_return_value without taking ownership and sets result to 0, the same as every
  /// other wrap step.
  /// </summary>
  private static AemCommandType WrapHandle2(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult5(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the GetSensorMap pointer. Non-zero goes to 167 and zero goes to 168.
  /// </summary>
  private static AemCommandType LoadGetSensorMap(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetSensorMap_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 167;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult6(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the DeregisterUnsolicitedNotification pointer. The pointer test gives 131 when it is set
  /// and 132 when it is IntPtr.Zero.
  /// </summary>
  private static AemCommandType LoadDeregisterUnsolicitedNotification(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_DeregisterUnsolicitedNotification_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 131;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult7(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult8(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the StartOperation pointer. A non-zero pointer leads to 176 and a zero one to 177.
  /// </summary>
  private static AemCommandType LoadStartOperation(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_StartOperation_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 176;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult9(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult10(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult11(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult12(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Builds a non-owning wrapper over the stored pointer, so the native value outlives any Dispose
  /// of the wrapper; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle3(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetAvbInfo pointer. The result is 137 for a valid pointer and 138 for a zero one.
  /// </summary>
  private static AemCommandType LoadGetAvbInfo(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetAvbInfo_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 137;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult13(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the AuthGetKey pointer. Non-zero selects 194 and zero selects 195.
  /// </summary>
  private static AemCommandType LoadAuthGetKey(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthGetKey_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 194;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the ControllerAvailable pointer. Non-zero gives 29 and zero gives 30. Loader bases are
  /// distinct and three apart, from 20 up to 257, so no two loaders share an outcome slot.
  /// </summary>
  private static AemCommandType LoadControllerAvailable(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_ControllerAvailable_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 29;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the StopStreaming pointer and branches to 125 when it is set or 126 when it is
  /// IntPtr.Zero.
  /// </summary>
  private static AemCommandType LoadStopStreaming(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_StopStreaming_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 125;
    return default(AemCommandType);
  }

  /// <summary>
  /// Wraps callback_return_value as a non-owning wrapper; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle4(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the Reboot pointer. Non-zero leads to 146 and zero leads to 147.
  /// </summary>
  private static AemCommandType LoadReboot(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_Reboot_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 146;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the EnableTransportSecurity pointer. It branches to 221 for a set pointer and 222 for a
  /// zero pointer.
  /// </summary>
  private static AemCommandType LoadEnableTransportSecurity(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_EnableTransportSecurity_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 221;
    return default(AemCommandType);
  }

  /// <summary>
  /// Non-owning wrapper over the stored pointer; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle5(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle6(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0. No wrapper is created for this outcome.
  /// </summary>
  private static AemCommandType NullResult14(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult15(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the Deauthenticate pointer. Non-zero selects 218 and zero selects 219.
  /// </summary>
  private static AemCommandType LoadDeauthenticate(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_Deauthenticate_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 218;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult16(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the SetMemoryObjectLength pointer. A valid pointer goes to 233 and IntPtr.Zero to 234.
  /// </summary>
  private static AemCommandType LoadSetMemoryObjectLength(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetMemoryObjectLength_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 233;
    return default(AemCommandType);
  }

  /// <summary>
  /// Decides on the exit side of the locked region whether the monitor has to be released.
  /// lock_taken true gives 0*1+16 = 16 and false gives 1*1+16 = 17. The flag has to be checked,
  /// because Monitor.Exit on a monitor the thread does not hold throws
  /// SynchronizationLockException.
  /// </summary>
  private static void BranchOnLockTaken(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    int notTaken;
    if (lock_taken) notTaken = 0; else notTaken = 1;
    jump_table_index = notTaken * 1 + 16;
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult17(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the OperationStatus pointer. Non-zero leads to 182 and zero leads to 183.
  /// </summary>
  private static AemCommandType LoadOperationStatus(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_OperationStatus_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 182;
    return default(AemCommandType);
  }

  /// <summary>
  /// Builds a non-owning wrapper over callback_return_value; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle7(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the DisableTransportSecurity pointer. It branches to 224 when the pointer is set and to
  /// 225 when it is zero.
  /// </summary>
  private static AemCommandType LoadDisableTransportSecurity(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_DisableTransportSecurity_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 224;
    return default(AemCommandType);
  }

  /// <summary>
  /// Non-owning wrapper over the loaded pointer; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle8(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle9(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult18(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the GetMaxTransitTime pointer. A non-zero pointer gives 251 and a zero one gives 252.
  /// </summary>
  private static AemCommandType LoadGetMaxTransitTime(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetMaxTransitTime_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 251;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult19(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Returns null with result 0 and leaves callback_return_value unread.
  /// </summary>
  private static AemCommandType NullResult20(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult21(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the SetControl pointer. A set pointer selects 92 and IntPtr.Zero selects 93.
  /// </summary>
  private static AemCommandType LoadSetControl(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetControl_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 92;
    return default(AemCommandType);
  }

  /// <summary>
  /// Wraps the stored pointer without taking ownership; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle10(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult22(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the GetStreamFormat pointer. Non-zero gives 47 and zero gives 48.
  /// </summary>
  private static AemCommandType LoadGetStreamFormat(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetStreamFormat_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 47;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult23(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the Expansion pointer. It goes to 254 for a non-zero pointer and to 255 for a zero one.
  /// </summary>
  private static AemCommandType LoadExpansion(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_Expansion_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 254;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult24(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult25(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the SetConfiguration pointer. A valid pointer leads to 38 and a zero one to 39.
  /// </summary>
  private static AemCommandType LoadSetConfiguration(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetConfiguration_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 38;
    return default(AemCommandType);
  }

  /// <summary>
  /// Non-owning wrapper; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle11(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the RemoveSensorMappings pointer. Non-zero selects 173 and zero selects 174.
  /// </summary>
  private static AemCommandType LoadRemoveSensorMappings(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_RemoveSensorMappings_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 173;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle12(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the RegisterUnsolicitedNotification pointer. It branches to 128 when the pointer is set
  /// and 129 otherwise.
  /// </summary>
  private static AemCommandType LoadRegisterUnsolicitedNotification(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_RegisterUnsolicitedNotification_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 128;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle13(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle14(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult26(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the RemoveAudioMappings pointer. Non-zero gives 155 and zero gives 156.
  /// </summary>
  private static AemCommandType LoadRemoveAudioMappings(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_RemoveAudioMappings_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 155;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the SetMixer pointer. A valid pointer selects 110 and IntPtr.Zero selects 111.
  /// </summary>
  private static AemCommandType LoadSetMixer(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetMixer_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 110;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the LockEntity pointer. Non-zero leads to 23 and zero leads to 24.
  /// </summary>
  private static AemCommandType LoadLockEntity(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_LockEntity_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 23;
    return default(AemCommandType);
  }

  /// <summary>
  /// Detaches the native object from this wrapper and returns its handle, which leaves the native
  /// lifetime to the caller. jarg1 must be non-null.
  /// </summary>
  private static System.Runtime.InteropServices.HandleRef ReleaseOwnership(ref int jump_table_index, ref int result, ref int exception_thrown, ref object state, AemCommandType jarg1) {
    // The handle is copied before disposing because the dispose steps in this class overwrite
    // swigCPtr with a zero handle, and the caller needs the original pointer.
    System.Runtime.InteropServices.HandleRef ret = jarg1.swigCPtr;
    // Ownership is cleared before Dispose so that the disposal path, which branches on swigCMemOwn
    // in BranchOnMemOwn, does not delete the native object being handed out.
    jarg1.swigCMemOwn = false;
    jarg1.Dispose();
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetDynamicInfo pointer. Non-zero gives 245 and zero gives 246.
  /// </summary>
  private static AemCommandType LoadGetDynamicInfo(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetDynamicInfo_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 245;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the AddVideoMappings pointer. A set pointer selects 161 and a zero pointer selects 162.
  /// </summary>
  private static AemCommandType LoadAddVideoMappings(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AddVideoMappings_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 161;
    return default(AemCommandType);
  }

  /// <summary>
  /// Non-owning wrapper over callback_return_value; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle15(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle16(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle17(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult27(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Releases the monitor entered in EnterLock on the same lock_target and sets result to 2. It is
  /// valid only when lock_taken is true, which is why BranchOnLockTaken exists.
  /// </summary>
  private static void ExitLock(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    System.Threading.Monitor.Exit(lock_target);
    result = 2;
  }

  /// <summary>
  /// Null test at the start of the release path. A non-null jarg1 gives 0*3+5 = 5 and null gives
  /// 1*3+5 = 8, so the stride of 3 puts the null outcome three slots past the non-null one.
  /// </summary>
  private static System.Runtime.InteropServices.HandleRef BranchOnReleaseTarget(ref int jump_table_index, ref int result, ref int exception_thrown, ref object state, AemCommandType jarg1) {
    int isNull;
    if (jarg1 != null) isNull = 0; else isNull = 1;
    jump_table_index = isNull * 3 + 5;
    return default(System.Runtime.InteropServices.HandleRef);
  }

  private static AemCommandType NullResult28(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Wraps the stored pointer without ownership; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle18(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult29(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult30(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult31(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Non-owning wrapper; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle19(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the RemoveVideoMappings pointer. Non-zero selects 164 and zero selects 165.
  /// </summary>
  private static AemCommandType LoadRemoveVideoMappings(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_RemoveVideoMappings_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 164;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the SetName pointer. A set pointer leads to 68 and IntPtr.Zero to 69.
  /// </summary>
  private static AemCommandType LoadSetName(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetName_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 68;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult32(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle20(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult33(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Chooses the release branch by ownership. Here a true swigCMemOwn maps to the higher index:
  /// owned gives 1*1+6 = 7 and not owned gives 6. It reads a field of jarg1, so jarg1 must be
  /// non-null.
  /// </summary>
  private static System.Runtime.InteropServices.HandleRef BranchOnReleaseOwnership(ref int jump_table_index, ref int result, ref int exception_thrown, ref object state, AemCommandType jarg1) {
    jump_table_index = (jarg1.swigCMemOwn ? 1 : 0) * 1 + 6;
    return default(System.Runtime.InteropServices.HandleRef);
  }

  private static AemCommandType NullResult34(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the EnableStreamEncryption pointer. Non-zero gives 227 and zero gives 228.
  /// </summary>
  private static AemCommandType LoadEnableStreamEncryption(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_EnableStreamEncryption_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 227;
    return default(AemCommandType);
  }

  /// <summary>
  /// Builds a non-owning wrapper over callback_return_value; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle21(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle22(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle23(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetMemoryObjectLength pointer. A valid pointer goes to 236 and a zero one to 237.
  /// </summary>
  private static AemCommandType LoadGetMemoryObjectLength(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetMemoryObjectLength_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 236;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult35(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the WriteDescriptor pointer. Non-zero selects 35 and zero selects 36.
  /// </summary>
  private static AemCommandType LoadWriteDescriptor(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_WriteDescriptor_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 35;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the ReadDescriptor pointer. Non-zero selects 32 and zero selects 33.
  /// </summary>
  private static AemCommandType LoadReadDescriptor(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_ReadDescriptor_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 32;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle24(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult36(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Non-owning wrapper; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle25(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the DecrementControl pointer. A set pointer leads to 101 and IntPtr.Zero to 102.
  /// </summary>
  private static AemCommandType LoadDecrementControl(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_DecrementControl_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 101;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle26(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Enters the monitor on lock_target through the overload that sets lock_taken to true only once
  /// the lock is actually held. If something interrupts before the lock is acquired, lock_taken
  /// stays false for BranchOnLockTaken.
  /// </summary>
  private static void EnterLock(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    System.Threading.Monitor.Enter(lock_target, ref lock_taken);
    // After locking, the step branches on the native handle: a non-zero handle gives 0*3+11 = 11
    // and IntPtr.Zero gives 1*3+11 = 14. An already-cleared wrapper therefore lands three slots
    // further on.
    jump_table_index = (jarg1.swigCPtr.Handle == IntPtr.Zero ? 1 : 0) * 3 + 11;
  }

  private static AemCommandType NullResult37(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle27(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult38(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Forwards to Dispose(bool) with jarg2 as the disposing flag and leaves both the handle and the
  /// ownership flag unchanged. It sets result to 4 and exception_thrown to 18, the same pair that
  /// ClearAndDisposeBase and DeleteNative set.
  /// </summary>
  private static void DisposeBase(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    jarg1.Dispose(jarg2);
    result = 4;
    exception_thrown = 18;
  }

  /// <summary>
  /// Loads the GetSamplingRate pointer. Non-zero gives 83 and zero gives 84.
  /// </summary>
  private static AemCommandType LoadGetSamplingRate(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetSamplingRate_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 83;
    return default(AemCommandType);
  }

  /// <summary>
  /// Non-owning wrapper over the stored pointer; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle28(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle29(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle30(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult39(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle31(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle32(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetMatrix pointer. A set pointer selects 119 and a zero pointer selects 120.
  /// </summary>
  private static AemCommandType LoadGetMatrix(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetMatrix_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 119;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle33(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle34(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Gets the text of the wrapped value from the native capitalised ToString entry point. It
  /// differs from NativeLowerToString only in which native function it calls. jarg1 must be
  /// non-null, and result is set to 0.
  /// </summary>
  private static string NativeToString(ref int jump_table_index, ref int result, ref int exception_thrown, AemCommandType jarg1) {
    string swigRetVal = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_ToString(jarg1.swigCPtr);
    result = 0;
    return swigRetVal;
  }

  /// <summary>
  /// Loads the SetStreamBackup pointer. Non-zero leads to 239 and zero leads to 240.
  /// </summary>
  private static AemCommandType LoadSetStreamBackup(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetStreamBackup_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 239;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult40(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult41(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Null test for handle lookup. A non-null jarg1 gives 0*1+2 = 2 and null gives 3. GetCPtrValue
  /// dereferences jarg1 and NullCPtr does not, so the null case needs its own step.
  /// </summary>
  private static System.Runtime.InteropServices.HandleRef BranchOnCPtrTarget(ref int jump_table_index, ref int result, ref int exception_thrown, AemCommandType jarg1) {
    int isNull;
    if (jarg1 != null) isNull = 0; else isNull = 1;
    jump_table_index = isNull * 1 + 2;
    return default(System.Runtime.InteropServices.HandleRef);
  }

  private static AemCommandType NullResult42(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult43(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the AddAudioMappings pointer. Non-zero selects 152 and zero selects 153.
  /// </summary>
  private static AemCommandType LoadAddAudioMappings(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AddAudioMappings_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 152;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult44(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult45(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Handle for a null wrapper: a HandleRef with no wrapper object and IntPtr.Zero, so native code
  /// receives a null pointer and the managed side does not dereference null.
  /// </summary>
  private static System.Runtime.InteropServices.HandleRef NullCPtr(ref int jump_table_index, ref int result, ref int exception_thrown, AemCommandType jarg1) {
    System.Runtime.InteropServices.HandleRef ret = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult46(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the GetSignalSelector pointer. A valid pointer gives 107 and a zero one gives 108.
  /// </summary>
  private static AemCommandType LoadGetSignalSelector(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetSignalSelector_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 107;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the GetStreamBackup pointer. Non-zero leads to 242 and zero leads to 243.
  /// </summary>
  private static AemCommandType LoadGetStreamBackup(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetStreamBackup_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 242;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the SetAssociationID pointer. A set pointer selects 74 and IntPtr.Zero selects 75.
  /// </summary>
  private static AemCommandType LoadSetAssociationID(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetAssociationID_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 74;
    return default(AemCommandType);
  }

  /// <summary>
  /// Builds a non-owning wrapper over callback_return_value; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle35(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle36(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle37(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult47(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the GetCounters pointer. Non-zero gives 143 and zero gives 144.
  /// </summary>
  private static AemCommandType LoadGetCounters(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetCounters_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 143;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle38(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult48(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult49(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult50(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the InvalidCommandType pointer. It has the highest loader base, 257: non-zero selects
  /// 257 and zero selects 258.
  /// </summary>
  private static AemCommandType LoadInvalidCommandType(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_InvalidCommandType_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 257;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult51(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult52(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Non-owning wrapper; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle39(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle40(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult53(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult54(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle41(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Release-path result for a null jarg1. It returns a HandleRef with no wrapper and IntPtr.Zero
  /// and disposes nothing, because there is no wrapper to detach.
  /// </summary>
  private static System.Runtime.InteropServices.HandleRef NullReleasedCPtr(ref int jump_table_index, ref int result, ref int exception_thrown, ref object state, AemCommandType jarg1) {
    System.Runtime.InteropServices.HandleRef ret = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle42(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Wraps the loaded pointer without ownership; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle43(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle44(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle45(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle46(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle47(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult55(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult56(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle48(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle49(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetVideoMap pointer. Non-zero leads to 158 and zero leads to 159.
  /// </summary>
  private static AemCommandType LoadGetVideoMap(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetVideoMap_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 158;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult57(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the SetVideoFormat pointer. A set pointer selects 50 and IntPtr.Zero selects 51.
  /// </summary>
  private static AemCommandType LoadSetVideoFormat(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetVideoFormat_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 50;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult58(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult59(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult60(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the AuthDeleteKey pointer. Non-zero gives 188 and zero gives 189.
  /// </summary>
  private static AemCommandType LoadAuthDeleteKey(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthDeleteKey_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 188;
    return default(AemCommandType);
  }

  /// <summary>
  /// Non-owning wrapper over callback_return_value; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle50(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the StartStreaming pointer. A valid pointer goes to 122 and a zero one to 123.
  /// </summary>
  private static AemCommandType LoadStartStreaming(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_StartStreaming_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 122;
    return default(AemCommandType);
  }

  /// <summary>
  /// Sets result to 0 and does nothing else: no lock, handle or ownership change.
  /// </summary>
  private static void FinishDispose(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    result = 0;
  }

  /// <summary>
  /// Loads the AuthDeleteToken pointer. Non-zero selects 212 and zero selects 213.
  /// </summary>
  private static AemCommandType LoadAuthDeleteToken(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthDeleteToken_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 212;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the DisableStreamEncryption pointer. Non-zero leads to 230 and zero leads to 231.
  /// </summary>
  private static AemCommandType LoadDisableStreamEncryption(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_DisableStreamEncryption_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 230;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle51(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the EntityAvailable pointer. A set pointer gives 26 and IntPtr.Zero gives 27.
  /// </summary>
  private static AemCommandType LoadEntityAvailable(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_EntityAvailable_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 26;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle52(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult61(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the GetControl pointer. Non-zero selects 95 and zero selects 96.
  /// </summary>
  private static AemCommandType LoadGetControl(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetControl_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 95;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult62(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle53(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetVideoFormat pointer. Non-zero leads to 53 and zero leads to 54.
  /// </summary>
  private static AemCommandType LoadGetVideoFormat(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetVideoFormat_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 53;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the AuthAddKey pointer. A valid pointer gives 185 and a zero one gives 186.
  /// </summary>
  private static AemCommandType LoadAuthAddKey(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthAddKey_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 185;
    return default(AemCommandType);
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult63(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle54(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult64(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the AuthAddKeyToChain pointer. Non-zero selects 197 and zero selects 198.
  /// </summary>
  private static AemCommandType LoadAuthAddKeyToChain(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthAddKeyToChain_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 197;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle55(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult65(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Builds a non-owning wrapper over the stored pointer; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle56(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult66(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle57(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle58(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle59(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult67(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the GetClockSource pointer. A set pointer leads to 89 and IntPtr.Zero to 90.
  /// </summary>
  private static AemCommandType LoadGetClockSource(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetClockSource_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 89;
    return default(AemCommandType);
  }

  /// <summary>
  /// Disposes without deleting the native object. The wrapper forgets the pointer, so the native
  /// value it does not own stays alive, and then Dispose(jarg2) runs. It sets result to 4 and
  /// exception_thrown to 18.
  /// </summary>
  private static void ClearAndDisposeBase(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    // The handle is zeroed before the base Dispose so that nothing reached from there sees the old
    // pointer.
    jarg1.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    jarg1.Dispose(jarg2);
    result = 4;
    exception_thrown = 18;
  }

  /// <summary>
  /// Loads the AuthGetKeyList pointer. Non-zero gives 191 and zero gives 192.
  /// </summary>
  private static AemCommandType LoadAuthGetKeyList(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthGetKeyList_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 191;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle60(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle61(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Returns null with result 0.
  /// </summary>
  private static AemCommandType NullResult68(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle62(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle63(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle64(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult69(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle65(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetMixer pointer. A valid pointer selects 113 and a zero one selects 114.
  /// </summary>
  private static AemCommandType LoadGetMixer(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetMixer_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 113;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult70(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the AddSensorMappings pointer. Non-zero leads to 170 and zero leads to 171.
  /// </summary>
  private static AemCommandType LoadAddSensorMappings(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AddSensorMappings_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 170;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle66(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Sets the same result, 2, as ExitLock but does not call Monitor.Exit. This fits the case where
  /// lock_taken is false and there is no monitor to release.
  /// </summary>
  private static void EndLockedRegion(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    result = 2;
  }

  /// <summary>
  /// Loads the SetMatrix pointer. A set pointer gives 116 and IntPtr.Zero gives 117.
  /// </summary>
  private static AemCommandType LoadSetMatrix(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetMatrix_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 116;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult71(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType WrapHandle67(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetAudioMap pointer. Non-zero selects 149 and zero selects 150.
  /// </summary>
  private static AemCommandType LoadGetAudioMap(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetAudioMap_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 149;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle68(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Disposes an owning wrapper by deleting its native object, then clearing the handle and calling
  /// Dispose(jarg2). It sets result to 4 and exception_thrown to 18.
  /// </summary>
  private static void DeleteNative(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    // Ownership is cleared before the delete, so a repeated pass through BranchOnMemOwn takes the
    // non-owning branch and never deletes the same native object twice.
    jarg1.swigCMemOwn = false;
    // The delete must come before the handle is zeroed, because it needs the live pointer.
    avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AemCommandType(jarg1.swigCPtr);
    // After deletion the handle is zeroed, so later native calls through this wrapper pass
    // IntPtr.Zero instead of a freed pointer.
    jarg1.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    jarg1.Dispose(jarg2);
    result = 4;
    exception_thrown = 18;
  }

  /// <summary>
  /// Loads the AuthGetIdentity pointer. Non-zero leads to 206 and zero leads to 207.
  /// </summary>
  private static AemCommandType LoadAuthGetIdentity(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthGetIdentity_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 206;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle69(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetAsPath pointer. A valid pointer selects 140 and a zero one selects 141.
  /// </summary>
  private static AemCommandType LoadGetAsPath(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetAsPath_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 140;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle70(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetAssociationID pointer. Non-zero gives 77 and zero gives 78.
  /// </summary>
  private static AemCommandType LoadGetAssociationID(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetAssociationID_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 77;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the SetSamplingRate pointer. A set pointer leads to 80 and IntPtr.Zero to 81.
  /// </summary>
  private static AemCommandType LoadSetSamplingRate(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetSamplingRate_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 80;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the IncrementControl pointer. Non-zero selects 98 and zero selects 99.
  /// </summary>
  private static AemCommandType LoadIncrementControl(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_IncrementControl_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 98;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle71(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Sets up the locked region on jarg1 itself, so dispose calls on the same instance from
  /// different threads are serialized. It always continues at step 10, with no branch.
  /// </summary>
  private static void PrepareLock(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    lock_target = jarg1;
    // lock_taken must be false here, because Monitor.Enter(object, ref bool) throws
    // ArgumentException when the flag is already true.
    lock_taken = false;
    jump_table_index = 10;
  }

  private static AemCommandType WrapHandle72(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the AcquireEntity pointer. It has the lowest loader base, 20: non-zero gives 20 and zero
  /// gives 21.
  /// </summary>
  private static AemCommandType LoadAcquireEntity(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AcquireEntity_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 20;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult72(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Returns the stored handle of a non-null wrapper unchanged. Unlike ReleaseOwnership it leaves
  /// ownership and the wrapper's state as they are; result is 0.
  /// </summary>
  private static System.Runtime.InteropServices.HandleRef GetCPtrValue(ref int jump_table_index, ref int result, ref int exception_thrown, AemCommandType jarg1) {
    System.Runtime.InteropServices.HandleRef ret = jarg1.swigCPtr;
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle73(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle74(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the SetSensorFormat pointer. Non-zero selects 56 and zero selects 57.
  /// </summary>
  private static AemCommandType LoadSetSensorFormat(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetSensorFormat_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 56;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle75(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle76(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType WrapHandle77(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the GetConfiguration pointer. A valid pointer leads to 41 and a zero one to 42.
  /// </summary>
  private static AemCommandType LoadGetConfiguration(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_GetConfiguration_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 41;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the AbortOperation pointer. Non-zero gives 179 and zero gives 180.
  /// </summary>
  private static AemCommandType LoadAbortOperation(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AbortOperation_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 179;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle78(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult73(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the SetMaxTransitTime pointer. A set pointer selects 248 and IntPtr.Zero selects 249.
  /// </summary>
  private static AemCommandType LoadSetMaxTransitTime(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetMaxTransitTime_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 248;
    return default(AemCommandType);
  }

  private static AemCommandType WrapHandle79(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  private static AemCommandType NullResult74(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult75(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult76(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Non-owning wrapper over callback_return_value; result is 0.
  /// </summary>
  private static AemCommandType WrapHandle80(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    AemCommandType ret = new AemCommandType(callback_return_value, false);
    result = 0;
    return ret;
  }

  /// <summary>
  /// Loads the AuthAddToken pointer. Non-zero leads to 209 and zero leads to 210.
  /// </summary>
  private static AemCommandType LoadAuthAddToken(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthAddToken_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 209;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult77(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  private static AemCommandType NullResult78(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Chooses the disposal branch by ownership. An owning wrapper gives 0*1+12 = 12 and a non-owning
  /// one gives 13. The native object should be deleted only when this wrapper owns it, which
  /// DeleteNative does and ClearAndDisposeBase does not.
  /// </summary>
  private static void BranchOnMemOwn(ref int jump_table_index, ref int result, ref int exception_thrown, Exception exception_parameter, ref AemCommandType lock_target, ref bool lock_taken, AemCommandType jarg1, bool jarg2) {
    int notOwned;
    if (jarg1.swigCMemOwn) notOwned = 0; else notOwned = 1;
    jump_table_index = notOwned * 1 + 12;
  }

  private static AemCommandType NullResult79(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the AuthDeleteKeyFromChain pointer. Non-zero selects 200 and zero selects 201.
  /// </summary>
  private static AemCommandType LoadAuthDeleteKeyFromChain(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthDeleteKeyFromChain_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 200;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the SetSignalSelector pointer. A valid pointer gives 104 and a zero one gives 105.
  /// </summary>
  private static AemCommandType LoadSetSignalSelector(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetSignalSelector_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 104;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the AuthGetKeychainList pointer. Non-zero leads to 203 and zero leads to 204.
  /// </summary>
  private static AemCommandType LoadAuthGetKeychainList(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_AuthGetKeychainList_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 203;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the SetStreamInfo pointer. A set pointer selects 62 and IntPtr.Zero selects 63.
  /// </summary>
  private static AemCommandType LoadSetStreamInfo(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetStreamInfo_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 62;
    return default(AemCommandType);
  }

  private static AemCommandType NullResult80(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    result = 0;
    return null;
  }

  /// <summary>
  /// Loads the IdentifyNotification pointer. Non-zero gives 134 and zero gives 135.
  /// </summary>
  private static AemCommandType LoadIdentifyNotification(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_IdentifyNotification_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 134;
    return default(AemCommandType);
  }

  /// <summary>
  /// Loads the SetClockSource pointer. Non-zero selects 86 and zero selects 87.
  /// </summary>
  private static AemCommandType LoadSetClockSource(ref int jump_table_index, ref int result, ref int exception_thrown, ref IntPtr callback_return_value) {
    IntPtr ptr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SetClockSource_get();
    callback_return_value = ptr;
    jump_table_index = (callback_return_value == IntPtr.Zero ? 1 : 0) * 1 + 86;
    return default(AemCommandType);
  }

  /// <summary>
  /// The runtime runs a static constructor once, before the first instance is created or any static
  /// member is used. InitializeStepTable is therefore called before any step method in this class
  /// can run.
  /// </summary>
  static AemCommandType() {
    InitializeStepTable();
  }
}
}
