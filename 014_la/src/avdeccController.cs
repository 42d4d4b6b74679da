/// <summary>
/// Forwards controller-library version queries, and a swap of two ControlledEntityGuard objects, to
/// native functions in avdeccControllerPINVOKE, mirroring the avdecc helpers.
/// </summary>
public class avdeccController {
  public static void swap(la.avdecc.controller.ControlledEntityGuard a0, la.avdecc.controller.ControlledEntityGuard a1) {
    avdeccControllerPINVOKE.swap(la.avdecc.controller.ControlledEntityGuard.getCPtr(a0), la.avdecc.controller.ControlledEntityGuard.getCPtr(a1));
    // swap returns nothing, so this check is the only way a native failure during the swap reaches
    // the caller.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public static uint getInterfaceVersion() {
    uint ret = avdeccControllerPINVOKE.getInterfaceVersion();
    return ret;
  }

  public static string getVersion() {
    string ret = avdeccControllerPINVOKE.getVersion();
    return ret;
  }

  public static bool isCompatibleWithInterfaceVersion(uint a0) {
    bool ret = avdeccControllerPINVOKE.isCompatibleWithInterfaceVersion(a0);
    return ret;
  }

}
