/*
 * Declares the managed side of a native boundary for an AVDECC controller. It holds callback
 * delegate signatures for a default observer, each paired with a table of parameter types, plus
 * the controller's error enumerations. It also holds a wrapper class that forwards virtual-entity
 * state changes to native code. Objects cross as IntPtr or HandleRef pointers, while small
 * integers, bools, floats and enums cross by value. The wrapper deletes its native object only if
 * it owns it. Dispose, the finalizer and swigRelease all share one handle field, which is zeroed
 * once released so that later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller {

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {
  public partial class DefaultedObserver : Controller.Observer {
    /// <summary>
    /// Takes a single pointer, which lines up with swigMethodTypes0, whose only entry is
    /// Controller; every other delegate starts with that same controller pointer.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_0(global::System.IntPtr arg0);
    /// <summary>
    /// The int third argument carries a QueryCommandError, as swigMethodTypes1 shows, so that enum
    /// crosses as its numeric value rather than as a pointer.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_1(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2);
    public delegate void SwigDelegateDefaultedObserver_2(global::System.IntPtr arg0, global::System.IntPtr arg1);
    public delegate void SwigDelegateDefaultedObserver_3(global::System.IntPtr arg0, global::System.IntPtr arg1);
    /// <summary>
    /// Example of the common pattern: controller pointer, entity pointer, a ushort descriptor index
    /// and a pointer to a structured value, here InterfaceInformation in swigMethodTypes4.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_4(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_5(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
    public delegate void SwigDelegateDefaultedObserver_6(global::System.IntPtr arg0, global::System.IntPtr arg1);
    public delegate void SwigDelegateDefaultedObserver_7(global::System.IntPtr arg0, global::System.IntPtr arg1);
    /// <summary>
    /// Five arguments: the UniqueIdentifier in swigMethodTypes8 comes as a pointer (arg3), while
    /// the byte in arg4 is passed by value.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_8(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, byte arg4);
    /// <summary>
    /// A bool flag is passed by value after the controller and entity pointers, matching
    /// swigMethodTypes9.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_9(global::System.IntPtr arg0, global::System.IntPtr arg1, bool arg2);
    /// <summary>
    /// Both CompatibilityFlags and MilanVersion in swigMethodTypes10 are object types, so arg2 and
    /// arg3 are pointers here, not numeric values.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_10(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_11(global::System.IntPtr arg0, global::System.IntPtr arg1);
    public delegate void SwigDelegateDefaultedObserver_12(global::System.IntPtr arg0, global::System.IntPtr arg1);
    public delegate void SwigDelegateDefaultedObserver_13(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, bool arg4);
    public delegate void SwigDelegateDefaultedObserver_14(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    /// <summary>
    /// The int carries an AcquireState and the trailing pointer a UniqueIdentifier, per
    /// swigMethodTypes15. Delegate 16 has the same shape but carries a LockState.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_15(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_16(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_17(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_18(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_19(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_20(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_21(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedObserver_22(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedObserver_23(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    /// <summary>
    /// Delegates 24 through 37 share one shape: two ushort values followed by a pointer, which
    /// swigMethodTypes24 to 37 map to two indexes and an AvdeccFixedString.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_24(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_25(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_26(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_27(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_28(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_29(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_30(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_31(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_32(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_33(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_34(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_35(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_36(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedObserver_37(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
    /// <summary>
    /// Three pointers only: swigMethodTypes38 maps the last one to a UniqueIdentifier with no
    /// descriptor index before it.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_38(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedObserver_39(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_40(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3);
    public delegate void SwigDelegateDefaultedObserver_41(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_42(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
    public delegate void SwigDelegateDefaultedObserver_43(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
    public delegate void SwigDelegateDefaultedObserver_44(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
    public delegate void SwigDelegateDefaultedObserver_45(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
    public delegate void SwigDelegateDefaultedObserver_46(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_47(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    /// <summary>
    /// The int arg3 stands for ControlledEntity.InterfaceLinkStatus in swigMethodTypes48, so
    /// another enum crosses as its number.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_48(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, int arg3);
    public delegate void SwigDelegateDefaultedObserver_49(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedObserver_50(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_51(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_52(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_53(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    /// <summary>
    /// A 64-bit ulong is passed by value after the index. Delegate 55 adds a second ushort before
    /// it, matching swigMethodTypes54 and 55.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_54(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ulong arg3);
    public delegate void SwigDelegateDefaultedObserver_55(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, ulong arg4);
    public delegate void SwigDelegateDefaultedObserver_56(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
    public delegate void SwigDelegateDefaultedObserver_57(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
    /// <summary>
    /// The int carries a DescriptorType, followed by two ushort values and a float, per
    /// swigMethodTypes58. Delegate 59 has the same shape but ends in a bool.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_58(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, ushort arg3, ushort arg4, float arg5);
    public delegate void SwigDelegateDefaultedObserver_59(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, ushort arg3, ushort arg4, bool arg5);
    public delegate void SwigDelegateDefaultedObserver_60(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_61(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_62(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedObserver_63(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
    /// <summary>
    /// Delegates 64 to 66 and 68 to 71 pass a single ulong after the two pointers. By contrast, 67
    /// passes a pointer that swigMethodTypes67 maps to a milliseconds object.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_64(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2);
    public delegate void SwigDelegateDefaultedObserver_65(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2);
    public delegate void SwigDelegateDefaultedObserver_66(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2);
    public delegate void SwigDelegateDefaultedObserver_67(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedObserver_68(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2);
    public delegate void SwigDelegateDefaultedObserver_69(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2);
    public delegate void SwigDelegateDefaultedObserver_70(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2);
    public delegate void SwigDelegateDefaultedObserver_71(global::System.IntPtr arg0, global::System.IntPtr arg1, ulong arg2);
    public delegate void SwigDelegateDefaultedObserver_72(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
    /// <summary>
    /// Managed parameter types for SwigDelegateDefaultedObserver_0. Each array below has as many
    /// entries as its same-numbered delegate has arguments, in the same order.
    /// </summary>
    static private Type[] swigMethodTypes0 = new Type[]{ typeof(Controller) };
    /// <summary>
    /// Here the third entry is QueryCommandError, the type behind the int argument of delegate 1.
    /// </summary>
    static private Type[] swigMethodTypes1 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(QueryCommandError) };
    static private Type[] swigMethodTypes2 = new Type[]{ typeof(Controller), typeof(ControlledEntity) };
    static private Type[] swigMethodTypes3 = new Type[]{ typeof(Controller), typeof(ControlledEntity) };
    /// <summary>
    /// ushort stays ushort on both sides, while InterfaceInformation becomes the IntPtr in delegate
    /// 4.
    /// </summary>
    static private Type[] swigMethodTypes4 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.Entity.InterfaceInformation) };
    static private Type[] swigMethodTypes5 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort) };
    static private Type[] swigMethodTypes6 = new Type[]{ typeof(Controller), typeof(ControlledEntity) };
    static private Type[] swigMethodTypes7 = new Type[]{ typeof(Controller), typeof(ControlledEntity) };
    static private Type[] swigMethodTypes8 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(UniqueIdentifier), typeof(byte) };
    static private Type[] swigMethodTypes9 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(bool) };
    /// <summary>
    /// CompatibilityFlags and MilanVersion appear as object types here, which is why delegate 10
    /// passes them as pointers.
    /// </summary>
    static private Type[] swigMethodTypes10 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(CompatibilityFlags), typeof(la.avdecc.entity.model.MilanVersion) };
    static private Type[] swigMethodTypes11 = new Type[]{ typeof(Controller), typeof(ControlledEntity) };
    static private Type[] swigMethodTypes12 = new Type[]{ typeof(Controller), typeof(ControlledEntity) };
    static private Type[] swigMethodTypes13 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamInputConnectionInfo), typeof(bool) };
    static private Type[] swigMethodTypes14 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(StreamIdentificationSet) };
    /// <summary>
    /// AcquireState is an enum carried as an int in delegate 15; UniqueIdentifier is carried as a
    /// pointer.
    /// </summary>
    static private Type[] swigMethodTypes15 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(la.avdecc.controller.model.AcquireState), typeof(UniqueIdentifier) };
    static private Type[] swigMethodTypes16 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(la.avdecc.controller.model.LockState), typeof(UniqueIdentifier) };
    static private Type[] swigMethodTypes17 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat) };
    static private Type[] swigMethodTypes18 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat) };
    static private Type[] swigMethodTypes19 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamDynamicInfo) };
    static private Type[] swigMethodTypes20 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamDynamicInfo) };
    static private Type[] swigMethodTypes21 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes22 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes23 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes24 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes25 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes26 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes27 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes28 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes29 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes30 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes31 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes32 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes33 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes34 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes35 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes36 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes37 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes38 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(UniqueIdentifier) };
    static private Type[] swigMethodTypes39 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate) };
    static private Type[] swigMethodTypes40 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort) };
    static private Type[] swigMethodTypes41 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.ControlValues) };
    static private Type[] swigMethodTypes42 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort) };
    static private Type[] swigMethodTypes43 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort) };
    static private Type[] swigMethodTypes44 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort) };
    static private Type[] swigMethodTypes45 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort) };
    static private Type[] swigMethodTypes46 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AvbInterfaceInfo) };
    static private Type[] swigMethodTypes47 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AsPath) };
    /// <summary>
    /// InterfaceLinkStatus is nested in ControlledEntity and, being carried as int by delegate 48,
    /// is treated as an enum value.
    /// </summary>
    static private Type[] swigMethodTypes48 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ControlledEntity.InterfaceLinkStatus) };
    static private Type[] swigMethodTypes49 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(EntityCounters) };
    static private Type[] swigMethodTypes50 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(AvbInterfaceCounters) };
    static private Type[] swigMethodTypes51 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ClockDomainCounters) };
    static private Type[] swigMethodTypes52 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(StreamInputCounters) };
    static private Type[] swigMethodTypes53 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamOutputCounters) };
    static private Type[] swigMethodTypes54 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ulong) };
    static private Type[] swigMethodTypes55 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(ushort), typeof(ulong) };
    static private Type[] swigMethodTypes56 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort) };
    static private Type[] swigMethodTypes57 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort) };
    /// <summary>
    /// DescriptorType heads a descriptor type, index, index and value tuple; the float value
    /// matches the float in delegate 58.
    /// </summary>
    static private Type[] swigMethodTypes58 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(float) };
    static private Type[] swigMethodTypes59 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(bool) };
    static private Type[] swigMethodTypes60 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(MediaClockChainDeque) };
    /// <summary>
    /// The nanoseconds duration type comes from the std.chrono namespace and crosses as a pointer
    /// in delegate 61.
    /// </summary>
    static private Type[] swigMethodTypes61 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(std.chrono.nanoseconds) };
    static private Type[] swigMethodTypes62 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString) };
    static private Type[] swigMethodTypes63 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.MediaClockReferenceInfo) };
    static private Type[] swigMethodTypes64 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ulong) };
    static private Type[] swigMethodTypes65 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ulong) };
    static private Type[] swigMethodTypes66 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ulong) };
    /// <summary>
    /// The milliseconds duration crosses as a pointer in delegate 67. The neighboring entries use
    /// ulong, passed by value.
    /// </summary>
    static private Type[] swigMethodTypes67 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(std.chrono.milliseconds) };
    static private Type[] swigMethodTypes68 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ulong) };
    static private Type[] swigMethodTypes69 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ulong) };
    static private Type[] swigMethodTypes70 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ulong) };
    static private Type[] swigMethodTypes71 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ulong) };
    /// <summary>
    /// Diagnostics is nested in ControlledEntity and crosses as the last pointer in delegate 72.
    /// </summary>
    static private Type[] swigMethodTypes72 = new Type[]{ typeof(Controller), typeof(ControlledEntity), typeof(ControlledEntity.Diagnostics) };
  }

  /// <summary>
  /// Status codes with explicit numbers and a uint base. Values 9 through 98 are unused, and
  /// InternalError sits apart at 99, so code must not assume the values are contiguous.
  /// </summary>
  public enum Error : uint {
    /// <summary>
    /// Zero means success, so a default-initialized Error reads as NoError.
    /// </summary>
    NoError = 0, /**< No error        */
    InvalidProtocolInterfaceType = 1, /**< Invalid protocol interface type was specified when creating this controller        */
    InterfaceOpenError = 2, /**< Failed to open the local protocol interface        */
    InterfaceNotFound = 3, /**< Local protocol interface was not found        */
    InterfaceInvalid = 4, /**< Local protocol interface is not raw        */
    DuplicateProgID = 5, /**< Failed to initialize the local processing due to a duplicate progID        */
    InvalidEntityModel = 6, /**< Failed to initialize the local entity due to an invalid entity model        */
    DuplicateExecutorName = 7, /**< Duplicate value for model executorName        */
    UnknownExecutorName = 8, /**< Unknown value for model executorName        */
    /// <summary>
    /// Catch-all code whose value stays fixed at 99 even if new specific codes are added after 8.
    /// </summary>
    InternalError = 99 /**< Other internal error        */
  }

  /// <summary>
  /// Values here are implicit and start at zero in declaration order. Because delegate 1 carries
  /// this enum as an int, inserting or reordering a member shifts the number of every later member.
  /// </summary>
  public enum QueryCommandError : uint {
    /// <summary>
    /// Value 0, the first step of the query sequence these errors describe.
    /// </summary>
    CheckDynamicInfoSupported, /**< READ_DESCRIPTOR/GET_AVB_INFO failed while calling queryEntityDynamicInfo(), so we don't know if we can call queryEntityDynamicInfo() or not, treating it as not supported*/
    GetDynamicInfo, /**< queryEntityDynamicInfo() failed (only sent if CheckAvbInfoSupported was successful and the device supports GetInfo)*/
    RegisterUnsol, /**< REGISTER_UNSOLICITED_NOTIFICATION failed*/
    GetMilanInfo, /**< GET_MILAN_INFO failed*/
    GetSystemUniqueID, /**< queryEntitySystemUniqueID() failed. It has only been implemented for Milan devices, so the error may have occurred for that reason. But in theory, it should have been caught by GetMilanInfo (since only Milan devices support this command), and the error should have been CompatibilityFlags::IEEE17221 instead*/
    GetMediaClockReferenceInfo, /**< queryEntityMediaClockReferenceInfo() failed. It is currently only called for Milan devices, and this call is skipped if the device doesn't have any media clock reference. So this should very unlikely happen*/
    GetStreamInputInfoEx, /**< queryEntityStreamInputInfoEx() failed*/
    EntityDescriptor, /**< readEntityDescriptor() failed*/
    ConfigurationDescriptor, /**< readConfigurationDescriptor() failed*/
    AudioUnitDescriptor, /**< readAudioUnitDescriptor() failed*/
    StreamInputDescriptor, /**< readStreamInputDescriptor() failed*/
    StreamOutputDescriptor, /**< readStreamOutputDescriptor() failed*/
    JackInputDescriptor, /**< readJackInputDescriptor() failed*/
    JackOutputDescriptor, /**< readJackOutputDescriptor() failed*/
    AvbInterfaceDescriptor, /**< readAvbInterfaceDescriptor() failed*/
    ClockSourceDescriptor, /**< readClockSourceDescriptor() failed*/
    MemoryObjectDescriptor, /**< readMemoryObjectDescriptor() failed*/
    LocaleDescriptor, /**< readLocaleDescriptor() failed*/
    StringsDescriptor, /**< readStringsDescriptor() failed*/
    StreamPortInputDescriptor, /**< readStreamPortInputDescriptor() failed*/
    StreamPortOutputDescriptor, /**< readStreamPortOutputDescriptor() failed*/
    AudioClusterDescriptor, /**< readAudioClusterDescriptor() failed*/
    AudioMapDescriptor, /**< readAudioMapDescriptor() failed*/
    ControlDescriptor, /**< readControlDescriptor() failed*/
    ClockDomainDescriptor, /**< readClockDomainDescriptor() failed*/
    TimingDescriptor, /**< readTimingDescriptor() failed*/
    PtpInstanceDescriptor, /**< readPtpInstanceDescriptor() failed*/
    PtpPortDescriptor, /**< readPtpPortDescriptor() failed*/
    /// <summary>
    /// Covers two situations, a failed acquire or a lock attempt while not acquired, so a handler
    /// cannot tell them apart from this value alone.
    /// </summary>
    AcquiredState, /**< acquireEntity() failed, or we're not locked while calling lockEntity()*/
    LockedState, /**< lockEntity() failed*/
    /// <summary>
    /// Unlike most members, this one records a failure that follows a partly successful step rather
    /// than a single failed call.
    /// </summary>
    StreamInputAudioMap, /**< getListenerStreamInfo() succeeded (which has set the ACMP status to not success), but getStreamInputAudioMap() failed*/
    StreamOutputAudioMap, /**< getTalkerStreamInfo() succeeded (which has set the ACMP status to not success), but getStreamOutputAudioMap() failed*/
    TalkerStreamState, /**< acmpGetTalkerStreamState() failed. This should very unlikely happen*/
    ListenerStreamState, /**< acmpGetListenerStreamState() failed. This should very unlikely happen*/
    TalkerStreamConnection, /**< Only supported by Milan Talkers. acmpGetTalkerConnection() failed*/
    TalkerStreamInfo, /**< acmpGetTalkerStreamInfo() failed*/
    ListenerStreamInfo, /**< acmpGetListenerStreamInfo() failed*/
    AvbInfo, /**< getAvbInfo() failed*/
    AsPath, /**< getAsPath() failed*/
    EntityCounters, /**< getEntityCounters() failed*/
    AvbInterfaceCounters, /**< getAvbInterfaceCounters() failed*/
    ClockDomainCounters, /**< getClockDomainCounters() failed*/
    StreamInputCounters, /**< getStreamInputCounters() failed*/
    StreamOutputCounters, /**< getStreamOutputCounters() failed*/
    ConfigurationName, /**< getConfigurationName() failed*/
    AudioUnitName, /**< getAudioUnitName() failed*/
    AudioUnitSamplingRate, /**< getAudioUnitSamplingRate() failed*/
    InputStreamName, /**< getStreamInputName() failed. Name can either come from the Stream Input Descriptor, or from the unsolicited command*/
    InputStreamFormat, /**< getStreamInputFormat() failed*/
    OutputStreamName, /**< getStreamOutputName() failed. Name can either come from the Stream Output Descriptor, or from the unsolicited command*/
    OutputStreamFormat, /**< getStreamOutputFormat() failed*/
    InputJackName, /**< getJackInputName() failed*/
    OutputJackName, /**< getJackOutputName() failed*/
    ClockSourceName, /**< getClockSourceName() failed*/
    MemoryObjectName, /**< getMemoryObjectName() failed*/
    MemoryObjectLength, /**< getMemoryObjectLength() failed*/
    AudioClusterName, /**< getAudioClusterName() failed*/
    ControlName, /**< getControlName() failed*/
    ControlValues, /**< getControlValues() failed*/
    ClockDomainName, /**< getClockDomainName() failed*/
    ClockDomainSourceIndex, /**< getClockDomainSourceIndex() failed*/
    TimingName, /**< getTimingName() failed*/
    PtpInstanceName, /**< getPtpInstanceName() failed*/
    PtpPortName, /**< getPtpPortName() failed*/
    /// <summary>
    /// Last member and therefore the highest value; a new member appended after it keeps all
    /// existing numbers stable.
    /// </summary>
    GetMaxTransitTime /**< Commmand to get max transit time from sender to listener for an AVB stream failed */
  }
}

