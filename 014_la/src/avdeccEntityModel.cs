/// <summary>
/// Static entry points of the native library's entity-model module. Each method forwards to the
/// matching avdeccEntityModelPINVOKE call.
/// </summary>
public class avdeccEntityModel {
  public static bool isGreaterOrEqual(la.avdecc.entity.model.MilanVersion lhs, la.avdecc.entity.model.MilanVersion rhs) {
    bool ret = avdeccEntityModelPINVOKE.isGreaterOrEqual(la.avdecc.entity.model.MilanVersion.getCPtr(lhs), la.avdecc.entity.model.MilanVersion.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
