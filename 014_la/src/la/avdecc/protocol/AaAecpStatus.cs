/*
 * Wraps native AaAecpStatus values, reached through static properties that each fetch a native
 * constant. Those wrappers never own their pointer, so disposing them leaves the shared native
 * value alive. Wrappers made with ownership delete their native object on Dispose, unless
 * swigRelease has first handed the pointer to the caller. Both string methods forward to native
 * code, and the debugger display uses toString.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace la.avdecc.protocol
{
	[DebuggerDisplay("{toString()}")]
	public class AaAecpStatus : AecpStatus
	{
		private HandleRef swigCPtr;

		/// <summary>
		/// Each read builds a new non-owning wrapper around the native constant, or returns null
		/// when native code gives a zero pointer.
		/// </summary>
		public static AaAecpStatus AddressTooLow
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaAecpStatus_AddressTooLow_get();
				return (cPtr == IntPtr.Zero) ? null : new AaAecpStatus(cPtr, cMemoryOwn: false);
			}
		}

		public static AaAecpStatus AddressTooHigh
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaAecpStatus_AddressTooHigh_get();
				return (cPtr == IntPtr.Zero) ? null : new AaAecpStatus(cPtr, cMemoryOwn: false);
			}
		}

		public static AaAecpStatus AddressInvalid
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaAecpStatus_AddressInvalid_get();
				return (cPtr == IntPtr.Zero) ? null : new AaAecpStatus(cPtr, cMemoryOwn: false);
			}
		}

		public static AaAecpStatus TlvInvalid
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaAecpStatus_TlvInvalid_get();
				return (cPtr == IntPtr.Zero) ? null : new AaAecpStatus(cPtr, cMemoryOwn: false);
			}
		}

		public static AaAecpStatus DataInvalid
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaAecpStatus_DataInvalid_get();
				return (cPtr == IntPtr.Zero) ? null : new AaAecpStatus(cPtr, cMemoryOwn: false);
			}
		}

		public static AaAecpStatus Unsupported
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaAecpStatus_Unsupported_get();
				return (cPtr == IntPtr.Zero) ? null : new AaAecpStatus(cPtr, cMemoryOwn: false);
			}
		}

		/// <summary>
		/// The base receives the pointer converted by SWIGAaAecpStatusUpcast, while swigCPtr keeps
		/// the original pointer for this class's own native calls.
		/// </summary>
		public AaAecpStatus(IntPtr cPtr, bool cMemoryOwn)
			: base(avdeccEntityModelPINVOKE.SWIGAaAecpStatusUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AaAecpStatus obj)
		{
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Gives up ownership without deleting the object: swigCMemOwn goes false before Dispose,
		/// and the pointer is read first because Dispose resets swigCPtr to zero. Calling it on a
		/// wrapper from a static property throws, since those never own their memory.
		/// </summary>
		internal static HandleRef swigRelease(AaAecpStatus obj)
		{
			if (obj == null)
			{
				return new HandleRef(null, IntPtr.Zero);
			}
			if (!obj.swigCMemOwn)
			{
				throw new ApplicationException("Cannot release ownership as memory is not owned");
			}
			HandleRef ptr = obj.swigCPtr;
			obj.swigCMemOwn = false;
			obj.Dispose();
			return ptr;
		}

		protected override void Dispose(bool disposing)
		{
			lock (this)
			{
				// After this block the handle is zero, so a second Dispose never reaches the
				// delete.
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AaAecpStatus(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Lowercase toString is the method the DebuggerDisplay attribute evaluates; ToString calls
		/// a separate native function.
		/// </summary>
		public string toString()
		{
			return avdeccEntityModelPINVOKE.la_avdecc_protocol_AaAecpStatus_toString(swigCPtr);
		}

		public override string ToString()
		{
			return avdeccEntityModelPINVOKE.la_avdecc_protocol_AaAecpStatus_ToString(swigCPtr);
		}
	}
}
