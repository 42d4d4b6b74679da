/*
 * Wraps a native VirtualNode behind a HandleRef and reads and writes its virtualIndex through
 * native calls. The base Node holds the upcast pointer, while this class keeps the pointer exactly
 * as it was passed. Dispose deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model
{
	public class VirtualNode : Node
	{
		private HandleRef swigCPtr;

		/// <summary>
		/// The base gets the pointer converted by SWIGVirtualNodeUpcast, and swigCPtr keeps the
		/// unconverted one, so each class level calls native code with a pointer of its own type.
		/// </summary>
		public VirtualNode(IntPtr cPtr, bool cMemoryOwn)
			: base(avdeccControllerPINVOKE.SWIGVirtualNodeUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Allocates a new native object and owns it, so Dispose deletes it.
		/// </summary>
		public VirtualNode()
			: this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_VirtualNode(), cMemoryOwn: true)
		{
		}

		internal static HandleRef getCPtr(VirtualNode obj)
		{
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Hands the native pointer to the caller. Ownership is cleared before Dispose so nothing
		/// is deleted, and the pointer is captured first because Dispose zeroes swigCPtr.
		/// </summary>
		internal static HandleRef swigRelease(VirtualNode obj)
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
				// The handle is zeroed after the delete, so a repeated Dispose skips the delete
				// and only runs the base cleanup.
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						avdeccControllerPINVOKE.delete_la_avdecc_controller_model_VirtualNode(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public uint virtualIndex
		{
			get
			{
				return avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualNode_virtualIndex_get(swigCPtr);
			}
			set
			{
				avdeccControllerPINVOKE.la_avdecc_controller_model_VirtualNode_virtualIndex_set(swigCPtr, value);
			}
		}
	}
}
