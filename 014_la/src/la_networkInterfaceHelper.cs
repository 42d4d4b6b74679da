public partial class la_networkInterfaceHelper {
  private static nint[] nativeHandles;
  private static string GetLibraryName(ref int options, ref int status, ref int errorCode) { string result = la_networkInterfaceHelperPINVOKE.getLibraryName(); status = 0;return result;  }
  private static string GetLibraryVersion(ref int options, ref int status, ref int errorCode) { string result = la_networkInterfaceHelperPINVOKE.getLibraryVersion(); status = 0;return result;  }
  private static string GetLibraryCopyright(ref int options, ref int status, ref int errorCode) { string result = la_networkInterfaceHelperPINVOKE.getLibraryCopyright(); status = 0;return result;  }
  /// <summary>
  /// Runs once per application domain, before the first access to any static member, so the step
  /// table is set up before these wrappers are used.
  /// </summary>
  static la_networkInterfaceHelper() { InitializeStepTable(); }
  static partial void InitializeStepTable();
}
