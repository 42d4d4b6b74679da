/*
 * Wraps a native entity-model visitor so managed code can call its 33 native visit overloads and
 * so a managed subclass can receive the visits native code makes back. The work is split into
 * static steps that share ref slots: each step either writes `next` with a step number, often
 * picked by arithmetic on a 0/1 flag, or sets `exit` to finish, and some also set `handler`.
 * Outbound CallVisit steps call a native overload through avdeccControllerPINVOKE and then branch
 * on whether a native exception is pending. Inbound DirectorVisit steps wrap raw pointers in node
 * objects and forward them to `visit`. A reflection search tests whether the runtime type
 * overrides a given visit signature, and lock-guarded dispose steps delete the native object only
 * while swigCMemOwn is set.
 */
using System;
using System.Reflection;
using System.Threading;

namespace la.avdecc.controller.model {
    public partial class EntityModelVisitor : IDisposable {
    /// <summary>
    /// There is one callback signature per visit overload, numbered 0 to 32. The number of IntPtr
    /// parameters in each equals the length of the same-numbered swigMethodTypes array, e.g. _0
    /// takes two pointers for (ControlledEntity, EntityNode). Instances are handed to native code
    /// through director_connect, and their parameters line up with the pointer parameters of the
    /// same-numbered DirectorVisit step.
    /// </summary>
    public delegate void SwigDelegateEntityModelVisitor_0(global::System.IntPtr arg0, global::System.IntPtr arg1);
    /// <summary>
    /// Three-pointer signatures such as this one carry the entity, one container node and the
    /// visited node, matching three-element swigMethodTypes entries.
    /// </summary>
    public delegate void SwigDelegateEntityModelVisitor_1(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_2(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_3(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_4(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_5(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_6(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    /// <summary>
    /// Four-pointer signatures (_7, _12 to _14, _18, _21, _24 to _26, _31, _32) carry one extra
    /// parent between the configuration and the visited node, e.g. _7 is for a control under a
    /// jack.
    /// </summary>
    public delegate void SwigDelegateEntityModelVisitor_7(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_8(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_9(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_10(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_11(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_12(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_13(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_14(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    /// <summary>
    /// Five-pointer signatures (_15 to _17, _27, _28) carry two parent levels below the
    /// configuration, e.g. audio unit then stream port for _15.
    /// </summary>
    public delegate void SwigDelegateEntityModelVisitor_15(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateEntityModelVisitor_16(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateEntityModelVisitor_17(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateEntityModelVisitor_18(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_19(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_20(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_21(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_22(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_23(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_24(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_25(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_26(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_27(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateEntityModelVisitor_28(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateEntityModelVisitor_29(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_30(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateEntityModelVisitor_31(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateEntityModelVisitor_32(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    /// <summary>
    /// Native object this instance stands for. Every CallVisit step passes it as the first
    /// argument, GetPointer hands it out, and the dispose steps reset it to a zero HandleRef, which
    /// DisposeEnterLock tests.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True while this instance is responsible for deleting the native object.
    /// DisposeCheckOwnership branches on it (16 when set, 17 when not), DisposeDeleteNative clears
    /// it before the native delete, and ReleaseHandle clears it before handing the pointer out.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Delegates registered with native code by director_connect, in field order 0 to 32. Holding
    /// them in instance fields keeps each one reachable as long as this object is. A delegate
    /// collected by the GC while native code still held its function pointer would leave a dead
    /// callback.
    /// </summary>
    private SwigDelegateEntityModelVisitor_0 swigDelegate0;
    private SwigDelegateEntityModelVisitor_1 swigDelegate1;
    private SwigDelegateEntityModelVisitor_2 swigDelegate2;
    private SwigDelegateEntityModelVisitor_3 swigDelegate3;
    private SwigDelegateEntityModelVisitor_4 swigDelegate4;
    private SwigDelegateEntityModelVisitor_5 swigDelegate5;
    private SwigDelegateEntityModelVisitor_6 swigDelegate6;
    private SwigDelegateEntityModelVisitor_7 swigDelegate7;
    private SwigDelegateEntityModelVisitor_8 swigDelegate8;
    private SwigDelegateEntityModelVisitor_9 swigDelegate9;
    private SwigDelegateEntityModelVisitor_10 swigDelegate10;
    private SwigDelegateEntityModelVisitor_11 swigDelegate11;
    private SwigDelegateEntityModelVisitor_12 swigDelegate12;
    private SwigDelegateEntityModelVisitor_13 swigDelegate13;
    private SwigDelegateEntityModelVisitor_14 swigDelegate14;
    private SwigDelegateEntityModelVisitor_15 swigDelegate15;
    private SwigDelegateEntityModelVisitor_16 swigDelegate16;
    private SwigDelegateEntityModelVisitor_17 swigDelegate17;
    private SwigDelegateEntityModelVisitor_18 swigDelegate18;
    private SwigDelegateEntityModelVisitor_19 swigDelegate19;
    private SwigDelegateEntityModelVisitor_20 swigDelegate20;
    private SwigDelegateEntityModelVisitor_21 swigDelegate21;
    private SwigDelegateEntityModelVisitor_22 swigDelegate22;
    private SwigDelegateEntityModelVisitor_23 swigDelegate23;
    private SwigDelegateEntityModelVisitor_24 swigDelegate24;
    private SwigDelegateEntityModelVisitor_25 swigDelegate25;
    private SwigDelegateEntityModelVisitor_26 swigDelegate26;
    private SwigDelegateEntityModelVisitor_27 swigDelegate27;
    private SwigDelegateEntityModelVisitor_28 swigDelegate28;
    private SwigDelegateEntityModelVisitor_29 swigDelegate29;
    private SwigDelegateEntityModelVisitor_30 swigDelegate30;
    private SwigDelegateEntityModelVisitor_31 swigDelegate31;
    private SwigDelegateEntityModelVisitor_32 swigDelegate32;
    /// <summary>
    /// Expected parameter types per visit overload, numbered like the delegates. InitMethodTypes
    /// fills all 33, and the reflection search compares a candidate's parameters against one of
    /// them. They are static and so shared by every instance; a search must not run before they are
    /// filled, since HasMethodLoadParameters reads methodTypes.Length.
    /// </summary>
    private static Type[] swigMethodTypes0;
    private static Type[] swigMethodTypes1;
    private static Type[] swigMethodTypes2;
    private static Type[] swigMethodTypes3;
    private static Type[] swigMethodTypes4;
    private static Type[] swigMethodTypes5;
    private static Type[] swigMethodTypes6;
    private static Type[] swigMethodTypes7;
    private static Type[] swigMethodTypes8;
    private static Type[] swigMethodTypes9;
    private static Type[] swigMethodTypes10;
    private static Type[] swigMethodTypes11;
    private static Type[] swigMethodTypes12;
    private static Type[] swigMethodTypes13;
    private static Type[] swigMethodTypes14;
    private static Type[] swigMethodTypes15;
    private static Type[] swigMethodTypes16;
    private static Type[] swigMethodTypes17;
    private static Type[] swigMethodTypes18;
    private static Type[] swigMethodTypes19;
    private static Type[] swigMethodTypes20;
    private static Type[] swigMethodTypes21;
    private static Type[] swigMethodTypes22;
    private static Type[] swigMethodTypes23;
    private static Type[] swigMethodTypes24;
    private static Type[] swigMethodTypes25;
    private static Type[] swigMethodTypes26;
    private static Type[] swigMethodTypes27;
    private static Type[] swigMethodTypes28;
    private static Type[] swigMethodTypes29;
    private static Type[] swigMethodTypes30;
    private static Type[] swigMethodTypes31;
    private static Type[] swigMethodTypes32;
    private static IntPtr[] dispatchPointers;
  /// <summary>
  /// Runs after the parameter scan. If every parameter matched, flag 0 gives next 203; otherwise
  /// flag 1 gives 1*4+203 = 207, the target every rejection in this search writes. Like every
  /// HasMethod step except HasMethodFound, it returns a default false that carries no answer.
  /// </summary>
  private static bool HasMethodCheckMatch(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = matches ? 0 : 1;
    next = flag * 4 + 203;
    return default(bool);
  }
  /// <summary>
  /// Calls native visit overload 11 with this object's pointer and each argument's pointer, then
  /// checks the native pending-exception slot. Pending gives flag 0 and next 57, otherwise 58.
  /// Across all CallVisit steps the pending target is 24 + 3N for overload N, so here 24 + 33 = 57,
  /// and the non-pending target is one above it.
  /// </summary>
  private static void CallVisit11(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, LocaleNode locale) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_11(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), LocaleNode.getCPtr(locale));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 57;
    next = target;
  }
  /// <summary>
  /// Begins the per-parameter comparison for a candidate whose parameter count already matched.
  /// matches starts true and only HasMethodMismatch sets it false; parameterIndex starts at 0 so
  /// the first comparison looks at the first parameter. Then next is 201.
  /// </summary>
  private static bool HasMethodStartParameters(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    matches = true;
    parameterIndex = 0;
    next = 201;
    return default(bool);
  }
  /// <summary>
  /// Overload 23 passes a PTP instance directly under the configuration. After the native call, a
  /// pending exception gives 93 (24 + 3*23) and none gives 94.
  /// </summary>
  private static void CallVisit23(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_23(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), PtpInstanceNode.getCPtr(ptpInstance));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 93;
    next = target;
  }
  /// <summary>
  /// Ends the visit-13 sequence with exit 0; the arguments are not read because the native call has
  /// no result to pass back.
  /// </summary>
  private static void ReturnVisit13(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortInputNode streamPortInput) {
    exit = 0;
  }
  /// <summary>
  /// Finalizer-path disposal passes false, unlike DisposeAll's Dispose(true), and does not call
  /// GC.SuppressFinalize. It then writes exit 6 together with handler 11 rather than ending with
  /// exit 0.
  /// </summary>
  private static void FinalizeDispose(ref int next, ref int exit, ref int handler, Exception error, EntityModelVisitor self) {
    self.Dispose(false);
    exit = 6;
    handler = 11;
  }
  /// <summary>
  /// Overloads 0 and 1 are the only ones whose second argument is an EntityNode; here the
  /// configuration comes third, as in swigMethodTypes1. Pending gives 27, otherwise 28.
  /// </summary>
  private static void CallVisit1(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, EntityNode entityNode, ConfigurationNode configuration) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_1(self.swigCPtr, ControlledEntity.getCPtr(entity), EntityNode.getCPtr(entityNode), ConfigurationNode.getCPtr(configuration));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 27;
    next = target;
  }
  /// <summary>
  /// Throws whatever Retrieve returns for the exception native code left pending during visit 4. It
  /// does not test Pending itself, so it must only be reached when the preceding CallVisit step
  /// found one pending.
  /// </summary>
  private static void ThrowVisit4(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, StreamOutputNode streamOutput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Normal end of visit 22 (timing under the configuration), with exit 0.
  /// </summary>
  private static void ReturnVisit22(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing) {
    exit = 0;
  }
  /// <summary>
  /// Name test. A different name gives flag 1 and next 1*11+196 = 207, the rejection target; an
  /// equal name gives 196. C# string inequality is ordinal, so a name that differs only in case is
  /// rejected.
  /// </summary>
  private static bool HasMethodCompareName(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = method.Name != methodName ? 1 : 0;
    next = flag * 11 + 196;
    return default(bool);
  }
  /// <summary>
  /// Normal end of visit 16, the audio-map overload, with exit 0.
  /// </summary>
  private static void ReturnVisit16(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, AudioMapNode audioMap) {
    exit = 0;
  }
  /// <summary>
  /// Takes the monitor on lockObject with the ref-bool overload of Monitor.Enter, which sets
  /// lockTaken to true only once the lock is actually held. A zero native handle then gives flag 1
  /// and next 3+15 = 18; a live handle gives 15. The handle is read only after the lock is held, so
  /// another thread disposing at the same moment cannot change it between the test and what
  /// follows.
  /// </summary>
  private static void DisposeEnterLock(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    Monitor.Enter(lockObject, ref lockTaken);
    var flag = self.swigCPtr.Handle == global::System.IntPtr.Zero ? 1 : 0;
    var target = flag * 3 + 15;
    next = target;
  }
  /// <summary>
  /// Overload 14 visits an output stream port under an audio unit. Pending gives 66, otherwise 67.
  /// </summary>
  private static void CallVisit14(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortOutputNode streamPortOutput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_14(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), AudioUnitNode.getCPtr(audioUnit), StreamPortOutputNode.getCPtr(streamPortOutput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 66;
    next = target;
  }
  /// <summary>
  /// Writes exit 3 without calling Monitor.Exit. DisposeExitLock writes the same exit value but
  /// releases the monitor first.
  /// </summary>
  private static void DisposeEndLock(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    exit = 3;
  }
  /// <summary>
  /// Inbound callback for overload 4. Zero entity or configuration pointers become null arguments,
  /// but the stream-output pointer is always wrapped, even if zero. The wrapper types make the
  /// compiler pick the visit overload taking a StreamOutputNode.
  /// </summary>
  private static void DirectorVisit4(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new StreamOutputNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Requires the candidate to be declared on a strict subclass of EntityModelVisitor. IsSubclassOf
  /// is false for EntityModelVisitor itself, so methods this class declares go to 1*2+205 = 207
  /// (rejected) and methods declared further down go to 205.
  /// </summary>
  private static bool HasMethodCheckDerived(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = method.DeclaringType.IsSubclassOf(typeof(EntityModelVisitor)) ? 0 : 1;
    next = flag * 2 + 205;
    return default(bool);
  }
  /// <summary>
  /// Normal end of visit 14, with exit 0.
  /// </summary>
  private static void ReturnVisit14(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortOutputNode streamPortOutput) {
    exit = 0;
  }
  /// <summary>
  /// Overload 6 visits a jack output under the configuration. Pending gives 42, otherwise 43.
  /// </summary>
  private static void CallVisit6(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackOutputNode jackOutput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_6(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), JackOutputNode.getCPtr(jackOutput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 42;
    next = target;
  }
  /// <summary>
  /// Overload 27 passes five node pointers: timing, PTP instance and control after the
  /// configuration. Pending gives 105, otherwise 106.
  /// </summary>
  private static void CallVisit27(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance, ControlNode control) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_27(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), TimingNode.getCPtr(timing), PtpInstanceNode.getCPtr(ptpInstance), ControlNode.getCPtr(control));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 105;
    next = target;
  }
  /// <summary>
  /// Raises the pending native exception for visit 27. Only the pending slot is read, not the
  /// arguments.
  /// </summary>
  private static void ThrowVisit27(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance, ControlNode control) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Normal end of visit 24 (PTP instance under timing), with exit 0.
  /// </summary>
  private static void ReturnVisit24(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance) {
    exit = 0;
  }
  /// <summary>
  /// Overload 13 visits an input stream port under an audio unit. Pending gives 63, otherwise 64.
  /// </summary>
  private static void CallVisit13(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortInputNode streamPortInput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_13(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), AudioUnitNode.getCPtr(audioUnit), StreamPortInputNode.getCPtr(streamPortInput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 63;
    next = target;
  }
  /// <summary>
  /// Five-pointer callback. Entity, configuration, audio unit and stream port each become null when
  /// zero, while the control node is wrapped unconditionally. The wrapper types match
  /// swigMethodTypes17 position by position.
  /// </summary>
  private static void DirectorVisit17(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr outerPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), outerPtr == IntPtr.Zero ? null : new AudioUnitNode(outerPtr, false), parentPtr == IntPtr.Zero ? null : new StreamPortNode(parentPtr, false), new ControlNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Hooks native callbacks to this instance through SwigDirectorConnect, then ends with exit 0.
  /// </summary>
  private static void ConnectDirector(ref int next, ref int exit, ref int handler, EntityModelVisitor self, EntityModelVisitor other) {
    self.SwigDirectorConnect();
    exit = 0;
  }
  /// <summary>
  /// Normal end of visit 19 (control directly under the configuration), with exit 0.
  /// </summary>
  private static void ReturnVisit19(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ControlNode control) {
    exit = 0;
  }
  /// <summary>
  /// Overload 24 visits a PTP instance under a timing node. Pending gives 96, otherwise 97.
  /// </summary>
  private static void CallVisit24(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_24(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), TimingNode.getCPtr(timing), PtpInstanceNode.getCPtr(ptpInstance));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 96;
    next = target;
  }
  /// <summary>
  /// Normal end of visit 2 (audio unit), with exit 0.
  /// </summary>
  private static void ReturnVisit2(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit) {
    exit = 0;
  }
  /// <summary>
  /// Fills the 33 static signature arrays in one pass. Each array lists the parameters in declared
  /// order, and HasMethodCompareParameterType compares position by position, so reordering an entry
  /// changes which subclass methods are recognised. Calling it again replaces every array with a
  /// new, equal one.
  /// </summary>
  private static void InitMethodTypes(ref int next, ref int exit, ref int handler) {
    // Every signature starts with ControlledEntity. Entry 0 is the only two-element one, and from
    // entry 2 onward the second type is always ConfigurationNode.
    swigMethodTypes0 = new System.Type[] { typeof(ControlledEntity), typeof(EntityNode) };
    swigMethodTypes1 = new System.Type[] { typeof(ControlledEntity), typeof(EntityNode), typeof(ConfigurationNode) };
    swigMethodTypes2 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode) };
    swigMethodTypes3 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(StreamInputNode) };
    swigMethodTypes4 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(StreamOutputNode) };
    swigMethodTypes5 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackInputNode) };
    swigMethodTypes6 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackOutputNode) };
    // Entries with four or five types list the parent chain between the configuration and the
    // visited node, e.g. 7 is jack then control. A candidate must declare them in exactly this
    // order to match.
    swigMethodTypes7 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackNode), typeof(ControlNode) };
    swigMethodTypes8 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AvbInterfaceNode) };
    swigMethodTypes9 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockSourceNode) };
    swigMethodTypes10 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(MemoryObjectNode) };
    swigMethodTypes11 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(LocaleNode) };
    swigMethodTypes12 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(LocaleNode), typeof(StringsNode) };
    swigMethodTypes13 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortInputNode) };
    swigMethodTypes14 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortOutputNode) };
    // Entries 15 to 17 share the audio unit and stream port parents and differ only in their last
    // type, so the final position alone tells these overloads apart.
    swigMethodTypes15 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(AudioClusterNode) };
    swigMethodTypes16 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(AudioMapNode) };
    swigMethodTypes17 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(ControlNode) };
    swigMethodTypes18 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(ControlNode) };
    // ControlNode ends entries 7, 17, 18, 19, 25 and 27. Only the parents before it distinguish
    // them; 19 is the one with no parent between configuration and control.
    swigMethodTypes19 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ControlNode) };
    swigMethodTypes20 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockDomainNode) };
    swigMethodTypes21 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockDomainNode), typeof(ClockSourceNode) };
    swigMethodTypes22 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode) };
    swigMethodTypes23 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode) };
    swigMethodTypes24 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode) };
    swigMethodTypes25 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode), typeof(ControlNode) };
    swigMethodTypes26 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode), typeof(PtpPortNode) };
    swigMethodTypes27 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode), typeof(ControlNode) };
    swigMethodTypes28 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode), typeof(PtpPortNode) };
    // Entries 29 to 32 are the redundant-stream signatures. Entries 31 and 32 end with the same
    // StreamInputNode and StreamOutputNode as entries 3 and 4, with RedundantStreamNode inserted
    // before them.
    swigMethodTypes29 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamInputNode) };
    swigMethodTypes30 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamOutputNode) };
    swigMethodTypes31 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamNode), typeof(StreamInputNode) };
    swigMethodTypes32 = new System.Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamNode), typeof(StreamOutputNode) };
    exit = 0;
  }
  /// <summary>
  /// First step of handing out the native pointer. A non-null self gives flag 0 and next 5; a null
  /// self gives 3+5 = 8. The returned default HandleRef is not the result; only ReleaseHandle and
  /// ReleaseNullHandle return one.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef ReleaseCheckNull(ref int next, ref int exit, ref int handler, ref object state, EntityModelVisitor self) {
    var flag = self != null ? 0 : 1;
    var target = flag * 3 + 5;
    next = target;
    return default(global::System.Runtime.InteropServices.HandleRef);
  }
  /// <summary>
  /// Overload 29 visits a redundant stream input. Pending gives 111, otherwise 112.
  /// </summary>
  private static void CallVisit29(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamInputNode redundantStreamInput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_29(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), RedundantStreamInputNode.getCPtr(redundantStreamInput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 111;
    next = target;
  }
  /// <summary>
  /// Loop guard. While index is inside the array, flag is 1 and next is 1*-15+209 = 194; once index
  /// reaches the length, flag is 0 and next is 209. An empty methods array therefore goes straight
  /// to 209.
  /// </summary>
  private static bool HasMethodCheckIndex(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = index < methods.Length ? 1 : 0;
    next = flag * -15 + 209;
    return default(bool);
  }
  /// <summary>
  /// Overload 31 visits a stream input under a redundant stream. Pending gives 117, otherwise 118.
  /// </summary>
  private static void CallVisit31(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamNode redundantStream, StreamInputNode streamInput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_31(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), RedundantStreamNode.getCPtr(redundantStream), StreamInputNode.getCPtr(streamInput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 117;
    next = target;
  }
  /// <summary>
  /// Raises the pending native exception for visit 9 (clock source under the configuration).
  /// </summary>
  private static void ThrowVisit9(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockSourceNode clockSource) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Ends the search with exit 0 and a false result, with no further reflection.
  /// </summary>
  private static bool HasMethodNotFound(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    exit = 0;
    return default(bool);
  }
  /// <summary>
  /// Inbound callback for a timing node. Only the entity and configuration may turn into null; the
  /// timing wrapper is always built.
  /// </summary>
  private static void DirectorVisit22(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new TimingNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Normal end of visit 29, with exit 0.
  /// </summary>
  private static void ReturnVisit29(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamInputNode redundantStreamInput) {
    exit = 0;
  }
  private static void ReturnVisit11(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, LocaleNode locale) {
    exit = 0;
  }
  /// <summary>
  /// Five-pointer callback for an audio cluster under a stream port under an audio unit. All four
  /// leading pointers may become null, and the cluster is always wrapped.
  /// </summary>
  private static void DirectorVisit15(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr outerPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), outerPtr == IntPtr.Zero ? null : new AudioUnitNode(outerPtr, false), parentPtr == IntPtr.Zero ? null : new StreamPortNode(parentPtr, false), new AudioClusterNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Normal end of visit 28 (PTP port under a PTP instance under timing), with exit 0.
  /// </summary>
  private static void ReturnVisit28(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance, PtpPortNode ptpPort) {
    exit = 0;
  }
  /// <summary>
  /// The only HasMethod step that returns true. It stops the search at the current candidate with
  /// exit 0.
  /// </summary>
  private static bool HasMethodFound(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    exit = 0;
    return true;
  }
  /// <summary>
  /// Raises the pending native exception for visit 32.
  /// </summary>
  private static void ThrowVisit32(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamNode redundantStream, StreamOutputNode streamOutput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// One parameter type differed. matches becomes false and next becomes 202, the same target the
  /// parameter loop writes when it runs out of parameters. The scan therefore stops at the first
  /// mismatch, and the matches flag, not the loop, decides the outcome in HasMethodCheckMatch.
  /// </summary>
  private static bool HasMethodMismatch(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    matches = false;
    next = 202;
    return default(bool);
  }
  /// <summary>
  /// Inbound callback for a redundant stream output directly under the configuration; the output
  /// wrapper is built even from a zero pointer.
  /// </summary>
  private static void DirectorVisit30(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new RedundantStreamOutputNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// A clock source arrives here under a clock domain. The same node type reaches DirectorVisit9
  /// directly under the configuration, and the extra parent argument is what sends it to a
  /// different visit overload.
  /// </summary>
  private static void DirectorVisit21(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new ClockDomainNode(parentPtr, false), new ClockSourceNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Raises the pending native exception for visit 21 (clock source under a clock domain).
  /// </summary>
  private static void ThrowVisit21(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockDomainNode clockDomain, ClockSourceNode clockSource) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// An override's base definition is declared in a different type, so a DeclaringType difference
  /// gives 206. When both are the same type, the method introduced its own slot, e.g. a `new
  /// virtual` method in the subclass with the right name and signature, and it is rejected with
  /// 1+206 = 207.
  /// </summary>
  private static bool HasMethodCheckOverride(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = method.DeclaringType != method.GetBaseDefinition().DeclaringType ? 0 : 1;
    next = flag * 1 + 206;
    return default(bool);
  }
  /// <summary>
  /// Inbound callback for a jack input; the zero-to-null mapping applies only to the entity and the
  /// configuration.
  /// </summary>
  private static void DirectorVisit5(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new JackInputNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Raises the pending native exception for visit 28.
  /// </summary>
  private static void ThrowVisit28(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance, PtpPortNode ptpPort) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Overload 17 passes five node pointers ending in a control under a stream port. Pending gives
  /// 75, otherwise 76.
  /// </summary>
  private static void CallVisit17(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, ControlNode control) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_17(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), AudioUnitNode.getCPtr(audioUnit), StreamPortNode.getCPtr(streamPort), ControlNode.getCPtr(control));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 75;
    next = target;
  }
  /// <summary>
  /// Raises the pending native exception for visit 5 (jack input).
  /// </summary>
  private static void ThrowVisit5(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackInputNode jackInput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Normal end of visit 25 (control under a PTP instance), with exit 0.
  /// </summary>
  private static void ReturnVisit25(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance, ControlNode control) {
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for a clock source directly under the configuration, matching
  /// swigMethodTypes9.
  /// </summary>
  private static void DirectorVisit9(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new ClockSourceNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Overload 30 visits a redundant stream output. Pending gives 114, otherwise 115.
  /// </summary>
  private static void CallVisit30(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamOutputNode redundantStreamOutput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_30(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), RedundantStreamOutputNode.getCPtr(redundantStreamOutput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 114;
    next = target;
  }
  private static void ReturnVisit5(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackInputNode jackInput) {
    exit = 0;
  }
  /// <summary>
  /// Raises the pending native exception for visit 18 (control under an audio unit).
  /// </summary>
  private static void ThrowVisit18(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, ControlNode control) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Registers all 33 delegate fields with the native object in one call, in index order. The
  /// position of each argument, not its name, decides which native callback it becomes, so the
  /// order must stay aligned with the delegate numbering. Each field is passed as it stands at the
  /// time of the call.
  /// </summary>
  private static void ConnectNative(ref int next, ref int exit, ref int handler, ref object state, EntityModelVisitor self) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_director_connect(self.swigCPtr, self.swigDelegate0, self.swigDelegate1, self.swigDelegate2, self.swigDelegate3, self.swigDelegate4, self.swigDelegate5, self.swigDelegate6, self.swigDelegate7, self.swigDelegate8, self.swigDelegate9, self.swigDelegate10, self.swigDelegate11, self.swigDelegate12, self.swigDelegate13, self.swigDelegate14, self.swigDelegate15, self.swigDelegate16, self.swigDelegate17, self.swigDelegate18, self.swigDelegate19, self.swigDelegate20, self.swigDelegate21, self.swigDelegate22, self.swigDelegate23, self.swigDelegate24, self.swigDelegate25, self.swigDelegate26, self.swigDelegate27, self.swigDelegate28, self.swigDelegate29, self.swigDelegate30, self.swigDelegate31, self.swigDelegate32);
    exit = 0;
  }
  /// <summary>
  /// Final finalizer step, with exit 0 and no further state change.
  /// </summary>
  private static void FinalizeReturn(ref int next, ref int exit, ref int handler, Exception error, EntityModelVisitor self) {
    exit = 0;
  }
  /// <summary>
  /// Release decision. When the monitor was never acquired, flag is 1 and next 21; when it was,
  /// next is 20. Monitor.Exit on a lock the current thread does not hold throws
  /// SynchronizationLockException, which is why the release depends on lockTaken.
  /// </summary>
  private static void DisposeCheckLockTaken(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    var flag = !lockTaken ? 1 : 0;
    var target = flag * 1 + 20;
    next = target;
  }
  /// <summary>
  /// Overload 3 visits a stream input under the configuration. Pending gives 33, otherwise 34.
  /// </summary>
  private static void CallVisit3(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, StreamInputNode streamInput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_3(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), StreamInputNode.getCPtr(streamInput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 33;
    next = target;
  }
  /// <summary>
  /// Overload 28 passes timing, PTP instance and PTP port after the configuration. Pending gives
  /// 108, otherwise 109.
  /// </summary>
  private static void CallVisit28(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance, PtpPortNode ptpPort) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_28(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), TimingNode.getCPtr(timing), PtpInstanceNode.getCPtr(ptpInstance), PtpPortNode.getCPtr(ptpPort));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 108;
    next = target;
  }
  /// <summary>
  /// Overload 10 visits a memory object. Pending gives 54, otherwise 55.
  /// </summary>
  private static void CallVisit10(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, MemoryObjectNode memoryObject) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_10(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), MemoryObjectNode.getCPtr(memoryObject));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 54;
    next = target;
  }
  /// <summary>
  /// Five-pointer callback for a control under a PTP instance under timing. The leading four
  /// pointers may become null, but the control wrapper is always built.
  /// </summary>
  private static void DirectorVisit27(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr outerPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), outerPtr == IntPtr.Zero ? null : new TimingNode(outerPtr, false), parentPtr == IntPtr.Zero ? null : new PtpInstanceNode(parentPtr, false), new ControlNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Overload 19 visits a control directly under the configuration, the one control overload
  /// without an intermediate parent. Pending gives 81, otherwise 82.
  /// </summary>
  private static void CallVisit19(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ControlNode control) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_19(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), ControlNode.getCPtr(control));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 81;
    next = target;
  }
  /// <summary>
  /// Raises the pending native exception for visit 12 (strings under a locale).
  /// </summary>
  private static void ThrowVisit12(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, LocaleNode locale, StringsNode strings) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit3(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, StreamInputNode streamInput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Raises the pending native exception for visit 20 (clock domain).
  /// </summary>
  private static void ThrowVisit20(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockDomainNode clockDomain) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit16(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, AudioMapNode audioMap) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Normal end of visit 18, with exit 0.
  /// </summary>
  private static void ReturnVisit18(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, ControlNode control) {
    exit = 0;
  }
  private static void ReturnVisit7(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackNode jack, ControlNode control) {
    exit = 0;
  }
  /// <summary>
  /// Overload 2 visits an audio unit under the configuration. Pending gives 30, otherwise 31.
  /// </summary>
  private static void CallVisit2(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_2(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), AudioUnitNode.getCPtr(audioUnit));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 30;
    next = target;
  }
  /// <summary>
  /// Overload 12 passes a locale and its strings node. Pending gives 60, otherwise 61.
  /// </summary>
  private static void CallVisit12(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, LocaleNode locale, StringsNode strings) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_12(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), LocaleNode.getCPtr(locale), StringsNode.getCPtr(strings));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 60;
    next = target;
  }
  /// <summary>
  /// Ownership branch. An owning instance (flag 1) goes to 7 and a non-owning one to 6. The choice
  /// depends only on swigCMemOwn, not on whether the handle is zero.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef ReleaseCheckOwnership(ref int next, ref int exit, ref int handler, ref object state, EntityModelVisitor self) {
    var flag = self.swigCMemOwn ? 1 : 0;
    var target = flag * 1 + 6;
    next = target;
    return default(global::System.Runtime.InteropServices.HandleRef);
  }
  /// <summary>
  /// Throws the native exception left pending during construction. Like every Throw step it does
  /// not check Pending, so it must only be reached when one is pending.
  /// </summary>
  private static void ThrowConstructor(ref int next, ref int exit, ref int handler, EntityModelVisitor self, EntityModelVisitor other) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit25(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance, ControlNode control) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit30(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamOutputNode redundantStreamOutput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Inbound callback for a control directly under the configuration. It shares its wrapper type
  /// with DirectorVisit7, 17, 18, 25 and 27, which pass extra parents.
  /// </summary>
  private static void DirectorVisit19(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new ControlNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for a locale under the configuration; DirectorVisit12 is the one that
  /// receives a locale as a parent of a strings node.
  /// </summary>
  private static void DirectorVisit11(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new LocaleNode(nodePtr, false));
    exit = 0;
  }
  private static void ReturnVisit6(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackOutputNode jackOutput) {
    exit = 0;
  }
  /// <summary>
  /// Hands the native pointer out. It is copied before Dispose, because the dispose path resets
  /// swigCPtr to a zero HandleRef and reading it afterwards would give zero. swigCMemOwn is cleared
  /// first, so the ownership test inside Dispose reads false for this instance.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef ReleaseHandle(ref int next, ref int exit, ref int handler, ref object state, EntityModelVisitor self) {
    global::System.Runtime.InteropServices.HandleRef pointer = self.swigCPtr;
    self.swigCMemOwn = false;
    self.Dispose();
    exit = 0;
    return pointer;
  }
  private static void ReturnVisit32(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamNode redundantStream, StreamOutputNode streamOutput) {
    exit = 0;
  }
  private static void ReturnVisit9(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockSourceNode clockSource) {
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for a memory object; entity and configuration may be null, and the memory
  /// object may not.
  /// </summary>
  private static void DirectorVisit10(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new MemoryObjectNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Overload 16 passes audio unit, stream port and audio map. Pending gives 72, otherwise 73.
  /// </summary>
  private static void CallVisit16(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, AudioMapNode audioMap) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_16(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), AudioUnitNode.getCPtr(audioUnit), StreamPortNode.getCPtr(streamPort), AudioMapNode.getCPtr(audioMap));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 72;
    next = target;
  }
  private static void ReturnVisit27(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance, ControlNode control) {
    exit = 0;
  }
  private static void ReturnVisit4(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, StreamOutputNode streamOutput) {
    exit = 0;
  }
  private static void ReturnVisit26(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance, PtpPortNode ptpPort) {
    exit = 0;
  }
  /// <summary>
  /// Overload 9 visits a clock source directly under the configuration. Pending gives 51, otherwise
  /// 52.
  /// </summary>
  private static void CallVisit9(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockSourceNode clockSource) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_9(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), ClockSourceNode.getCPtr(clockSource));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 51;
    next = target;
  }
  private static void ReturnVisit17(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, ControlNode control) {
    exit = 0;
  }
  /// <summary>
  /// Overload 20 visits a clock domain. Pending gives 84, otherwise 85.
  /// </summary>
  private static void CallVisit20(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockDomainNode clockDomain) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_20(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), ClockDomainNode.getCPtr(clockDomain));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 84;
    next = target;
  }
  /// <summary>
  /// Advances to the next candidate and repeats the loop guard. With 3 methods and index 1, index
  /// becomes 2 and next is 194; from index 2 it becomes 3 and next is 209. It is the only step that
  /// increments index.
  /// </summary>
  private static bool HasMethodNextMethod(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = index + 1;
    index = flag;
    var target = index < methods.Length ? 1 : 0;
    next = target * -15 + 209;
    return default(bool);
  }
  private static void ReturnVisit3(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, StreamInputNode streamInput) {
    exit = 0;
  }
  /// <summary>
  /// Overload 8 visits an AVB interface. Pending gives 48, otherwise 49.
  /// </summary>
  private static void CallVisit8(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AvbInterfaceNode avbInterface) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_8(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), AvbInterfaceNode.getCPtr(avbInterface));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 48;
    next = target;
  }
  /// <summary>
  /// Five-pointer callback for an audio map; it has the same parent chain as DirectorVisit15 and 17
  /// and differs only in the last wrapper type.
  /// </summary>
  private static void DirectorVisit16(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr outerPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), outerPtr == IntPtr.Zero ? null : new AudioUnitNode(outerPtr, false), parentPtr == IntPtr.Zero ? null : new StreamPortNode(parentPtr, false), new AudioMapNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for a redundant stream input directly under the configuration.
  /// </summary>
  private static void DirectorVisit29(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new RedundantStreamInputNode(nodePtr, false));
    exit = 0;
  }
  private static void ReturnVisit23(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance) {
    exit = 0;
  }
  private static void ReturnVisit30(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamOutputNode redundantStreamOutput) {
    exit = 0;
  }
  private static void ReturnVisit31(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamNode redundantStream, StreamInputNode streamInput) {
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for a stream output under a redundant stream. The redundant-stream parent is
  /// what routes it away from DirectorVisit4, which receives the same node type under the
  /// configuration.
  /// </summary>
  private static void DirectorVisit32(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new RedundantStreamNode(parentPtr, false), new StreamOutputNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Loads methods[index] into method; index is within range only when the preceding guard passed.
  /// A null DeclaringType gives flag 1 and next 1*12+195 = 207 (rejected), otherwise 195. Later
  /// steps call members on method.DeclaringType, so this test keeps them from dereferencing null.
  /// </summary>
  private static bool HasMethodLoadMethod(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    MethodInfo current = methods[index];
    method = current;
    var flag = method.DeclaringType == null ? 1 : 0;
    next = flag * 12 + 195;
    return default(bool);
  }
  /// <summary>
  /// Inbound callback for a strings node under a locale. Only the strings wrapper is built
  /// unconditionally.
  /// </summary>
  private static void DirectorVisit12(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new LocaleNode(parentPtr, false), new StringsNode(nodePtr, false));
    exit = 0;
  }
  private static void ThrowVisit29(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamInputNode redundantStreamInput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit23(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Overload 0 passes only the entity and its entity node and has the smallest targets: 24 when an
  /// exception is pending, 25 otherwise. Each later overload adds 3 to both.
  /// </summary>
  private static void CallVisit0(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, EntityNode entityNode) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_0(self.swigCPtr, ControlledEntity.getCPtr(entity), EntityNode.getCPtr(entityNode));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 24;
    next = target;
  }
  /// <summary>
  /// Moves to the next parameter. For a three-parameter candidate, index 1 becomes 2 with flag 1
  /// and next 1*-4+202 = 198, so the next type is compared; index 2 becomes 3 with flag 0 and next
  /// 202, which ends the scan.
  /// </summary>
  private static bool HasMethodNextParameter(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    parameterIndex = parameterIndex + 1;
    var flag = parameterIndex < parameters.Length ? 1 : 0;
    next = flag * -4 + 202;
    return default(bool);
  }
  /// <summary>
  /// Explicit disposal calls Dispose(true) and then SuppressFinalize, so the finalizer path with
  /// Dispose(false) does not run for this object afterwards.
  /// </summary>
  private static void DisposeAll(ref int next, ref int exit, ref int handler, EntityModelVisitor self) {
    self.Dispose(true);
    GC.SuppressFinalize(self);
    exit = 0;
  }
  /// <summary>
  /// Five-pointer callback for a PTP port under a PTP instance under timing, matching
  /// swigMethodTypes28.
  /// </summary>
  private static void DirectorVisit28(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr outerPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), outerPtr == IntPtr.Zero ? null : new TimingNode(outerPtr, false), parentPtr == IntPtr.Zero ? null : new PtpInstanceNode(parentPtr, false), new PtpPortNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Prepares the lock slots. The lock object is this instance itself, so any other code locking
  /// the same visitor contends with Dispose. lockTaken must start false because Monitor.Enter's
  /// ref-bool overload throws if it is already true. Next is 14.
  /// </summary>
  private static void DisposeInitLock(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    EntityModelVisitor target = self;
    lockObject = target;
    bool taken = false;
    lockTaken = taken;
    next = 14;
  }
  /// <summary>
  /// Inbound callback for a control under a jack; JackNode is the parent type here even though jack
  /// inputs and outputs have their own callbacks.
  /// </summary>
  private static void DirectorVisit7(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new JackNode(parentPtr, false), new ControlNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for an AVB interface under the configuration.
  /// </summary>
  private static void DirectorVisit8(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new AvbInterfaceNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// A null instance maps to a HandleRef with no wrapper and a zero handle, so passing no visitor
  /// gives native code IntPtr.Zero.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetNullPointer(ref int next, ref int exit, ref int handler, EntityModelVisitor self) {
    global::System.Runtime.InteropServices.HandleRef pointer = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    exit = 0;
    return pointer;
  }
  /// <summary>
  /// Compares the candidate's declared parameter type with the expected one at the same position
  /// using Type inequality. Only an exact type matches, so a parameter declared as a base class of
  /// the expected node type fails. Unequal gives 199, equal gives 1+199 = 200.
  /// </summary>
  private static bool HasMethodCompareParameterType(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = parameters[parameterIndex].ParameterType != methodTypes[parameterIndex] ? 0 : 1;
    next = flag * 1 + 199;
    return default(bool);
  }
  private static void ThrowVisit17(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, ControlNode control) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Result for a null instance: a HandleRef with no wrapper and a zero handle. Nothing is
  /// disposed.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef ReleaseNullHandle(ref int next, ref int exit, ref int handler, ref object state, EntityModelVisitor self) {
    global::System.Runtime.InteropServices.HandleRef pointer = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    exit = 0;
    return pointer;
  }
  /// <summary>
  /// Inbound callback for a PTP instance under a timing node; DirectorVisit23 receives the same
  /// node type directly under the configuration.
  /// </summary>
  private static void DirectorVisit24(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new TimingNode(parentPtr, false), new PtpInstanceNode(nodePtr, false));
    exit = 0;
  }
  private static void ThrowVisit15(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, AudioClusterNode audioCluster) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Inbound callback for an audio unit under the configuration; the audio unit is always wrapped.
  /// </summary>
  private static void DirectorVisit2(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new AudioUnitNode(nodePtr, false));
    exit = 0;
  }
  private static void ThrowVisit22(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Overload 5 visits a jack input. Pending gives 39, otherwise 40.
  /// </summary>
  private static void CallVisit5(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackInputNode jackInput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_5(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), JackInputNode.getCPtr(jackInput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 39;
    next = target;
  }
  private static void ReturnVisit10(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, MemoryObjectNode memoryObject) {
    exit = 0;
  }
  /// <summary>
  /// Overload 18 visits a control under an audio unit. Pending gives 78, otherwise 79.
  /// </summary>
  private static void CallVisit18(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, ControlNode control) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_18(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), AudioUnitNode.getCPtr(audioUnit), ControlNode.getCPtr(control));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 78;
    next = target;
  }
  private static void ReturnVisit8(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AvbInterfaceNode avbInterface) {
    exit = 0;
  }
  /// <summary>
  /// Final dispose step, with exit 0 and no further state change.
  /// </summary>
  private static void DisposeReturn(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for a control under a PTP instance, matching swigMethodTypes25.
  /// </summary>
  private static void DirectorVisit25(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new PtpInstanceNode(parentPtr, false), new ControlNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Overload 25 visits a control under a PTP instance. Pending gives 99, otherwise 100.
  /// </summary>
  private static void CallVisit25(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance, ControlNode control) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_25(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), PtpInstanceNode.getCPtr(ptpInstance), ControlNode.getCPtr(control));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 99;
    next = target;
  }
  private static void ReturnVisit20(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockDomainNode clockDomain) {
    exit = 0;
  }
  private static void ReturnVisit0(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, EntityNode entityNode) {
    exit = 0;
  }
  private static void ThrowVisit19(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ControlNode control) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Binds delegate 32 to SwigDirectorMethodvisit__SWIG_32 and then registers all 33 fields with
  /// native code. Because the registration follows the assignment, delegate 32 reaches native code
  /// as this new delegate; delegates 0 to 31 are passed as they stand.
  /// </summary>
  private static void ConnectLastDelegate(ref int next, ref int exit, ref int handler, ref object state, EntityModelVisitor self) {
    self.swigDelegate32 = new SwigDelegateEntityModelVisitor_32(self.SwigDirectorMethodvisit__SWIG_32);
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_director_connect(self.swigCPtr, self.swigDelegate0, self.swigDelegate1, self.swigDelegate2, self.swigDelegate3, self.swigDelegate4, self.swigDelegate5, self.swigDelegate6, self.swigDelegate7, self.swigDelegate8, self.swigDelegate9, self.swigDelegate10, self.swigDelegate11, self.swigDelegate12, self.swigDelegate13, self.swigDelegate14, self.swigDelegate15, self.swigDelegate16, self.swigDelegate17, self.swigDelegate18, self.swigDelegate19, self.swigDelegate20, self.swigDelegate21, self.swigDelegate22, self.swigDelegate23, self.swigDelegate24, self.swigDelegate25, self.swigDelegate26, self.swigDelegate27, self.swigDelegate28, self.swigDelegate29, self.swigDelegate30, self.swigDelegate31, self.swigDelegate32);
    exit = 0;
  }
  /// <summary>
  /// Forgets the native pointer without calling the native delete and leaves swigCMemOwn unchanged.
  /// It then writes exit 5 and handler 22, the same pair as DisposeDeleteNative and DisposeLeave.
  /// </summary>
  private static void DisposeClearPointer(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    exit = 5;
    handler = 22;
  }
  private static void ThrowVisit26(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance, PtpPortNode ptpPort) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Overload 7 visits a control under a jack. Pending gives 45, otherwise 46.
  /// </summary>
  private static void CallVisit7(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackNode jack, ControlNode control) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_7(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), JackNode.getCPtr(jack), ControlNode.getCPtr(control));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 45;
    next = target;
  }
  /// <summary>
  /// Overload 21 visits a clock source under a clock domain. Pending gives 87, otherwise 88.
  /// </summary>
  private static void CallVisit21(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockDomainNode clockDomain, ClockSourceNode clockSource) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_21(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), ClockDomainNode.getCPtr(clockDomain), ClockSourceNode.getCPtr(clockSource));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 87;
    next = target;
  }
  private static void ThrowVisit24(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing, PtpInstanceNode ptpInstance) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit6(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackOutputNode jackOutput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit7(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, JackNode jack, ControlNode control) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ReturnVisit1(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, EntityNode entityNode, ConfigurationNode configuration) {
    exit = 0;
  }
  /// <summary>
  /// Clears ownership before the native delete and zeroes swigCPtr after it. A second Dispose on
  /// this instance therefore sees both a non-owner and a zero handle and cannot delete the same
  /// native object again.
  /// </summary>
  private static void DisposeDeleteNative(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    self.swigCMemOwn = false;
    avdeccControllerPINVOKE.delete_la_avdecc_controller_model_EntityModelVisitor(self.swigCPtr);
    self.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    exit = 5;
    handler = 22;
  }
  /// <summary>
  /// Inbound callback for a clock domain directly under the configuration.
  /// </summary>
  private static void DirectorVisit20(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new ClockDomainNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for a stream input under a redundant stream, the input counterpart of
  /// DirectorVisit32.
  /// </summary>
  private static void DirectorVisit31(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new RedundantStreamNode(parentPtr, false), new StreamInputNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Starts the search on the runtime type rather than EntityModelVisitor, so methods declared by
  /// subclasses are included. Public|NonPublic|Instance also returns protected and internal
  /// instance methods, but private methods of base classes are not among them. index starts at 0
  /// and next is 208.
  /// </summary>
  private static bool HasMethodGetMethods(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var found = self.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    methods = found;
    index = 0;
    next = 208;
    return default(bool);
  }
  /// <summary>
  /// Releases the monitor taken in DisposeEnterLock, then writes exit 3.
  /// </summary>
  private static void DisposeExitLock(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    Monitor.Exit(lockObject);
    exit = 3;
  }
  /// <summary>
  /// A non-virtual candidate cannot override anything: flag 1 sends it to 3+204 = 207. Virtual
  /// methods go to 204, and a sealed override still reports IsVirtual as true and passes.
  /// </summary>
  private static bool HasMethodCheckVirtual(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = method.IsVirtual ? 0 : 1;
    next = flag * 3 + 204;
    return default(bool);
  }
  /// <summary>
  /// Inbound callback for a jack output under the configuration.
  /// </summary>
  private static void DirectorVisit6(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new JackOutputNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Guard for the first parameter: an index within range gives 198, otherwise 202. A parameterless
  /// candidate would finish at once with matches still true, but every signature array has at least
  /// two entries, so a count match excludes that case.
  /// </summary>
  private static bool HasMethodCheckParameterIndex(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var flag = parameterIndex < parameters.Length ? 1 : 0;
    next = flag * -4 + 202;
    return default(bool);
  }
  /// <summary>
  /// Owning instance: flag 0 and next 16. Non-owning instance: flag 1 and next 17.
  /// </summary>
  private static void DisposeCheckOwnership(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    var flag = self.swigCMemOwn ? 0 : 1;
    var target = flag * 1 + 16;
    next = target;
  }
  private static void ThrowVisit0(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, EntityNode entityNode) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Inbound callback for a control under an audio unit, matching swigMethodTypes18.
  /// </summary>
  private static void DirectorVisit18(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new AudioUnitNode(parentPtr, false), new ControlNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Overload 4 visits a stream output under the configuration. Pending gives 36, otherwise 37.
  /// </summary>
  private static void CallVisit4(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, StreamOutputNode streamOutput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_4(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), StreamOutputNode.getCPtr(streamOutput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 36;
    next = target;
  }
  /// <summary>
  /// Inbound callback for a PTP instance directly under the configuration.
  /// </summary>
  private static void DirectorVisit23(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new PtpInstanceNode(nodePtr, false));
    exit = 0;
  }
  private static void ReturnVisit15(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, AudioClusterNode audioCluster) {
    exit = 0;
  }
  /// <summary>
  /// Writes exit 5, the same value the dispose steps write together with handler 22; this step
  /// leaves handler as it was.
  /// </summary>
  private static void FinalizeBase(ref int next, ref int exit, ref int handler, Exception error, EntityModelVisitor self) {
    exit = 5;
  }
  /// <summary>
  /// Overload 15 passes audio unit, stream port and audio cluster. Pending gives 69, otherwise 70.
  /// </summary>
  private static void CallVisit15(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortNode streamPort, AudioClusterNode audioCluster) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_15(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), AudioUnitNode.getCPtr(audioUnit), StreamPortNode.getCPtr(streamPort), AudioClusterNode.getCPtr(audioCluster));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 69;
    next = target;
  }
  /// <summary>
  /// Non-null instance: returns swigCPtr as it currently stands, which is a zero HandleRef once the
  /// instance has been disposed.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetPointer(ref int next, ref int exit, ref int handler, EntityModelVisitor self) {
    global::System.Runtime.InteropServices.HandleRef pointer = self.swigCPtr;
    exit = 0;
    return pointer;
  }
  /// <summary>
  /// Inbound callback for a PTP port directly under a PTP instance; DirectorVisit28 receives the
  /// same node with a timing parent as well.
  /// </summary>
  private static void DirectorVisit26(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new PtpInstanceNode(parentPtr, false), new PtpPortNode(nodePtr, false));
    exit = 0;
  }
  private static void ThrowVisit10(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, MemoryObjectNode memoryObject) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Null check for a pointer lookup. A live reference gives flag 0 and next 2, and null gives 3.
  /// The returned default is not the result.
  /// </summary>
  private static global::System.Runtime.InteropServices.HandleRef GetPointerCheckNull(ref int next, ref int exit, ref int handler, EntityModelVisitor self) {
    var flag = self != null ? 0 : 1;
    var target = flag * 1 + 2;
    next = target;
    return default(global::System.Runtime.InteropServices.HandleRef);
  }
  private static void ReturnVisit21(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, ClockDomainNode clockDomain, ClockSourceNode clockSource) {
    exit = 0;
  }
  private static void ThrowVisit31(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamNode redundantStream, StreamInputNode streamInput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Two-pointer callback. Only the entity may become null; the entity node is wrapped even when
  /// its pointer is zero.
  /// </summary>
  private static void DirectorVisit0(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), new EntityNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for a stream input directly under the configuration.
  /// </summary>
  private static void DirectorVisit3(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new ConfigurationNode(parentPtr, false), new StreamInputNode(nodePtr, false));
    exit = 0;
  }
  private static void ThrowVisit13(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortInputNode streamPortInput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Leaves without touching the pointer or ownership, writing exit 5 and handler 22.
  /// </summary>
  private static void DisposeLeave(ref int next, ref int exit, ref int handler, Exception error, ref EntityModelVisitor lockObject, ref bool lockTaken, EntityModelVisitor self) {
    exit = 5;
    handler = 22;
  }
  private static void ThrowVisit1(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, EntityNode entityNode, ConfigurationNode configuration) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The parent here is an EntityNode and the visited node a ConfigurationNode. This is the one
  /// callback in which the configuration is the visited node rather than its container.
  /// </summary>
  private static void DirectorVisit1(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), parentPtr == IntPtr.Zero ? null : new EntityNode(parentPtr, false), new ConfigurationNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Inbound callback for an input stream port under an audio unit.
  /// </summary>
  private static void DirectorVisit13(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new AudioUnitNode(parentPtr, false), new StreamPortInputNode(nodePtr, false));
    exit = 0;
  }
  /// <summary>
  /// Overload 32 has the highest targets: 120 (24 + 3*32) when an exception is pending, 121
  /// otherwise.
  /// </summary>
  private static void CallVisit32(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, RedundantStreamNode redundantStream, StreamOutputNode streamOutput) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_32(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), RedundantStreamNode.getCPtr(redundantStream), StreamOutputNode.getCPtr(streamOutput));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 120;
    next = target;
  }
  private static void ReturnVisit12(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, LocaleNode locale, StringsNode strings) {
    exit = 0;
  }
  /// <summary>
  /// Overload 26 visits a PTP port under a PTP instance. Pending gives 102, otherwise 103.
  /// </summary>
  private static void CallVisit26(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, PtpInstanceNode ptpInstance, PtpPortNode ptpPort) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_26(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), PtpInstanceNode.getCPtr(ptpInstance), PtpPortNode.getCPtr(ptpPort));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 102;
    next = target;
  }
  private static void ThrowVisit2(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Overload 22 visits a timing node. Pending gives 90, otherwise 91.
  /// </summary>
  private static void CallVisit22(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, TimingNode timing) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_22(self.swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(configuration), TimingNode.getCPtr(timing));
    var flag = avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1;
    var target = flag * 1 + 90;
    next = target;
  }
  private static void ThrowVisit8(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AvbInterfaceNode avbInterface) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit14(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, AudioUnitNode audioUnit, StreamPortOutputNode streamPortOutput) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  private static void ThrowVisit11(ref int next, ref int exit, ref int handler, EntityModelVisitor self, ControlledEntity entity, ConfigurationNode configuration, LocaleNode locale) {
    throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Reads the candidate's parameters and compares the counts. The expression ((flag - 1) * -1) *
  /// 10 + 197 maps an equal count (flag 1) to 0*10+197 = 197 and a different count (flag 0) to
  /// 1*10+197 = 207, the rejection target. The count must match first because the type comparison
  /// indexes both arrays by the same position.
  /// </summary>
  private static bool HasMethodLoadParameters(ref int next, ref int exit, ref int handler, ref MethodInfo[] methods, ref int index, ref MethodInfo method, ref ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, EntityModelVisitor self, string methodName, Type[] methodTypes) {
    var found = method.GetParameters();
    parameters = found;
    var flag = parameters.Length == methodTypes.Length ? 1 : 0;
    next = ((flag + -1) * -1) * 10 + 197;
    return default(bool);
  }
  /// <summary>
  /// Inbound callback for an output stream port under an audio unit, the output counterpart of
  /// DirectorVisit13.
  /// </summary>
  private static void DirectorVisit14(ref int next, ref int exit, ref int handler, EntityModelVisitor self, IntPtr entityPtr, IntPtr configurationPtr, IntPtr parentPtr, IntPtr nodePtr) {
    self.visit(entityPtr == IntPtr.Zero ? null : new ControlledEntity(entityPtr, false), configurationPtr == IntPtr.Zero ? null : new ConfigurationNode(configurationPtr, false), parentPtr == IntPtr.Zero ? null : new AudioUnitNode(parentPtr, false), new StreamPortOutputNode(nodePtr, false));
    exit = 0;
  }
    }
}