/// <summary>
/// Managed wrapper around one native VirtualControlledEntityInterface object, reached through
/// swigCPtr. Each setter forwards its arguments to the native object by handle, and disposal
/// deletes the native object only while swigCMemOwn is true.
/// </summary>
public class VirtualControlledEntityInterfaceSwigImpl : VirtualControlledEntityInterface, global::System.IDisposable {
  /// <summary>
  /// Stores the raw pointer and the ownership flag without checking either. Passing cMemoryOwn true
  /// makes this wrapper responsible for deleting the native object; false leaves deletion to
  /// whoever owns it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public VirtualControlledEntityInterfaceSwigImpl(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a native
    // call that received the handle is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the native handle to pass into native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(VirtualControlledEntityInterfaceSwigImpl obj) {
    // A null wrapper maps to a zero handle, so callers may pass null, and the native side receives
    // a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership of the native object away from this wrapper and returns its handle, leaving
  /// the wrapper disposed and unusable.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(VirtualControlledEntityInterfaceSwigImpl obj) {
    if (obj != null) {
      // Releasing requires ownership: a wrapper built with cMemoryOwn false throws instead of
      // handing over a pointer it does not own.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes swigCPtr; otherwise the returned value would be
      // the zero handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the following Dispose skips the native delete, so the object
      // survives for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null argument yields a zero handle instead of throwing, mirroring getCPtr.
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed. It routes through the same Dispose(bool), so an
  /// owned native object is still deleted when the wrapper is collected.
  /// </summary>
  ~VirtualControlledEntityInterfaceSwigImpl() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release; calling it more than once is harmless because the second call finds a
  /// zero handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // After an explicit dispose, the finalizer would find nothing left to release, so it is
    // suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared release logic for Dispose, the finalizer and swigRelease. It takes the same steps
  /// whatever the disposing flag is.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so the native delete cannot run
    // twice for one pointer.
    lock(this) {
      // A zero handle means the wrapper was already released or never had an object, so nothing
      // happens.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so that even if the delete call throws,
          // a later Dispose cannot reach it a second time.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl(swigCPtr);
        }
        // Zeroing the handle whether or not it was owned makes every later Dispose a no-op and
        // makes getCPtr return a zero handle for this wrapper.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Explicit interface member, callable only through a VirtualControlledEntityInterface reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  global::System.Runtime.InteropServices.HandleRef VirtualControlledEntityInterface.GetInterfaceCPtr() {
    // Asks native code for the interface pointer matching this object and wraps it in a HandleRef
    // that keeps this wrapper alive. It passes the raw Handle rather than the HandleRef.
    return new global::System.Runtime.InteropServices.HandleRef(this, avdeccControllerPINVOKE.la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_VirtualControlledEntityInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Forwards an acquire-state change for the entity targetEntityID, with owningEntity as the
  /// acquiring entity.
  /// </summary>
  public virtual void setAcquiredState(UniqueIdentifier targetEntityID, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity) {
    // The enum is cast to int to match the native signature. UniqueIdentifier arguments go over as
    // their native handles, not as copies of their values.
    avdeccControllerPINVOKE.la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setAcquiredState(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), (int)acquireState, UniqueIdentifier.getCPtr(owningEntity));
    // If the native call left a pending exception, it is retrieved and thrown here after the call
    // returns, so the caller sees a managed exception.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as setAcquiredState, carrying a LockState and the locking entity.
  /// </summary>
  public virtual void setEntityLockedState(UniqueIdentifier targetEntityID, la.avdecc.controller.model.LockState lockState, UniqueIdentifier lockingEntity) {
    // LockState crosses as int, as delegate 16 also passes it.
    avdeccControllerPINVOKE.la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setEntityLockedState(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), (int)lockState, UniqueIdentifier.getCPtr(lockingEntity));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a counters object for the whole entity; only its handle crosses the boundary.
  /// </summary>
  public virtual void setEntityCounters(UniqueIdentifier targetEntityID, EntityCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setEntityCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), EntityCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ushort avbInterfaceIndex goes by value and selects which AVB interface the counters apply
  /// to.
  /// </summary>
  public virtual void setAvbInterfaceCounters(UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, AvbInterfaceCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setAvbInterfaceCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), avbInterfaceIndex, AvbInterfaceCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ushort clockDomainIndex goes by value and selects which clock domain the counters apply
  /// to.
  /// </summary>
  public virtual void setClockDomainCounters(UniqueIdentifier targetEntityID, ushort clockDomainIndex, ClockDomainCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setClockDomainCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), clockDomainIndex, ClockDomainCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// streamIndex selects the input stream; the counters object is passed by handle.
  /// </summary>
  public virtual void setStreamInputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, StreamInputCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setStreamInputCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, StreamInputCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the la.avdecc.entity.model StreamOutputCounters type, where the other counter setters use
  /// the unqualified counters types.
  /// </summary>
  public virtual void setStreamOutputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamOutputCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setStreamOutputCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamOutputCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native pointer wrapped with this object as its holder. It is zero once released, which every
  /// release path checks.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. It is cleared by Dispose and by
  /// swigRelease, and protected so derived wrappers can read it.
  /// </summary>
  protected bool swigCMemOwn;

}

}
