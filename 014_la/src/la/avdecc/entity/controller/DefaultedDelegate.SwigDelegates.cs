/*
 * Declares void delegate types nested in DefaultedDelegate, with no methods or state. Every
 * signature begins with two IntPtr parameters, and the others are IntPtr, ushort, int or ulong
 * values, which the interop marshaller passes to and from native code unchanged. C# forbids
 * deriving from System.Delegate, so the base class resolves to the Delegate type of this
 * namespace. Code elsewhere binds methods to these types by name as
 * DefaultedDelegate.SwigDelegateDefaultedDelegate_N.
 */
namespace la.avdecc.entity.controller
{
	using System;

	public partial class DefaultedDelegate : Delegate {
		/// <summary>
		/// None of these types carries an UnmanagedFunctionPointer attribute, so if an instance is
		/// turned into a native function pointer it uses the platform's default calling convention.
		/// That instance must also stay referenced from managed code for as long as native code may
		/// call it, or the garbage collector can reclaim it.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_3(IntPtr arg0, IntPtr arg1);
		/// <summary>
		/// Types 4 through 9 have identical signatures, yet each is a distinct type. A method group
		/// converts to any of them, but an instance of one cannot be assigned to another without
		/// wrapping it in a new delegate.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_4(IntPtr arg0, IntPtr arg1, IntPtr arg2, ushort arg3, IntPtr arg4, int arg5);
		public delegate void SwigDelegateDefaultedDelegate_5(IntPtr arg0, IntPtr arg1, IntPtr arg2, ushort arg3, IntPtr arg4, int arg5);
		public delegate void SwigDelegateDefaultedDelegate_6(IntPtr arg0, IntPtr arg1, IntPtr arg2, ushort arg3, IntPtr arg4, int arg5);
		public delegate void SwigDelegateDefaultedDelegate_7(IntPtr arg0, IntPtr arg1, IntPtr arg2, ushort arg3, IntPtr arg4, int arg5);
		public delegate void SwigDelegateDefaultedDelegate_8(IntPtr arg0, IntPtr arg1, IntPtr arg2, ushort arg3, IntPtr arg4, int arg5);
		public delegate void SwigDelegateDefaultedDelegate_9(IntPtr arg0, IntPtr arg1, IntPtr arg2, ushort arg3, IntPtr arg4, int arg5);
		/// <summary>
		/// IntPtr is four bytes in a 32-bit process and eight in a 64-bit one, so each IntPtr
		/// argument follows the native pointer width.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_23(IntPtr arg0, IntPtr arg1, IntPtr arg2);
		public delegate void SwigDelegateDefaultedDelegate_24(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		/// <summary>
		/// From here through type 38, the signatures match: two leading handles, two 16-bit
		/// unsigned values, then a trailing handle.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_25(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_26(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_27(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_28(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_29(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_30(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_31(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_32(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_33(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_34(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_35(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_36(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_37(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_38(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_39(IntPtr arg0, IntPtr arg1, IntPtr arg2);
		public delegate void SwigDelegateDefaultedDelegate_40(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		public delegate void SwigDelegateDefaultedDelegate_41(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		public delegate void SwigDelegateDefaultedDelegate_42(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		/// <summary>
		/// Unlike its neighbours, this signature ends with two ushort values and no trailing
		/// IntPtr.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_43(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3);
		public delegate void SwigDelegateDefaultedDelegate_44(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		/// <summary>
		/// Types 45 to 48 and type 68 take only one 16-bit value after the two leading handles.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_45(IntPtr arg0, IntPtr arg1, ushort arg2);
		public delegate void SwigDelegateDefaultedDelegate_46(IntPtr arg0, IntPtr arg1, ushort arg2);
		public delegate void SwigDelegateDefaultedDelegate_47(IntPtr arg0, IntPtr arg1, ushort arg2);
		public delegate void SwigDelegateDefaultedDelegate_48(IntPtr arg0, IntPtr arg1, ushort arg2);
		public delegate void SwigDelegateDefaultedDelegate_49(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		public delegate void SwigDelegateDefaultedDelegate_50(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		/// <summary>
		/// This is the only signature whose third and fourth parameters are both IntPtr, with no
		/// integer value at all.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_51(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
		public delegate void SwigDelegateDefaultedDelegate_52(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_53(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_54(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_55(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3, IntPtr arg4);
		public delegate void SwigDelegateDefaultedDelegate_56(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		public delegate void SwigDelegateDefaultedDelegate_57(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		public delegate void SwigDelegateDefaultedDelegate_58(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		public delegate void SwigDelegateDefaultedDelegate_59(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		/// <summary>
		/// This is the only parameter typed ulong, so it stays 64 bits wide in every process,
		/// unlike the IntPtr arguments.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_60(IntPtr arg0, IntPtr arg1, ushort arg2, ushort arg3, ulong arg4);
		/// <summary>
		/// A 32-bit signed value sits here ahead of three 16-bit unsigned values. No other
		/// signature puts an int before its last position.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_61(IntPtr arg0, IntPtr arg1, int arg2, ushort arg3, ushort arg4, ushort arg5);
		public delegate void SwigDelegateDefaultedDelegate_62(IntPtr arg0, IntPtr arg1, ushort arg2, IntPtr arg3);
		/// <summary>
		/// Types 52 to 55 share one shape: a 16-bit value between the leading handles and two
		/// trailing handles.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_63(IntPtr arg0, IntPtr arg1);
		public delegate void SwigDelegateDefaultedDelegate_64(IntPtr arg0, IntPtr arg1);
		public delegate void SwigDelegateDefaultedDelegate_65(IntPtr arg0, IntPtr arg1);
		public delegate void SwigDelegateDefaultedDelegate_66(IntPtr arg0, IntPtr arg1);
		/// <summary>
		/// This signature takes three pointer-sized arguments, the same shape as types 23 and 39.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_67(IntPtr arg0, IntPtr arg1, IntPtr arg2);
		/// <summary>
		/// Like type 45, this one takes just a 16-bit unsigned value after the two leading handles.
		/// </summary>
		public delegate void SwigDelegateDefaultedDelegate_68(IntPtr arg0, IntPtr arg1, ushort arg2);
	}
}
