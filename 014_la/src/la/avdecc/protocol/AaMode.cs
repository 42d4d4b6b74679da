/*
 * Wraps native AaMode values. The Read, Write and Execute properties each fetch a native constant
 * and wrap it without ownership, so disposing them never deletes native memory. Owned wrappers
 * delete their object on Dispose unless swigRelease has already handed the pointer to the caller.
 * Both string methods call native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace la.avdecc.protocol
{
	[DebuggerDisplay("{toString()}")]
	public class AaMode : AaModeTypedDefine
	{
		private HandleRef swigCPtr;

		/// <summary>
		/// Returns a new wrapper on each read, or null for a zero native pointer.
		/// </summary>
		public static AaMode Read
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaMode_Read_get();
				return (cPtr == IntPtr.Zero) ? null : new AaMode(cPtr, cMemoryOwn: false);
			}
		}

		public static AaMode Write
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaMode_Write_get();
				return (cPtr == IntPtr.Zero) ? null : new AaMode(cPtr, cMemoryOwn: false);
			}
		}

		public static AaMode Execute
		{
			get
			{
				IntPtr cPtr = avdeccEntityModelPINVOKE.la_avdecc_protocol_AaMode_Execute_get();
				return (cPtr == IntPtr.Zero) ? null : new AaMode(cPtr, cMemoryOwn: false);
			}
		}

		/// <summary>
		/// The base gets the pointer from SWIGAaModeUpcast, and swigCPtr keeps the unconverted
		/// pointer.
		/// </summary>
		public AaMode(IntPtr cPtr, bool cMemoryOwn)
			: base(avdeccEntityModelPINVOKE.SWIGAaModeUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AaMode obj)
		{
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Clears ownership before Dispose so the native object survives, then returns the pointer
		/// captured before Dispose zeroed it.
		/// </summary>
		internal static HandleRef swigRelease(AaMode obj)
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
				// Zeroing the handle afterwards makes a repeated Dispose skip the delete.
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AaMode(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public string toString()
		{
			return avdeccEntityModelPINVOKE.la_avdecc_protocol_AaMode_toString(swigCPtr);
		}

		public override string ToString()
		{
			return avdeccEntityModelPINVOKE.la_avdecc_protocol_AaMode_ToString(swigCPtr);
		}
	}
}
