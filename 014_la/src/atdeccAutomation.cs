public partial class atdeccAutomation {
    /// <summary>
    /// Type-level array of native-sized integers, shared by all callers rather than held per
    /// instance.
    /// </summary>
    private static nint[] pointerTable;
    /// <summary>
    /// Each helper here takes entry, next and exit by reference, forwards its argument to the
    /// matching native export and reports through next, leaving entry and exit as they were. The
    /// enum is cast to int because the native entry point takes a plain integer.
    /// </summary>
    private static string ErrorToString(ref int entry, ref int next, ref int exit, la.atdeccAutomation.EntityConfiguration.Error error) {
        string result = atdeccAutomationPINVOKE.errorToString((int)error);
        next = 0;
        return result;
    }
    private static uint GetInterfaceVersion(ref int entry, ref int next, ref int exit) {
        uint result = atdeccAutomationPINVOKE.getInterfaceVersion();
        next = 0;
        return result;
    }
    private static string StatusToString(ref int entry, ref int next, ref int exit, la.atdeccAutomation.EntityConfiguration.Status status) {
        string result = atdeccAutomationPINVOKE.statusToString((int)status);
        next = 0;
        return result;
    }
    private static string ClockSourceToString(ref int entry, ref int next, ref int exit, la.atdeccAutomation.ClockSource clockSource) {
        string result = atdeccAutomationPINVOKE.clockSourceToString((int)clockSource);
        next = 0;
        return result;
    }
    private static string PendingReasonToString(ref int entry, ref int next, ref int exit, la.atdeccAutomation.EntityConfiguration.PendingReason reason) {
        string result = atdeccAutomationPINVOKE.pendingReasonToString((int)reason);
        next = 0;
        return result;
    }
    /// <summary>
    /// The controller and flags are turned into raw native pointers with getCPtr, and the returned
    /// handle is wrapped with ownership set to true, so the wrapper is responsible for releasing
    /// it.
    /// </summary>
    private static AnsFileInfos GetAnsFileInfoFromJsonNetworkState(ref int entry, ref int next, ref int exit, la.atdeccAutomation.AutomationController controller, string json, Flags flags, bool strict) {
        AnsFileInfos result = new AnsFileInfos(atdeccAutomationPINVOKE.getAnsFileInfoFromJsonNetworkState(la.atdeccAutomation.AutomationController.getCPtr(controller), json, Flags.getCPtr(flags), strict), true);
        // A native-side error is recorded as a pending exception during the call. Checking it
        // right afterwards rethrows it here, so the new result is dropped and next is not written.
        if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
        next = 0;
        return result;
    }
    private static bool IsCompatibleWithInterfaceVersion(ref int entry, ref int next, ref int exit, uint version) {
        bool result = atdeccAutomationPINVOKE.isCompatibleWithInterfaceVersion(version);
        // This is the one helper that writes 1 into next instead of 0, whatever the compatibility
        // answer is.
        next = 1;
        return result;
    }
    private static string GetVersion(ref int entry, ref int next, ref int exit) {
        string result = atdeccAutomationPINVOKE.getVersion();
        next = 0;
        return result;
    }
    private static string ProcessingStepToString(ref int entry, ref int next, ref int exit, la.atdeccAutomation.EntityConfiguration.ProcessingStep step) {
        string result = atdeccAutomationPINVOKE.processingStepToString((int)step);
        next = 0;
        return result;
    }
    /// <summary>
    /// The static constructor runs once, before the type is first used. If InitializeStepTable has
    /// no implementing declaration, the compiler removes the call and nothing runs.
    /// </summary>
    static atdeccAutomation() => InitializeStepTable();
    static partial void InitializeStepTable();
}
