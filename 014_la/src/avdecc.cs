/// <summary>
/// Forwards version queries, operators on the status enums, and equal/different tests on entity
/// model info objects to native functions in avdeccPINVOKE. Each method makes exactly one native
/// call. Enum arguments cross the boundary as int and the result is cast back to the same enum.
/// Model objects cross as handles from getCPtr. Only the calls that take model objects check
/// SWIGPendingException afterwards, so a native error during a comparison surfaces as a managed
/// exception.
/// </summary>
public class avdecc {
  public static uint getInterfaceVersion() {
    uint ret = avdeccPINVOKE.getInterfaceVersion();
    return ret;
  }

  public static bool not(la.avdecc.entity.LocalEntity.AaCommandStatus a0) {
    // The status passes as its underlying int, and the native operator alone decides which values
    // give true.
    bool ret = avdeccPINVOKE.not__SWIG_1((int)a0);
    return ret;
  }

  public static la.avdecc.entity.LocalEntity.AaCommandStatus or(la.avdecc.entity.LocalEntity.AaCommandStatus a0, la.avdecc.entity.LocalEntity.AaCommandStatus a1) {
    // The native result is cast back without a range check, because C# enum casts are unchecked,
    // so a combined value need not match a named member.
    la.avdecc.entity.LocalEntity.AaCommandStatus ret = (la.avdecc.entity.LocalEntity.AaCommandStatus)avdeccPINVOKE.or__SWIG_1((int)a0, (int)a1);
    return ret;
  }

  /// <summary>
  /// This follows the AA overload's pattern through a separate native entry, so each status enum
  /// keeps its own operator.
  /// </summary>
  public static la.avdecc.entity.LocalEntity.MvuCommandStatus or(la.avdecc.entity.LocalEntity.MvuCommandStatus a0, la.avdecc.entity.LocalEntity.MvuCommandStatus a1) {
    la.avdecc.entity.LocalEntity.MvuCommandStatus ret = (la.avdecc.entity.LocalEntity.MvuCommandStatus)avdeccPINVOKE.or__SWIG_2((int)a0, (int)a1);
    return ret;
  }

  public static uint InterfaceVersion_get() {
    // This reads the native InterfaceVersion value through its own native call, separate from
    // getInterfaceVersion.
    uint ret = avdeccPINVOKE.InterfaceVersion_get();
    return ret;
  }

  public static bool isEqual(la.avdecc.entity.model.AvbInterfaceInfo a0, la.avdecc.entity.model.AvbInterfaceInfo a1) {
    bool ret = avdeccPINVOKE.isEqual__SWIG_25(la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(a0), la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(a1));
    // Native code cannot throw across the boundary, so it records the exception. Without this
    // check the caller would get ret from a comparison that failed.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.StreamInputConnectionInfo a0, la.avdecc.entity.model.StreamInputConnectionInfo a1) {
    // This is its own native function, not a negation of isEqual on the managed side.
    bool ret = avdeccPINVOKE.isDifferent__SWIG_12(la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(a0), la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(a1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.StreamDynamicInfo a0, la.avdecc.entity.model.StreamDynamicInfo a1) {
    bool ret = avdeccPINVOKE.isDifferent__SWIG_13(la.avdecc.entity.model.StreamDynamicInfo.getCPtr(a0), la.avdecc.entity.model.StreamDynamicInfo.getCPtr(a1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool not(la.avdecc.entity.LocalEntity.ControlStatus a0) {
    bool ret = avdeccPINVOKE.not__SWIG_3((int)a0);
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.AvbInterfaceInfo a0, la.avdecc.entity.model.AvbInterfaceInfo a1) {
    bool ret = avdeccPINVOKE.isDifferent__SWIG_14(la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(a0), la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(a1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isCompatibleWithInterfaceVersion(uint a0) {
    // The version number is passed unchanged, and the compatibility rule lives entirely in native
    // code.
    bool ret = avdeccPINVOKE.isCompatibleWithInterfaceVersion(a0);
    return ret;
  }

  public static bool isEqual(la.avdecc.entity.model.StreamInputConnectionInfo a0, la.avdecc.entity.model.StreamInputConnectionInfo a1) {
    bool ret = avdeccPINVOKE.isEqual__SWIG_23(la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(a0), la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(a1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isEqual(la.avdecc.entity.model.StreamDynamicInfo a0, la.avdecc.entity.model.StreamDynamicInfo a1) {
    bool ret = avdeccPINVOKE.isEqual__SWIG_24(la.avdecc.entity.model.StreamDynamicInfo.getCPtr(a0), la.avdecc.entity.model.StreamDynamicInfo.getCPtr(a1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getVersion() {
    // The native string is marshaled into a new managed string on every call.
    string ret = avdeccPINVOKE.getVersion();
    return ret;
  }

  public static bool not(la.avdecc.entity.LocalEntity.MvuCommandStatus a0) {
    bool ret = avdeccPINVOKE.not__SWIG_2((int)a0);
    return ret;
  }

  public static bool not(la.avdecc.entity.LocalEntity.AemCommandStatus a0) {
    bool ret = avdeccPINVOKE.not__SWIG_0((int)a0);
    return ret;
  }

  public static la.avdecc.entity.LocalEntity.AemCommandStatus or(la.avdecc.entity.LocalEntity.AemCommandStatus a0, la.avdecc.entity.LocalEntity.AemCommandStatus a1) {
    la.avdecc.entity.LocalEntity.AemCommandStatus ret = (la.avdecc.entity.LocalEntity.AemCommandStatus)avdeccPINVOKE.or__SWIG_0((int)a0, (int)a1);
    return ret;
  }

}
