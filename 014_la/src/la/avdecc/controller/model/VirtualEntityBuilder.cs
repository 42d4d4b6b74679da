/*
 * Connects a native virtual-entity builder with C# code in both directions through a SWIG
 * director. Outbound Invoke steps pass native handles to the base build overloads, then rethrow or
 * return depending on whether the native side left a pending exception. Inbound Director steps
 * wrap raw pointers from native callbacks and forward them to the virtual build overloads. Every
 * step is a static method that picks its successor by writing nextState, or ends by writing
 * exitKind and sometimes resumeState, so the call order lives in those numbers. A reflection scan
 * finds overridden overloads, and a locked dispose path deletes the native object only while it is
 * owned.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {
public partial class VirtualEntityBuilder : IDisposable {
  /// <summary>
  /// Native handle of the builder. Every Invoke step passes it first to its P/Invoke call, and the
  /// dispose and release steps reset it to IntPtr.Zero, so a disposed proxy is recognised by its
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When true, the dispose path deletes the native object. DeleteNative and ReleaseTakeHandle
  /// clear it before anything else, so the object is either deleted once or handed over without
  /// being deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Exact parameter lists of the 25 build overloads, numbered like the delegates and the native
  /// build__SWIG_n entry points. InitializeMethodTypes fills them, and the reflection scan compares
  /// each parameter type for strict equality, so an override with any other parameter type goes
  /// undetected.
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

  /// <summary>
  /// Lists 9 and 17 are the only ones with a DescriptorType in third place, matching the int enum
  /// argument that delegates 9 and 17 carry.
  /// </summary>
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

  /// <summary>
  /// Lists 23 and 24 insert a uint between the descriptor index and the two models, matching the
  /// redundant-stream delegates.
  /// </summary>
  private static Type[] swigMethodTypes23;

  private static Type[] swigMethodTypes24;

  private static IntPtr[] dispatchTable;

  /// <summary>
  /// Callback signatures used by native code. Each object argument arrives as a raw IntPtr for the
  /// Director step to wrap, and delegate n lines up with swigMethodTypes n and native overload n.
  /// </summary>
  public delegate void SwigDelegateVirtualEntityBuilder_0(IntPtr entityTree, IntPtr commonInformation, IntPtr intfcInformation);
  public delegate void SwigDelegateVirtualEntityBuilder_1(IntPtr acquireState, IntPtr owningController);
  public delegate void SwigDelegateVirtualEntityBuilder_2(IntPtr lockState, IntPtr lockingController);
  public delegate void SwigDelegateVirtualEntityBuilder_3(IntPtr unsolicitedNotificationsSupported, IntPtr subscribedToUnsolicitedNotifications);
  /// <summary>
  /// Seven pointers in the order swigMethodTypes4 gives: three 64-bit counters, a millisecond
  /// duration, two more counters, then a second duration.
  /// </summary>
  public delegate void SwigDelegateVirtualEntityBuilder_4(IntPtr aecpRetryCounter, IntPtr aecpTimeoutCounter, IntPtr aecpUnexpectedResponseCounter, IntPtr aecpResponseAverageTime, IntPtr aemAecpUnsolicitedCounter, IntPtr aemAecpUnsolicitedLossCounter, IntPtr enumerationTime);
  public delegate void SwigDelegateVirtualEntityBuilder_5(IntPtr milanInfo);
  public delegate void SwigDelegateVirtualEntityBuilder_6(IntPtr compatibilityFlags);
  /// <summary>
  /// The only node callback without a descriptor index, matching swigMethodTypes7, which lists just
  /// the entity and its two models.
  /// </summary>
  public delegate void SwigDelegateVirtualEntityBuilder_7(IntPtr entity, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_8(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  /// <summary>
  /// The descriptor type arrives as an int. DirectorBuildControl narrows it to ushort before the
  /// enum cast, and InvokeBuildControl casts the enum back to ushort for the native call.
  /// </summary>
  public delegate void SwigDelegateVirtualEntityBuilder_9(IntPtr entity, ushort descriptorIndex, int attachedTo, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_10(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_11(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_12(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_13(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_14(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_15(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_16(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_17(IntPtr entity, ushort descriptorIndex, int portType, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_18(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_19(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_20(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_21(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_22(IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel);
  /// <summary>
  /// Delegates 23 and 24 add the uint redundant index between the descriptor index and the models.
  /// </summary>
  public delegate void SwigDelegateVirtualEntityBuilder_23(IntPtr entity, ushort descriptorIndex, uint redundantIndex, IntPtr staticModel, IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_24(IntPtr entity, ushort descriptorIndex, uint redundantIndex, IntPtr staticModel, IntPtr dynamicModel);
  /// <summary>
  /// Instance fields keep each delegate reachable for as long as the builder exists. Native code
  /// only holds the function pointer passed to director_connect, and that pointer would dangle if
  /// the delegate were collected.
  /// </summary>
  private SwigDelegateVirtualEntityBuilder_0 swigDelegate0;
  private SwigDelegateVirtualEntityBuilder_1 swigDelegate1;
  private SwigDelegateVirtualEntityBuilder_2 swigDelegate2;
  private SwigDelegateVirtualEntityBuilder_3 swigDelegate3;
  private SwigDelegateVirtualEntityBuilder_4 swigDelegate4;
  private SwigDelegateVirtualEntityBuilder_5 swigDelegate5;
  private SwigDelegateVirtualEntityBuilder_6 swigDelegate6;
  private SwigDelegateVirtualEntityBuilder_7 swigDelegate7;
  private SwigDelegateVirtualEntityBuilder_8 swigDelegate8;
  private SwigDelegateVirtualEntityBuilder_9 swigDelegate9;
  private SwigDelegateVirtualEntityBuilder_10 swigDelegate10;
  private SwigDelegateVirtualEntityBuilder_11 swigDelegate11;
  private SwigDelegateVirtualEntityBuilder_12 swigDelegate12;
  private SwigDelegateVirtualEntityBuilder_13 swigDelegate13;
  private SwigDelegateVirtualEntityBuilder_14 swigDelegate14;
  private SwigDelegateVirtualEntityBuilder_15 swigDelegate15;
  private SwigDelegateVirtualEntityBuilder_16 swigDelegate16;
  private SwigDelegateVirtualEntityBuilder_17 swigDelegate17;
  private SwigDelegateVirtualEntityBuilder_18 swigDelegate18;
  private SwigDelegateVirtualEntityBuilder_19 swigDelegate19;
  private SwigDelegateVirtualEntityBuilder_20 swigDelegate20;
  private SwigDelegateVirtualEntityBuilder_21 swigDelegate21;
  private SwigDelegateVirtualEntityBuilder_22 swigDelegate22;
  private SwigDelegateVirtualEntityBuilder_23 swigDelegate23;
  private SwigDelegateVirtualEntityBuilder_24 swigDelegate24;

  /// <summary>
  /// Ends the AVB-interface base call with exitKind 0. It does no exception check of its own, so it
  /// belongs after the pending flag was found clear.
  /// </summary>
  private static void ReturnBuildAvbInterface(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AvbInterfaceNodeStaticModel staticModel, la.avdecc.entity.model.AvbInterfaceNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Rethrows the exception the native side stored as pending during the entity-tree base call.
  /// Retrieve hands it back so it surfaces on the managed caller's thread.
  /// </summary>
  private static void ThrowPendingBuildEntityTree(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, la.avdecc.entity.model.EntityTree entityTree, la.avdecc.entity.Entity.CommonInformation commonInformation, InterfaceInformationMap intfcInformation) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Raises the pending exception left by the jack base call, so a native failure is not silently
  /// dropped.
  /// </summary>
  private static void ThrowPendingBuildJack(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.JackNodeStaticModel staticModel, la.avdecc.entity.model.JackNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Calls native overload 10 with the builder handle and each argument's native pointer, then
  /// branches on the pending flag. Every Invoke step uses base 24 + 3 × overload number, so here 24
  /// + 30 = 54 with an exception waiting and 55 without.
  /// </summary>
  private static void InvokeBuildAudioUnit(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AudioUnitNodeStaticModel staticModel, la.avdecc.entity.model.AudioUnitNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_10(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.AudioUnitNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.AudioUnitNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 54;
  }

  /// <summary>
  /// Throws the exception the stream-input base call left pending.
  /// </summary>
  private static void ThrowPendingBuildStreamInput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Builds a method name from a char array of XOR-computed codes and keeps the array in scratch.
  /// It asks SwigDerivedClassHasMethod whether a subclass overrides that name with the
  /// swigMethodTypes7 parameter list, going to 117 if it does and 118 if it doesn't.
  /// </summary>
  private static void CheckDerivedBuildEntityNode(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, VirtualEntityBuilder builder) {
    char[] nameChars = {unchecked((char)(241u ^ 147u)), unchecked((char)(201u ^ 188u)), unchecked((char)(138u ^ 227u)), unchecked((char)(209u ^ 189u)), unchecked((char)(219u ^ 191u))};
    scratch = nameChars;
    nextState = (builder.SwigDerivedClassHasMethod(new string(nameChars), swigMethodTypes7) ? 0 : 1) + 117;
  }

  /// <summary>
  /// Must run before any SwigDerivedClassHasMethod lookup, because the scan reads these arrays, and
  /// reading Length of an unset array throws. The arrays are static, so one fill serves every
  /// builder.
  /// </summary>
  private static void InitializeMethodTypes(ref int nextState, ref int exitKind, ref int resumeState) {
    swigMethodTypes0 = new Type[]{ typeof(la.avdecc.entity.model.EntityTree), typeof(la.avdecc.entity.Entity.CommonInformation), typeof(InterfaceInformationMap) };
    swigMethodTypes1 = new Type[]{ typeof(SWIGTYPE_p_la__avdecc__controller__model__AcquireState), typeof(UniqueIdentifier) };
    swigMethodTypes2 = new Type[]{ typeof(SWIGTYPE_p_la__avdecc__controller__model__LockState), typeof(UniqueIdentifier) };
    swigMethodTypes3 = new Type[]{ typeof(SWIGTYPE_p_bool), typeof(SWIGTYPE_p_bool) };
    // The two std.chrono.milliseconds entries sit at zero-based positions 3 and 6. A counterpart
    // override must use that exact order to be detected.
    swigMethodTypes4 = new Type[]{ typeof(SWIGTYPE_p_unsigned_long_long), typeof(SWIGTYPE_p_unsigned_long_long), typeof(SWIGTYPE_p_unsigned_long_long), typeof(std.chrono.milliseconds), typeof(SWIGTYPE_p_unsigned_long_long), typeof(SWIGTYPE_p_unsigned_long_long), typeof(std.chrono.milliseconds) };
    swigMethodTypes5 = new Type[]{ typeof(la.avdecc.entity.model.MilanInfo) };
    swigMethodTypes6 = new Type[]{ typeof(CompatibilityFlags) };
    swigMethodTypes7 = new Type[]{ typeof(ControlledEntity), typeof(la.avdecc.entity.model.EntityNodeStaticModel), typeof(la.avdecc.entity.model.EntityNodeDynamicModel) };
    swigMethodTypes8 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.ConfigurationNodeStaticModel), typeof(la.avdecc.entity.model.ConfigurationNodeDynamicModel) };
    swigMethodTypes9 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.DescriptorType), typeof(la.avdecc.entity.model.ControlNodeStaticModel), typeof(la.avdecc.entity.model.ControlNodeDynamicModel) };
    swigMethodTypes10 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AudioUnitNodeStaticModel), typeof(la.avdecc.entity.model.AudioUnitNodeDynamicModel) };
    swigMethodTypes11 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamNodeStaticModel), typeof(la.avdecc.entity.model.StreamInputNodeDynamicModel) };
    swigMethodTypes12 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamNodeStaticModel), typeof(la.avdecc.entity.model.StreamOutputNodeDynamicModel) };
    swigMethodTypes13 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.JackNodeStaticModel), typeof(la.avdecc.entity.model.JackNodeDynamicModel) };
    swigMethodTypes14 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AvbInterfaceNodeStaticModel), typeof(la.avdecc.entity.model.AvbInterfaceNodeDynamicModel) };
    swigMethodTypes15 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.ClockSourceNodeStaticModel), typeof(la.avdecc.entity.model.ClockSourceNodeDynamicModel) };
    swigMethodTypes16 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.MemoryObjectNodeStaticModel), typeof(la.avdecc.entity.model.MemoryObjectNodeDynamicModel) };
    swigMethodTypes17 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.DescriptorType), typeof(la.avdecc.entity.model.StreamPortNodeStaticModel), typeof(la.avdecc.entity.model.StreamPortNodeDynamicModel) };
    swigMethodTypes18 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AudioClusterNodeStaticModel), typeof(la.avdecc.entity.model.AudioClusterNodeDynamicModel) };
    swigMethodTypes19 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.ClockDomainNodeStaticModel), typeof(la.avdecc.entity.model.ClockDomainNodeDynamicModel) };
    swigMethodTypes20 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.TimingNodeStaticModel), typeof(la.avdecc.entity.model.TimingNodeDynamicModel) };
    swigMethodTypes21 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.PtpInstanceNodeStaticModel), typeof(la.avdecc.entity.model.PtpInstanceNodeDynamicModel) };
    swigMethodTypes22 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.PtpPortNodeStaticModel), typeof(la.avdecc.entity.model.PtpPortNodeDynamicModel) };
    swigMethodTypes23 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(uint), typeof(la.avdecc.entity.model.StreamNodeStaticModel), typeof(la.avdecc.entity.model.StreamInputNodeDynamicModel) };
    swigMethodTypes24 = new Type[]{ typeof(ControlledEntity), typeof(ushort), typeof(uint), typeof(la.avdecc.entity.model.StreamNodeStaticModel), typeof(la.avdecc.entity.model.StreamOutputNodeDynamicModel) };
    exitKind = 0;
  }

  /// <summary>
  /// Hooks this builder's overrides into the native object through SwigDirectorConnect, then
  /// finishes with exitKind 0.
  /// </summary>
  private static void ConnectDirector(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, VirtualEntityBuilder instance) {
    builder.SwigDirectorConnect();
    exitKind = 0;
  }

  /// <summary>
  /// Throws the exception still pending after the memory-object base call.
  /// </summary>
  private static void ThrowPendingBuildMemoryObject(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.MemoryObjectNodeStaticModel staticModel, la.avdecc.entity.model.MemoryObjectNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Native overload 16, whose states are 24 + 48 = 72 for a pending exception and 73 for a clean
  /// return.
  /// </summary>
  private static void InvokeBuildMemoryObject(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.MemoryObjectNodeStaticModel staticModel, la.avdecc.entity.model.MemoryObjectNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_16(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.MemoryObjectNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.MemoryObjectNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 72;
  }

  /// <summary>
  /// Entry point for native calls to overload 1. It wraps both raw pointers with false as the SWIG
  /// cMemoryOwn argument, so the wrappers never delete memory the native side keeps. The virtual
  /// build call then reaches a subclass override when one exists.
  /// </summary>
  private static void DirectorBuildAcquireState(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr acquireState, IntPtr owningController) {
    builder.build(new SWIGTYPE_p_la__avdecc__controller__model__AcquireState(acquireState, false), new UniqueIdentifier(owningController, false));
    exitKind = 0;
  }

  /// <summary>
  /// Releases the lock only if Monitor.Enter actually recorded it as taken: 20 when lockTaken is
  /// true, 21 otherwise. Monitor.Exit on a lock this thread does not hold throws
  /// SynchronizationLockException.
  /// </summary>
  private static void CheckLockTaken(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    nextState = (lockTaken ? 0 : 1) + 20;
  }

  /// <summary>
  /// Finishes the acquire-state base call with exitKind 0 after a clean native return.
  /// </summary>
  private static void ReturnBuildAcquireState(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_la__avdecc__controller__model__AcquireState acquireState, UniqueIdentifier owningController) {
    exitKind = 0;
  }

  /// <summary>
  /// A zero entity pointer becomes a null ControlledEntity, so overrides must accept null there.
  /// The model pointers are wrapped as they come, zero or not.
  /// </summary>
  private static void DirectorBuildAudioUnit(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.AudioUnitNodeStaticModel(staticModel, false), new la.avdecc.entity.model.AudioUnitNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// The enum is narrowed to ushort for native overload 9. The pending flag then leads to 51, or to
  /// 52 when the call finished cleanly.
  /// </summary>
  private static void InvokeBuildControl(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.DescriptorType attachedTo, la.avdecc.entity.model.ControlNodeStaticModel staticModel, la.avdecc.entity.model.ControlNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_9(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, (ushort)attachedTo, la.avdecc.entity.model.ControlNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.ControlNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 51;
  }

  /// <summary>
  /// Forwards a native jack callback to the managed overload, turning a zero entity pointer into
  /// null and wrapping both models without taking ownership.
  /// </summary>
  private static void DirectorBuildJack(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.JackNodeStaticModel(staticModel, false), new la.avdecc.entity.model.JackNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Creates delegate 24 and then registers all 25 fields with the native object in one call. Any
  /// delegate not yet created at this point goes over as null, so every delegate assignment has to
  /// come before this step.
  /// </summary>
  private static void AssignLastDelegateAndConnect(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, VirtualEntityBuilder builder) {
    builder.swigDelegate24 = new SwigDelegateVirtualEntityBuilder_24(builder.SwigDirectorMethodbuild__SWIG_24);
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_director_connect(builder.swigCPtr, builder.swigDelegate0, builder.swigDelegate1, builder.swigDelegate2, builder.swigDelegate3, builder.swigDelegate4, builder.swigDelegate5, builder.swigDelegate6, builder.swigDelegate7, builder.swigDelegate8, builder.swigDelegate9, builder.swigDelegate10, builder.swigDelegate11, builder.swigDelegate12, builder.swigDelegate13, builder.swigDelegate14, builder.swigDelegate15, builder.swigDelegate16, builder.swigDelegate17, builder.swigDelegate18, builder.swigDelegate19, builder.swigDelegate20, builder.swigDelegate21, builder.swigDelegate22, builder.swigDelegate23, builder.swigDelegate24);
    exitKind = 0;
  }

  /// <summary>
  /// Passes the Milan-info pointer to native overload 5, then branches to 39 on a pending exception
  /// or 40 otherwise.
  /// </summary>
  private static void InvokeBuildMilanInfo(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, la.avdecc.entity.model.MilanInfo milanInfo) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_5(builder.swigCPtr, la.avdecc.entity.model.MilanInfo.getCPtr(milanInfo));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 39;
  }

  /// <summary>
  /// Clean completion of the stream-output base call; only exitKind is set.
  /// </summary>
  private static void ReturnBuildStreamOutput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Clean completion of the timing base call, reached without rechecking the pending flag.
  /// </summary>
  private static void ReturnBuildTiming(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.TimingNodeStaticModel staticModel, la.avdecc.entity.model.TimingNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Native-to-managed bridge for the AVB-interface overload, with the same null rule for the
  /// entity as the other node callbacks.
  /// </summary>
  private static void DirectorBuildAvbInterface(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.AvbInterfaceNodeStaticModel(staticModel, false), new la.avdecc.entity.model.AvbInterfaceNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Passes redundantIndex through unchanged as a uint to native overload 23, then goes to 93 on a
  /// pending exception or 94 otherwise.
  /// </summary>
  private static void InvokeBuildRedundantStreamInput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, uint redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_23(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 93;
  }

  /// <summary>
  /// Same registration as AssignLastDelegateAndConnect but without creating delegate 24 first, so
  /// field 24 is sent as it currently stands.
  /// </summary>
  private static void ConnectDirectorDelegates(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, VirtualEntityBuilder builder) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_director_connect(builder.swigCPtr, builder.swigDelegate0, builder.swigDelegate1, builder.swigDelegate2, builder.swigDelegate3, builder.swigDelegate4, builder.swigDelegate5, builder.swigDelegate6, builder.swigDelegate7, builder.swigDelegate8, builder.swigDelegate9, builder.swigDelegate10, builder.swigDelegate11, builder.swigDelegate12, builder.swigDelegate13, builder.swigDelegate14, builder.swigDelegate15, builder.swigDelegate16, builder.swigDelegate17, builder.swigDelegate18, builder.swigDelegate19, builder.swigDelegate20, builder.swigDelegate21, builder.swigDelegate22, builder.swigDelegate23, builder.swigDelegate24);
    exitKind = 0;
  }

  /// <summary>
  /// Enter with the ref flag sets lockTaken only once the monitor is held, which CheckLockTaken
  /// relies on later. Inside the lock, a zero handle means the builder is already disposed and
  /// routes to 1 × 3 + 15 = 18. A live handle routes to 15.
  /// </summary>
  private static void EnterLockAndCheckHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
    nextState = ((builder.swigCPtr.Handle == IntPtr.Zero) ? 1 : 0) * 3 + 15;
  }

  /// <summary>
  /// Returns from the memory-object base call after the native side reported no exception.
  /// </summary>
  private static void ReturnBuildMemoryObject(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.MemoryObjectNodeStaticModel staticModel, la.avdecc.entity.model.MemoryObjectNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// portType goes from int to ushort to DescriptorType. Under the default unchecked context,
  /// values above 65535 keep only their low 16 bits.
  /// </summary>
  private static void DirectorBuildStreamPort(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, int portType, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, (la.avdecc.entity.model.DescriptorType)(ushort)portType, new la.avdecc.entity.model.StreamPortNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamPortNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 18, with states 78 for a pending exception and 79 for a clean call.
  /// </summary>
  private static void InvokeBuildAudioCluster(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AudioClusterNodeStaticModel staticModel, la.avdecc.entity.model.AudioClusterNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_18(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.AudioClusterNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.AudioClusterNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 78;
  }

  /// <summary>
  /// Ends the dispose sequence with exitKind 0 and does no cleanup of its own.
  /// </summary>
  private static void FinishDispose(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    exitKind = 0;
  }

  /// <summary>
  /// Wraps the PTP-instance callback arguments and forwards them; the entity becomes null when its
  /// pointer is zero.
  /// </summary>
  private static void DirectorBuildPtpInstance(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.PtpInstanceNodeStaticModel(staticModel, false), new la.avdecc.entity.model.PtpInstanceNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Leaves the locked section without touching the handle, using exitKind 1 and resumeState 22.
  /// DeleteNative and ClearHandle set the same pair, so all three paths continue at one shared
  /// step.
  /// </summary>
  private static void LeaveLockedBlock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    exitKind = 1;
    resumeState = 22;
  }

  /// <summary>
  /// Clean return from the audio-cluster base call.
  /// </summary>
  private static void ReturnBuildAudioCluster(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AudioClusterNodeStaticModel staticModel, la.avdecc.entity.model.AudioClusterNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Bridges the native stream-output callback, pairing a StreamNodeStaticModel with the
  /// output-specific dynamic model.
  /// </summary>
  private static void DirectorBuildStreamOutput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.StreamNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamOutputNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Surfaces the exception pending after the PTP-port base call.
  /// </summary>
  private static void ThrowPendingBuildPtpPort(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.PtpPortNodeStaticModel staticModel, la.avdecc.entity.model.PtpPortNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Unlike the node callbacks, this one has no null check: all three pointers are wrapped
  /// directly, a zero entityTree included.
  /// </summary>
  private static void DirectorBuildEntityTree(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entityTree, IntPtr commonInformation, IntPtr intfcInformation) {
    builder.build(new la.avdecc.entity.model.EntityTree(entityTree, false), new la.avdecc.entity.Entity.CommonInformation(commonInformation, false), new InterfaceInformationMap(intfcInformation, false));
    exitKind = 0;
  }

  /// <summary>
  /// Returns the stored HandleRef as is. Ownership stays with this builder, so the handle is only
  /// valid until it is disposed.
  /// </summary>
  private static HandleRef GetHandleOf(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder) {
    HandleRef handle = builder.swigCPtr;
    exitKind = 0;
    return handle;
  }

  /// <summary>
  /// Starts the parameter loop for one candidate by assuming a match and resetting the index to 0,
  /// then goes to 161. MarkParameterMismatch is the only step that turns the flag false.
  /// </summary>
  private static bool BeginParameterMatch(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    parametersMatch = true;
    parameterIndex = 0;
    nextState = 161;
    return default(bool);
  }

  /// <summary>
  /// Throws the exception pending after the stream-port base call.
  /// </summary>
  private static void ThrowPendingBuildStreamPort(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.DescriptorType portType, la.avdecc.entity.model.StreamPortNodeStaticModel staticModel, la.avdecc.entity.model.StreamPortNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Native overload 19, which branches to 81 on a pending exception and 82 on success.
  /// </summary>
  private static void InvokeBuildClockDomain(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ClockDomainNodeStaticModel staticModel, la.avdecc.entity.model.ClockDomainNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_19(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.ClockDomainNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.ClockDomainNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 81;
  }

  /// <summary>
  /// Rethrows what the audio-cluster base call left pending.
  /// </summary>
  private static void ThrowPendingBuildAudioCluster(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AudioClusterNodeStaticModel staticModel, la.avdecc.entity.model.AudioClusterNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Native overload 13 for jacks: 24 + 39 = 63 when an exception waits, otherwise 64.
  /// </summary>
  private static void InvokeBuildJack(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.JackNodeStaticModel staticModel, la.avdecc.entity.model.JackNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_13(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.JackNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.JackNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 63;
  }

  /// <summary>
  /// Native callback bridge for audio clusters; neither model proxy takes ownership of its pointer.
  /// </summary>
  private static void DirectorBuildAudioCluster(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.AudioClusterNodeStaticModel(staticModel, false), new la.avdecc.entity.model.AudioClusterNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Finishes the lock-state base call once no exception is pending.
  /// </summary>
  private static void ReturnBuildLockState(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_la__avdecc__controller__model__LockState lockState, UniqueIdentifier lockingController) {
    exitKind = 0;
  }

  /// <summary>
  /// Finalizer branch: runs Dispose(false) and then reports exitKind 4 with resumeState 11 instead
  /// of ending right away.
  /// </summary>
  private static void DisposeFromFinalizer(ref int nextState, ref int exitKind, ref int resumeState, Exception error, VirtualEntityBuilder builder) {
    builder.Dispose(false);
    exitKind = 4;
    resumeState = 11;
  }

  /// <summary>
  /// Collects public and non-public instance methods of the runtime type, so overrides declared in
  /// subclasses are found. It starts the index at 0 and moves to 168.
  /// </summary>
  private static bool LoadMethods(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    methods = builder.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
    methodIndex = 0;
    nextState = 168;
    return default(bool);
  }

  /// <summary>
  /// Finishes the finalizer sequence with exitKind 3.
  /// </summary>
  private static void CompleteFinalizer(ref int nextState, ref int exitKind, ref int resumeState, Exception error, VirtualEntityBuilder builder) {
    exitKind = 3;
  }

  /// <summary>
  /// Loop guard over the method array. While an entry remains, 1 × -15 + 169 = 154 examines it;
  /// once the end is reached, 0 + 169 = 169. An empty array goes straight to 169.
  /// </summary>
  private static bool CheckMethodIndex(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    nextState = ((methodIndex < methods.Length) ? 1 : 0) * -15 + 169;
    return default(bool);
  }

  /// <summary>
  /// Native overload 21, continuing at 87 on a pending exception and 88 otherwise.
  /// </summary>
  private static void InvokeBuildPtpInstance(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.PtpInstanceNodeStaticModel staticModel, la.avdecc.entity.model.PtpInstanceNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_21(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.PtpInstanceNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.PtpInstanceNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 87;
  }

  /// <summary>
  /// Plain completion of the finalizer path.
  /// </summary>
  private static void ReturnFromFinalizer(ref int nextState, ref int exitKind, ref int resumeState, Exception error, VirtualEntityBuilder builder) {
    exitKind = 0;
  }

  /// <summary>
  /// Clears swigCMemOwn before the native delete so no later path deletes again. It then zeroes the
  /// handle, so a second Dispose is routed to 18 by EnterLockAndCheckHandle.
  /// </summary>
  private static void DeleteNative(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    builder.swigCMemOwn = false;
    avdeccControllerPINVOKE.delete_la_avdecc_controller_model_VirtualEntityBuilder(builder.swigCPtr);
    builder.swigCPtr = new HandleRef(null, IntPtr.Zero);
    exitKind = 1;
    resumeState = 22;
  }

  /// <summary>
  /// Raises the clock-source base call's pending exception.
  /// </summary>
  private static void ThrowPendingBuildClockSource(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ClockSourceNodeStaticModel staticModel, la.avdecc.entity.model.ClockSourceNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Clean completion of the clock-source base call.
  /// </summary>
  private static void ReturnBuildClockSource(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ClockSourceNodeStaticModel staticModel, la.avdecc.entity.model.ClockSourceNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Throws the exception pending after the entity-node base call.
  /// </summary>
  private static void ThrowPendingBuildEntityNode(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, la.avdecc.entity.model.EntityNodeStaticModel staticModel, la.avdecc.entity.model.EntityNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Equal parameter counts go on to 157 for the type comparison. Different counts give ((-1) × -1
  /// × 10) + 157 = 167. Checking the count first keeps CompareParameterType from indexing past the
  /// end of methodTypes.
  /// </summary>
  private static bool LoadParametersAndCompareCount(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    parameters = method.GetParameters();
    nextState = (((parameters.Length == methodTypes.Length) ? 0 : -1) * -1 * 10) + 157;
    return default(bool);
  }

  /// <summary>
  /// Clean return from the control base call.
  /// </summary>
  private static void ReturnBuildControl(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.DescriptorType attachedTo, la.avdecc.entity.model.ControlNodeStaticModel staticModel, la.avdecc.entity.model.ControlNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 14, branching to 66 on a pending exception and 67 otherwise.
  /// </summary>
  private static void InvokeBuildAvbInterface(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AvbInterfaceNodeStaticModel staticModel, la.avdecc.entity.model.AvbInterfaceNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_14(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.AvbInterfaceNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.AvbInterfaceNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 66;
  }

  /// <summary>
  /// Non-owning branch: zeroes the handle without deleting, because the native object is not this
  /// proxy's to free. It exits the same way as DeleteNative.
  /// </summary>
  private static void ClearHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    builder.swigCPtr = new HandleRef(null, IntPtr.Zero);
    exitKind = 1;
    resumeState = 22;
  }

  /// <summary>
  /// The builder itself serves as the lock object, and lockTaken starts false so it stays false if
  /// Enter fails before acquiring. It then moves to 14.
  /// </summary>
  private static void PrepareLock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    lockTarget = builder;
    lockTaken = false;
    nextState = 14;
  }

  /// <summary>
  /// Throws what the clock-domain base call left pending.
  /// </summary>
  private static void ThrowPendingBuildClockDomain(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ClockDomainNodeStaticModel staticModel, la.avdecc.entity.model.ClockDomainNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// A non-virtual method cannot override a build overload: virtual goes to 164, otherwise 1 × 3 +
  /// 164 = 167.
  /// </summary>
  private static bool CheckMethodIsVirtual(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    nextState = (method.IsVirtual ? 0 : 1) * 3 + 164;
    return default(bool);
  }

  /// <summary>
  /// For a method with three parameters, index 2 becomes 3. Since 3 &lt; 3 fails, control goes to
  /// 162; otherwise 1 × -4 + 162 = 158 compares the next parameter.
  /// </summary>
  private static bool NextParameter(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    parameterIndex++;
    nextState = ((parameterIndex < parameters.Length) ? 1 : 0) * -4 + 162;
    return default(bool);
  }

  /// <summary>
  /// Casts the port type to ushort for native overload 17, then moves to 75 on a pending exception
  /// or 76 otherwise.
  /// </summary>
  private static void InvokeBuildStreamPort(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.DescriptorType portType, la.avdecc.entity.model.StreamPortNodeStaticModel staticModel, la.avdecc.entity.model.StreamPortNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_17(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, (ushort)portType, la.avdecc.entity.model.StreamPortNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamPortNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 75;
  }

  /// <summary>
  /// Release of a null builder gives back a zero handle instead of failing.
  /// </summary>
  private static System.Runtime.InteropServices.HandleRef ReleaseNullHandle(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, VirtualEntityBuilder builder) {
    HandleRef handle = new HandleRef(null, IntPtr.Zero);
    exitKind = 0;
    return handle;
  }

  /// <summary>
  /// A method without a declaring type goes to 1 × 12 + 155 = 167 and is skipped. That keeps the
  /// later IsSubclassOf and GetBaseDefinition checks from dereferencing null.
  /// </summary>
  private static bool LoadMethodAndCheckDeclaringType(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    method = methods[methodIndex];
    nextState = ((method.DeclaringType == null) ? 1 : 0) * 12 + 155;
    return default(bool);
  }

  /// <summary>
  /// Bridges the redundant stream-output callback, passing the redundant index through untouched.
  /// </summary>
  private static void DirectorBuildRedundantStreamOutput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, uint redundantIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, redundantIndex, new la.avdecc.entity.model.StreamNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamOutputNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Rethrows the exception pending after the stream-output base call.
  /// </summary>
  private static void ThrowPendingBuildStreamOutput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Result when no method passed every check, which makes the lookup answer false.
  /// </summary>
  private static bool ReturnNoMatch(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    var result = false;
    exitKind = 0;
    return result;
  }

  /// <summary>
  /// Throws the AVB-interface base call's pending exception.
  /// </summary>
  private static void ThrowPendingBuildAvbInterface(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AvbInterfaceNodeStaticModel staticModel, la.avdecc.entity.model.AvbInterfaceNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// GetBaseDefinition returns the method's first declaration in the hierarchy. When that lies in
  /// another type, the method overrides it and goes to 166. A method that introduces the slot
  /// itself, such as the base class's own build, goes to 167.
  /// </summary>
  private static bool CheckMethodOverridesBase(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    nextState = ((method.DeclaringType != method.GetBaseDefinition().DeclaringType) ? 0 : 1) + 166;
    return default(bool);
  }

  /// <summary>
  /// Case-sensitive ordinal comparison: a different name gives 1 × 11 + 156 = 167 and skips the
  /// method, while a match continues at 156.
  /// </summary>
  private static bool CheckMethodName(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    nextState = ((method.Name != methodName) ? 1 : 0) * 11 + 156;
    return default(bool);
  }

  /// <summary>
  /// Native overload 11, with 57 for a pending exception and 58 for a clean call.
  /// </summary>
  private static void InvokeBuildStreamInput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_11(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 57;
  }

  /// <summary>
  /// Native overload 20, with 84 for a pending exception and 85 otherwise.
  /// </summary>
  private static void InvokeBuildTiming(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.TimingNodeStaticModel staticModel, la.avdecc.entity.model.TimingNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_20(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.TimingNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.TimingNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 84;
  }

  /// <summary>
  /// Clean return from the clock-domain base call.
  /// </summary>
  private static void ReturnBuildClockDomain(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ClockDomainNodeStaticModel staticModel, la.avdecc.entity.model.ClockDomainNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// IsSubclassOf is false for VirtualEntityBuilder itself, so methods it declares are rejected. A
  /// derived declaring type goes to 165, otherwise 1 × 2 + 165 = 167.
  /// </summary>
  private static bool CheckDeclaringTypeIsDerived(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    nextState = (method.DeclaringType.IsSubclassOf(typeof(VirtualEntityBuilder)) ? 0 : 1) * 2 + 165;
    return default(bool);
  }

  /// <summary>
  /// For a null builder, returns a zero handle so native code receives a null pointer.
  /// </summary>
  private static HandleRef GetNullHandle(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder) {
    HandleRef handle = new HandleRef(null, IntPtr.Zero);
    exitKind = 0;
    return handle;
  }

  /// <summary>
  /// Wraps all seven statistics pointers without null checks and forwards them to the
  /// seven-argument overload.
  /// </summary>
  private static void DirectorBuildStatistics(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr aecpRetryCounter, IntPtr aecpTimeoutCounter, IntPtr aecpUnexpectedResponseCounter, IntPtr aecpResponseAverageTime, IntPtr aemAecpUnsolicitedCounter, IntPtr aemAecpUnsolicitedLossCounter, IntPtr enumerationTime) {
    builder.build(new SWIGTYPE_p_unsigned_long_long(aecpRetryCounter, false), new SWIGTYPE_p_unsigned_long_long(aecpTimeoutCounter, false), new SWIGTYPE_p_unsigned_long_long(aecpUnexpectedResponseCounter, false), new std.chrono.milliseconds(aecpResponseAverageTime, false), new SWIGTYPE_p_unsigned_long_long(aemAecpUnsolicitedCounter, false), new SWIGTYPE_p_unsigned_long_long(aemAecpUnsolicitedLossCounter, false), new std.chrono.milliseconds(enumerationTime, false));
    exitKind = 0;
  }

  /// <summary>
  /// Clean completion of the compatibility-flags base call.
  /// </summary>
  private static void ReturnBuildCompatibilityFlags(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, CompatibilityFlags compatibilityFlags) {
    exitKind = 0;
  }

  /// <summary>
  /// Rethrows the pending exception; its parameters match those of ConnectDirector.
  /// </summary>
  private static void ThrowPendingConstruct(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, VirtualEntityBuilder instance) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Native callback bridge for stream inputs, pairing the shared static model with the
  /// input-specific dynamic model.
  /// </summary>
  private static void DirectorBuildStreamInput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.StreamNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamInputNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Returns from the Milan-info base call once no exception is pending.
  /// </summary>
  private static void ReturnBuildMilanInfo(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, la.avdecc.entity.model.MilanInfo milanInfo) {
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 24, the last one: 24 + 72 = 96 when an exception is pending, 97 otherwise.
  /// </summary>
  private static void InvokeBuildRedundantStreamOutput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, uint redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_24(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 96;
  }

  /// <summary>
  /// Success result of the override lookup, reached only after a method passed every check.
  /// </summary>
  private static bool ReturnMatch(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    var result = true;
    exitKind = 0;
    return result;
  }

  /// <summary>
  /// Clean return from the unsolicited-notification base call.
  /// </summary>
  private static void ReturnBuildUnsolicited(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_bool unsolicitedNotificationsSupported, SWIGTYPE_p_bool subscribedToUnsolicitedNotifications) {
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 7 has no descriptor index, so only the entity and its two models go across.
  /// The next state is 45 with a pending exception and 46 without.
  /// </summary>
  private static void InvokeBuildEntityNode(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, la.avdecc.entity.model.EntityNodeStaticModel staticModel, la.avdecc.entity.model.EntityNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_7(builder.swigCPtr, ControlledEntity.getCPtr(entity), la.avdecc.entity.model.EntityNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.EntityNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 45;
  }

  /// <summary>
  /// Stops the parameter loop at the first differing type by jumping straight to 162, so the
  /// remaining parameters are never compared.
  /// </summary>
  private static bool MarkParameterMismatch(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    var result = false;
    parametersMatch = result;
    nextState = 162;
    return result;
  }

  /// <summary>
  /// Null-safe handle access: a non-null builder goes to 2, a null one to 3.
  /// </summary>
  private static HandleRef GetHandleCheckNull(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder) {
    nextState = ((builder != null) ? 0 : 1) + 2;
    return default(System.Runtime.InteropServices.HandleRef);
  }

  /// <summary>
  /// Clean return from the redundant stream-input base call.
  /// </summary>
  private static void ReturnBuildRedundantStreamInput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, uint redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Throws the exception pending after the audio-unit base call.
  /// </summary>
  private static void ThrowPendingBuildAudioUnit(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AudioUnitNodeStaticModel staticModel, la.avdecc.entity.model.AudioUnitNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Clean completion of the configuration base call.
  /// </summary>
  private static void ReturnBuildConfiguration(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ConfigurationNodeStaticModel staticModel, la.avdecc.entity.model.ConfigurationNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Wraps the control callback, narrowing attachedTo from int through ushort to DescriptorType
  /// before forwarding.
  /// </summary>
  private static void DirectorBuildControl(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, int attachedTo, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, (la.avdecc.entity.model.DescriptorType)(ushort)attachedTo, new la.avdecc.entity.model.ControlNodeStaticModel(staticModel, false), new la.avdecc.entity.model.ControlNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Rethrows what the unsolicited-notification base call left pending.
  /// </summary>
  private static void ThrowPendingBuildUnsolicited(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_bool unsolicitedNotificationsSupported, SWIGTYPE_p_bool subscribedToUnsolicitedNotifications) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Clean completion of the entity-tree base call.
  /// </summary>
  private static void ReturnBuildEntityTree(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, la.avdecc.entity.model.EntityTree entityTree, la.avdecc.entity.Entity.CommonInformation commonInformation, InterfaceInformationMap intfcInformation) {
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 12, branching to 60 on a pending exception and 61 otherwise.
  /// </summary>
  private static void InvokeBuildStreamOutput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_12(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 60;
  }

  /// <summary>
  /// Bridges the configuration callback, turning a zero entity pointer into null.
  /// </summary>
  private static void DirectorBuildConfiguration(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.ConfigurationNodeStaticModel(staticModel, false), new la.avdecc.entity.model.ConfigurationNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Dispose(true) releases the native object, and SuppressFinalize then stops the finalizer from
  /// running the dispose path a second time.
  /// </summary>
  private static void DisposeManaged(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder) {
    builder.Dispose(true);
    GC.SuppressFinalize(builder);
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 1 with two pointer arguments, moving to 27 on a pending exception or 28
  /// otherwise.
  /// </summary>
  private static void InvokeBuildAcquireState(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_la__avdecc__controller__model__AcquireState acquireState, UniqueIdentifier owningController) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_1(builder.swigCPtr, SWIGTYPE_p_la__avdecc__controller__model__AcquireState.getCPtr(acquireState), UniqueIdentifier.getCPtr(owningController));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 27;
  }

  /// <summary>
  /// Throws the configuration base call's pending exception.
  /// </summary>
  private static void ThrowPendingBuildConfiguration(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ConfigurationNodeStaticModel staticModel, la.avdecc.entity.model.ConfigurationNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Native overload 2, continuing at 30 on a pending exception and 31 on success.
  /// </summary>
  private static void InvokeBuildLockState(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_la__avdecc__controller__model__LockState lockState, UniqueIdentifier lockingController) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_2(builder.swigCPtr, SWIGTYPE_p_la__avdecc__controller__model__LockState.getCPtr(lockState), UniqueIdentifier.getCPtr(lockingController));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 30;
  }

  /// <summary>
  /// After the parameter loop, a full match goes to 163 for the remaining checks, and any mismatch
  /// to 1 × 4 + 163 = 167.
  /// </summary>
  private static bool CheckParametersMatched(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    nextState = (parametersMatch ? 0 : 1) * 4 + 163;
    return default(bool);
  }

  /// <summary>
  /// Wraps the Milan-info pointer without taking ownership and forwards it.
  /// </summary>
  private static void DirectorBuildMilanInfo(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr milanInfo) {
    builder.build(new la.avdecc.entity.model.MilanInfo(milanInfo, false));
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 3 with two bool-pointer wrappers, branching to 33 on a pending exception or 34
  /// otherwise.
  /// </summary>
  private static void InvokeBuildUnsolicited(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_bool unsolicitedNotificationsSupported, SWIGTYPE_p_bool subscribedToUnsolicitedNotifications) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_3(builder.swigCPtr, SWIGTYPE_p_bool.getCPtr(unsolicitedNotificationsSupported), SWIGTYPE_p_bool.getCPtr(subscribedToUnsolicitedNotifications));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 33;
  }

  /// <summary>
  /// Forwards the compatibility-flags pointer to the managed overload as a non-owning wrapper.
  /// </summary>
  private static void DirectorBuildCompatibilityFlags(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr compatibilityFlags) {
    builder.build(new CompatibilityFlags(compatibilityFlags, false));
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 8, moving to 48 on a pending exception or 49 otherwise.
  /// </summary>
  private static void InvokeBuildConfiguration(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ConfigurationNodeStaticModel staticModel, la.avdecc.entity.model.ConfigurationNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_8(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.ConfigurationNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.ConfigurationNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 48;
  }

  /// <summary>
  /// Uses exact Type equality, not assignability, so a base or derived type in the override's
  /// signature counts as different and leads to 159. An equal type leads to 160.
  /// </summary>
  private static bool CompareParameterType(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    nextState = ((parameters[parameterIndex].ParameterType != methodTypes[parameterIndex]) ? 0 : 1) + 159;
    return default(bool);
  }

  /// <summary>
  /// An owning proxy goes to 16, where the native delete happens; a non-owning one goes to 17.
  /// </summary>
  private static void CheckMemoryOwnership(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    nextState = (builder.swigCMemOwn ? 0 : 1) + 16;
  }

  /// <summary>
  /// Bridges the memory-object callback, with a null entity when the pointer is zero.
  /// </summary>
  private static void DirectorBuildMemoryObject(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.MemoryObjectNodeStaticModel(staticModel, false), new la.avdecc.entity.model.MemoryObjectNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Bridges the clock-domain callback in the same non-owning way as the other node callbacks.
  /// </summary>
  private static void DirectorBuildClockDomain(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.ClockDomainNodeStaticModel(staticModel, false), new la.avdecc.entity.model.ClockDomainNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Throws the exception pending after the control base call.
  /// </summary>
  private static void ThrowPendingBuildControl(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.DescriptorType attachedTo, la.avdecc.entity.model.ControlNodeStaticModel staticModel, la.avdecc.entity.model.ControlNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Clean return from the audio-unit base call.
  /// </summary>
  private static void ReturnBuildAudioUnit(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AudioUnitNodeStaticModel staticModel, la.avdecc.entity.model.AudioUnitNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Captures the handle before Dispose zeroes swigCPtr. Clearing ownership first sends Dispose
  /// down its non-owning branch, so the native object survives and the caller receives the only
  /// remaining handle to it.
  /// </summary>
  private static HandleRef ReleaseTakeHandle(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, VirtualEntityBuilder builder) {
    HandleRef handle = builder.swigCPtr;
    builder.swigCMemOwn = false;
    builder.Dispose();
    exitKind = 0;
    return handle;
  }

  /// <summary>
  /// Releases the monitor taken in EnterLockAndCheckHandle and finishes with exitKind 3.
  /// </summary>
  private static void ExitLock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    System.Threading.Monitor.Exit(lockTarget);
    exitKind = 3;
  }

  /// <summary>
  /// Taken when the lock was never acquired: it finishes with exitKind 3 without calling
  /// Monitor.Exit.
  /// </summary>
  private static void SkipExitLock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref VirtualEntityBuilder lockTarget, ref bool lockTaken, VirtualEntityBuilder builder) {
    exitKind = 3;
  }

  /// <summary>
  /// Rethrows the acquire-state base call's pending exception.
  /// </summary>
  private static void ThrowPendingBuildAcquireState(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_la__avdecc__controller__model__AcquireState acquireState, UniqueIdentifier owningController) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Throws the exception pending after the redundant stream-input base call.
  /// </summary>
  private static void ThrowPendingBuildRedundantStreamInput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, uint redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Clean return from the PTP-port base call.
  /// </summary>
  private static void ReturnBuildPtpPort(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.PtpPortNodeStaticModel staticModel, la.avdecc.entity.model.PtpPortNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Bridges the clock-source callback into the managed overload.
  /// </summary>
  private static void DirectorBuildClockSource(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.ClockSourceNodeStaticModel(staticModel, false), new la.avdecc.entity.model.ClockSourceNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 6, branching to 42 on a pending exception and 43 otherwise.
  /// </summary>
  private static void InvokeBuildCompatibilityFlags(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, CompatibilityFlags compatibilityFlags) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_6(builder.swigCPtr, CompatibilityFlags.getCPtr(compatibilityFlags));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 42;
  }

  /// <summary>
  /// Wraps the entity-node callback's three pointers, and only the entity pointer is checked for
  /// zero.
  /// </summary>
  private static void DirectorBuildEntityNode(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), new la.avdecc.entity.model.EntityNodeStaticModel(staticModel, false), new la.avdecc.entity.model.EntityNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Wraps both bool pointers as non-owning proxies and forwards them.
  /// </summary>
  private static void DirectorBuildUnsolicited(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr unsolicitedNotificationsSupported, IntPtr subscribedToUnsolicitedNotifications) {
    builder.build(new SWIGTYPE_p_bool(unsolicitedNotificationsSupported, false), new SWIGTYPE_p_bool(subscribedToUnsolicitedNotifications, false));
    exitKind = 0;
  }

  /// <summary>
  /// Throws the exception pending after the statistics base call.
  /// </summary>
  private static void ThrowPendingBuildStatistics(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_unsigned_long_long aecpRetryCounter, SWIGTYPE_p_unsigned_long_long aecpTimeoutCounter, SWIGTYPE_p_unsigned_long_long aecpUnexpectedResponseCounter, std.chrono.milliseconds aecpResponseAverageTime, SWIGTYPE_p_unsigned_long_long aemAecpUnsolicitedCounter, SWIGTYPE_p_unsigned_long_long aemAecpUnsolicitedLossCounter, std.chrono.milliseconds enumerationTime) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Raises what the Milan-info base call left pending.
  /// </summary>
  private static void ThrowPendingBuildMilanInfo(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, la.avdecc.entity.model.MilanInfo milanInfo) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Rethrows the timing base call's pending exception.
  /// </summary>
  private static void ThrowPendingBuildTiming(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.TimingNodeStaticModel staticModel, la.avdecc.entity.model.TimingNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Native overload 0, the first in the numbering, so its states are 24 for a pending exception
  /// and 25 otherwise.
  /// </summary>
  private static void InvokeBuildEntityTree(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, la.avdecc.entity.model.EntityTree entityTree, la.avdecc.entity.Entity.CommonInformation commonInformation, InterfaceInformationMap intfcInformation) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_0(builder.swigCPtr, la.avdecc.entity.model.EntityTree.getCPtr(entityTree), la.avdecc.entity.Entity.CommonInformation.getCPtr(commonInformation), InterfaceInformationMap.getCPtr(intfcInformation));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 24;
  }

  /// <summary>
  /// Clean return from the jack base call.
  /// </summary>
  private static void ReturnBuildJack(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.JackNodeStaticModel staticModel, la.avdecc.entity.model.JackNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 15, moving to 69 on a pending exception or 70 on success.
  /// </summary>
  private static void InvokeBuildClockSource(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ClockSourceNodeStaticModel staticModel, la.avdecc.entity.model.ClockSourceNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_15(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.ClockSourceNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.ClockSourceNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 69;
  }

  /// <summary>
  /// Throws what the lock-state base call left pending.
  /// </summary>
  private static void ThrowPendingBuildLockState(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_la__avdecc__controller__model__LockState lockState, UniqueIdentifier lockingController) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Wraps the lock-state and locking-controller pointers and forwards them.
  /// </summary>
  private static void DirectorBuildLockState(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr lockState, IntPtr lockingController) {
    builder.build(new SWIGTYPE_p_la__avdecc__controller__model__LockState(lockState, false), new UniqueIdentifier(lockingController, false));
    exitKind = 0;
  }

  /// <summary>
  /// Clean completion of the PTP-instance base call.
  /// </summary>
  private static void ReturnBuildPtpInstance(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.PtpInstanceNodeStaticModel staticModel, la.avdecc.entity.model.PtpInstanceNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Bridges the PTP-port callback with a null entity for a zero pointer.
  /// </summary>
  private static void DirectorBuildPtpPort(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.PtpPortNodeStaticModel(staticModel, false), new la.avdecc.entity.model.PtpPortNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Clean return from the stream-input base call.
  /// </summary>
  private static void ReturnBuildStreamInput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Native overload 22, continuing at 90 on a pending exception and 91 otherwise.
  /// </summary>
  private static void InvokeBuildPtpPort(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.PtpPortNodeStaticModel staticModel, la.avdecc.entity.model.PtpPortNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_22(builder.swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.PtpPortNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.PtpPortNodeDynamicModel.getCPtr(dynamicModel));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 90;
  }

  /// <summary>
  /// Clean return from the stream-port base call.
  /// </summary>
  private static void ReturnBuildStreamPort(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.DescriptorType portType, la.avdecc.entity.model.StreamPortNodeStaticModel staticModel, la.avdecc.entity.model.StreamPortNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Clean completion of the statistics base call.
  /// </summary>
  private static void ReturnBuildStatistics(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_unsigned_long_long aecpRetryCounter, SWIGTYPE_p_unsigned_long_long aecpTimeoutCounter, SWIGTYPE_p_unsigned_long_long aecpUnexpectedResponseCounter, std.chrono.milliseconds aecpResponseAverageTime, SWIGTYPE_p_unsigned_long_long aemAecpUnsolicitedCounter, SWIGTYPE_p_unsigned_long_long aemAecpUnsolicitedLossCounter, std.chrono.milliseconds enumerationTime) {
    exitKind = 0;
  }

  /// <summary>
  /// Bridges the redundant stream-input callback, passing the uint index through as received.
  /// </summary>
  private static void DirectorBuildRedundantStreamInput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, uint redundantIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, redundantIndex, new la.avdecc.entity.model.StreamNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamInputNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }

  /// <summary>
  /// Creates delegate 6 and then runs the same lookup as CheckDerivedBuildEntityNode, an override
  /// check for overload 7 that goes to 117 when found and 118 when not. Delegate 6 is therefore
  /// always assigned before the overload 7 check.
  /// </summary>
  private static void AssignCompatibilityDelegateAndCheckEntityNode(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, VirtualEntityBuilder builder) {
    builder.swigDelegate6 = new SwigDelegateVirtualEntityBuilder_6(builder.SwigDirectorMethodbuild__SWIG_6);
    char[] nameChars = {unchecked((char)(241u ^ 147u)), unchecked((char)(201u ^ 188u)), unchecked((char)(138u ^ 227u)), unchecked((char)(209u ^ 189u)), unchecked((char)(219u ^ 191u))};
    scratch = nameChars;
    nextState = (builder.SwigDerivedClassHasMethod(new string(nameChars), swigMethodTypes7) ? 0 : 1) + 117;
  }

  /// <summary>
  /// Clean return from the entity-node base call.
  /// </summary>
  private static void ReturnBuildEntityNode(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, la.avdecc.entity.model.EntityNodeStaticModel staticModel, la.avdecc.entity.model.EntityNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Throws the exception pending after the PTP-instance base call.
  /// </summary>
  private static void ThrowPendingBuildPtpInstance(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.PtpInstanceNodeStaticModel staticModel, la.avdecc.entity.model.PtpInstanceNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Native overload 4 with all seven statistics arguments, moving to 36 on a pending exception or
  /// 37 otherwise.
  /// </summary>
  private static void InvokeBuildStatistics(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, SWIGTYPE_p_unsigned_long_long aecpRetryCounter, SWIGTYPE_p_unsigned_long_long aecpTimeoutCounter, SWIGTYPE_p_unsigned_long_long aecpUnexpectedResponseCounter, std.chrono.milliseconds aecpResponseAverageTime, SWIGTYPE_p_unsigned_long_long aemAecpUnsolicitedCounter, SWIGTYPE_p_unsigned_long_long aemAecpUnsolicitedLossCounter, std.chrono.milliseconds enumerationTime) {
    avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualEntityBuilder_build__SWIG_4(builder.swigCPtr, SWIGTYPE_p_unsigned_long_long.getCPtr(aecpRetryCounter), SWIGTYPE_p_unsigned_long_long.getCPtr(aecpTimeoutCounter), SWIGTYPE_p_unsigned_long_long.getCPtr(aecpUnexpectedResponseCounter), std.chrono.milliseconds.getCPtr(aecpResponseAverageTime), SWIGTYPE_p_unsigned_long_long.getCPtr(aemAecpUnsolicitedCounter), SWIGTYPE_p_unsigned_long_long.getCPtr(aemAecpUnsolicitedLossCounter), std.chrono.milliseconds.getCPtr(enumerationTime));
    nextState = (avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) + 36;
  }

  /// <summary>
  /// Rethrows the redundant stream-output base call's pending exception.
  /// </summary>
  private static void ThrowPendingBuildRedundantStreamOutput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, uint redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Advances to the next candidate with the same guard as CheckMethodIndex: 154 while methods
  /// remain, 169 after the last one.
  /// </summary>
  private static bool NextMethod(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    methodIndex++;
    nextState = ((methodIndex < methods.Length) ? 1 : 0) * -15 + 169;
    return default(bool);
  }

  /// <summary>
  /// Null check for release: a builder goes to 5, null to 1 × 3 + 5 = 8.
  /// </summary>
  private static HandleRef ReleaseCheckNull(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, VirtualEntityBuilder builder) {
    nextState = ((builder != null) ? 0 : 1) * 3 + 5;
    return default(System.Runtime.InteropServices.HandleRef);
  }

  /// <summary>
  /// Throws the exception pending after the compatibility-flags base call.
  /// </summary>
  private static void ThrowPendingBuildCompatibilityFlags(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, CompatibilityFlags compatibilityFlags) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

  /// <summary>
  /// Guard before the first comparison. When both lists are empty, the index check fails at once
  /// and control goes to 162 with the match flag still true.
  /// </summary>
  private static bool CheckParameterIndex(ref int nextState, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool parametersMatch, ref int parameterIndex, VirtualEntityBuilder builder, String methodName, Type[] methodTypes) {
    nextState = ((parameterIndex < parameters.Length) ? 1 : 0) * -4 + 162;
    return default(bool);
  }

  /// <summary>
  /// An owned proxy goes to 7, a non-owned one to 6, so only owned builders reach the hand-over
  /// branch.
  /// </summary>
  private static HandleRef ReleaseCheckOwnership(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, VirtualEntityBuilder builder) {
    nextState = ((builder.swigCMemOwn ? 1 : 0) * 1 + 6);
    return default(System.Runtime.InteropServices.HandleRef);
  }

  /// <summary>
  /// Clean return from the redundant stream-output base call.
  /// </summary>
  private static void ReturnBuildRedundantStreamOutput(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, ControlledEntity entity, ushort descriptorIndex, uint redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel) {
    exitKind = 0;
  }

  /// <summary>
  /// Bridges the timing callback, with a null entity for a zero pointer.
  /// </summary>
  private static void DirectorBuildTiming(ref int nextState, ref int exitKind, ref int resumeState, VirtualEntityBuilder builder, IntPtr entity, ushort descriptorIndex, IntPtr staticModel, IntPtr dynamicModel) {
    builder.build((entity == IntPtr.Zero) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.TimingNodeStaticModel(staticModel, false), new la.avdecc.entity.model.TimingNodeDynamicModel(dynamicModel, false));
    exitKind = 0;
  }
}
}
