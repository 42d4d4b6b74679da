/*
 * Wraps a native ControlNode through P/Invoke. It reads and writes the node's static and dynamic
 * model pointers, hands out its HandleRef, gives up ownership of the native object, and disposes
 * it while holding a monitor lock. The work is split into small static step functions that all
 * share the ref parameters nextState, action and resumeState. A step either turns a 0/1 condition
 * into the number of the next step or sets an action code and returns a value. The steps share the
 * node's swigCPtr handle and its swigCMemOwn flag. The static constructor fills the step table
 * through InitializeStepTable before any step can run.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading;

namespace la {
  namespace avdecc {
    namespace controller {
      namespace model {

    using la.avdecc.entity.model;

    public partial class ControlNode : EntityModelNode {
      /// <summary>
      /// Handle to the native object. The model getters and setters and the native delete all read
      /// it. After deletion or clearing it is replaced with a zero handle, and EnterLock tests for
      /// that zero.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      private static nint[] cachedHandles;

      /// <summary>
      /// Calls Dispose(disposing) without touching the native object. It then sets action 4 and
      /// resumeState 18, the same pair that DeleteNativeAndDispose and ClearHandleAndDispose set,
      /// so every disposal path resumes at the same point.
      /// </summary>
      private static void DisposeBase(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
          node.Dispose(disposing);
                action = 4;
                resumeState = 18;
        }

            /// <summary>
            /// Builds the managed wrapper from cPtr, the pointer FetchDynamicModelPtr writes into
            /// the shared ref slot. The constructor receives false as its second argument, and
            /// action 0 marks a step that returns a value.
            /// </summary>
            private static global::la.avdecc.entity.model.ControlNodeDynamicModel WrapDynamicModel(ref int nextState, ref int action, ref int resumeState, ref nint cPtr, global::la.avdecc.controller.model.ControlNode node) {
              global::la.avdecc.entity.model.ControlNodeDynamicModel model = new global::la.avdecc.entity.model.ControlNodeDynamicModel(cPtr, false);
                action = 0;
                return model;
        }

        /// <summary>
        /// The only output is the branch in nextState. The HandleRef it returns is just a default
        /// value.
        /// </summary>
        private static global::System.Runtime.InteropServices.HandleRef CheckNodeForGetCPtr(ref int nextState, ref int action, ref int resumeState, ControlNode node) {
            int isNull;
            if (node != null) isNull = 0; else {
                isNull = 1;
            }
            // A non-null node gives 0*1+2 = 2 and a null node gives 1*1+2 = 3.
            int state = isNull * 1 + 2;
                nextState = state;
                global::System.Runtime.InteropServices.HandleRef result = default(global::System.Runtime.InteropServices.HandleRef);
                return result;
        }

        private static System.Runtime.InteropServices.HandleRef CheckNodeForRelease(ref int nextState, ref int action, ref int resumeState, ref object state, global::la.avdecc.controller.model.ControlNode node) {
            int isNull;
            if (node != null) isNull = 0; else {
                isNull = 1;
            }
            // Same null test as CheckNodeForGetCPtr but on the release path. A non-null node gives
            // 0*3+5 = 5 and null gives 1*3+5 = 8.
            int next = isNull * 3 + 5;
                nextState = next;
                global::System.Runtime.InteropServices.HandleRef result = default(global::System.Runtime.InteropServices.HandleRef);
                return result;
        }

          private static global::System.Runtime.InteropServices.HandleRef GetNullHandle(ref int nextState, ref int action, ref int resumeState, global::la.avdecc.controller.model.ControlNode node) {
              // Result for the null-node case: a zero pointer with no wrapper object attached.
              global::System.Runtime.InteropServices.HandleRef handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
              action = 0;
              return handle;
        }

        private static void DeleteNativeAndDispose(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
          // Ownership is cleared before the native delete, and the handle is zeroed right after
          // it. By the time Dispose(disposing) runs, the node neither owns nor points at the freed
          // native object.
          node.swigCMemOwn = false;
                avdeccControllerPINVOKE.delete_la_avdecc_controller_model_ControlNode(node.swigCPtr);
                node.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                node.Dispose(disposing);
                action = 4;
                resumeState = 18;
        }

            private static global::la.avdecc.entity.model.ControlNodeStaticModel FetchStaticModelPtr(ref int nextState, ref int action, ref int resumeState, ref nint cPtr, global::la.avdecc.controller.model.ControlNode node) {
          // Stores the raw pointer in the ref slot cPtr so a later wrap step can read it. The
          // returned model is only a default placeholder.
          nint ptr = avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_staticModel_get(node.swigCPtr);
          cPtr = ptr;
                // A zero pointer gives 1*1+21 = 22 and a non-zero pointer gives 0*1+21 = 21,
                // choosing between the null result and the wrapping step.
                int next = (cPtr == global::System.IntPtr.Zero ? 1 : 0) * 1 + 21;
                nextState = next;
                global::la.avdecc.entity.model.ControlNodeStaticModel result = default(global::la.avdecc.entity.model.ControlNodeStaticModel);
                return result;
        }

            private static void BeginDispose(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
              // Records the node as the monitor target and resets lockTaken to false.
              // Monitor.Enter(object, ref bool) requires the flag to be false on entry and throws
              // ArgumentException otherwise.
              global::la.avdecc.controller.model.ControlNode target = node;
                lockTarget = target;
                bool taken = false;
                lockTaken = taken;
                nextState = 10;
        }

        private static void SetUnlockAction(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
            // Sets action 3, the same code ExitLock sets after it releases the monitor.
            action = 3;
        }

            /// <summary>
            /// Result when the native dynamic model pointer is zero: null instead of a wrapper
            /// around a zero pointer.
            /// </summary>
            private static global::la.avdecc.entity.model.ControlNodeDynamicModel NullDynamicModel(ref int nextState, ref int action, ref int resumeState, ref nint cPtr, global::la.avdecc.controller.model.ControlNode node) {
                action = 0;
                return null;
        }

            private static void EndDispose(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
                action = 0;
        }

            /// <summary>
            /// Returns the stored handle as is. Unlike ReleaseOwnership, the node keeps ownership.
            /// </summary>
            private static global::System.Runtime.InteropServices.HandleRef GetHandle(ref int nextState, ref int action, ref int resumeState, global::la.avdecc.controller.model.ControlNode node) {
                global::System.Runtime.InteropServices.HandleRef handle = node.swigCPtr;
                action = 0;
                return handle;
        }

        private static void ExitLock(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
                // Releases the monitor taken in EnterLock. CheckLockTaken branches on lockTaken
                // beforehand, because exiting a monitor that was never entered throws
                // SynchronizationLockException.
                System.Threading.Monitor.Exit(lockTarget);
                action = 3;
        }

            /// <summary>
            /// Result when the native static model pointer is zero: null instead of a wrapper.
            /// </summary>
            private static global::la.avdecc.entity.model.ControlNodeStaticModel NullStaticModel(ref int nextState, ref int action, ref int resumeState, ref nint cPtr, global::la.avdecc.controller.model.ControlNode node) {
                action = 0;
                return null;
        }

            private static global::la.avdecc.entity.model.ControlNodeDynamicModel FetchDynamicModelPtr(ref int nextState, ref int action, ref int resumeState, ref nint cPtr, global::la.avdecc.controller.model.ControlNode node) {
          nint ptr = avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_dynamicModel_get(node.swigCPtr);
          cPtr = ptr;
                // Same test as the static-model fetch but offset to 25: a zero pointer gives 26
                // and a non-zero pointer gives 25.
                int next = (cPtr == global::System.IntPtr.Zero ? 1 : 0) * 1 + 25;
                nextState = next;
                global::la.avdecc.entity.model.ControlNodeDynamicModel result = default(global::la.avdecc.entity.model.ControlNodeDynamicModel);
                return result;
        }

            /// <summary>
            /// Zero-handle result for the release path, with the release-step signature that
            /// carries the extra state slot.
            /// </summary>
            private static global::System.Runtime.InteropServices.HandleRef GetNullReleaseHandle(ref int nextState, ref int action, ref int resumeState, ref object state, global::la.avdecc.controller.model.ControlNode node) {
                global::System.Runtime.InteropServices.HandleRef handle = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                action = 0;
                return handle;
        }

        private static System.Runtime.InteropServices.HandleRef ReleaseOwnership(ref int nextState, ref int action, ref int resumeState, ref object state, global::la.avdecc.controller.model.ControlNode node) {
            // The handle is read before ownership is cleared and Dispose() runs. The caller still
            // receives the native pointer, while this wrapper no longer owns the native object.
            global::System.Runtime.InteropServices.HandleRef handle = node.swigCPtr;
                node.swigCMemOwn = false;
                node.Dispose();
                action = 0;
                return handle;
        }

        private static void ClearHandleAndDispose(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
                // Zeroes the handle and disposes without calling the native delete. Only
                // DeleteNativeAndDispose calls the native delete.
                node.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                node.Dispose(disposing);
                action = 4;
                resumeState = 18;
        }

            private static void CheckOwnership(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
                int notOwned;
                if (node.swigCMemOwn) notOwned = 0; else {
                notOwned = 1;
            }
            // An owned node gives 0*1+12 = 12 and a non-owned node gives 1*1+12 = 13. That decides
            // whether the native object is deleted or only its handle is cleared.
            int next = notOwned * 1 + 12;
                nextState = next;
        }

            private static System.Runtime.InteropServices.HandleRef CheckOwnershipForRelease(ref int nextState, ref int action, ref int resumeState, ref object state, global::la.avdecc.controller.model.ControlNode node) {
            // The polarity is the reverse of CheckOwnership: an owned node gives 1*1+6 = 7 and a
            // non-owned node gives 0*1+6 = 6.
            int next = (node.swigCMemOwn ? 1 : 0) * 1 + 6;
                nextState = next;
                global::System.Runtime.InteropServices.HandleRef result = default(global::System.Runtime.InteropServices.HandleRef);
                return result;
        }

        private static void EnterLock(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
                // Enter sets lockTaken to true only once the lock is actually acquired, which is
                // the flag CheckLockTaken later tests.
                System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
                // A zero handle, meaning the node was already cleared or deleted, gives 1*3+11 =
                // 14. A live handle gives 11 and goes on to the ownership check.
                int next = (node.swigCPtr.Handle == System.IntPtr.Zero ? 1 : 0) * 3 + 11;
                nextState = next;
        }

        private static void SetDynamicModel(ref int nextState, ref int action, ref int resumeState, ControlNode node, global::la.avdecc.entity.model.ControlNodeDynamicModel value) {
                // The native setter receives the value's pointer through getCPtr, not the managed
                // wrapper itself.
                avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_dynamicModel_set(node.swigCPtr, global::la.avdecc.entity.model.ControlNodeDynamicModel.getCPtr(value));
                action = 0;
        }

            private static void CheckLockTaken(ref int nextState, ref int action, ref int resumeState, global::System.Exception exception, ref global::la.avdecc.controller.model.ControlNode lockTarget, ref bool lockTaken, global::la.avdecc.controller.model.ControlNode node, bool disposing) {
                int notTaken;
                if (lockTaken) notTaken = 0; else {
                notTaken = 1;
            }
            // A taken lock gives 0*1+16 = 16 and a lock that was not taken gives 17. Only the
            // taken case should reach the Monitor.Exit step.
            int next = notTaken * 1 + 16;
                nextState = next;
        }

            private static void SetStaticModel(ref int nextState, ref int action, ref int resumeState, global::la.avdecc.controller.model.ControlNode node, global::la.avdecc.entity.model.ControlNodeStaticModel value) {
                // Same pattern as SetDynamicModel, but for the static model slot on the native
                // node.
                avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_staticModel_set(node.swigCPtr, global::la.avdecc.entity.model.ControlNodeStaticModel.getCPtr(value));
                action = 0;
        }

            /// <summary>
            /// Wraps the pointer left in cPtr by FetchStaticModelPtr, passing false as the
            /// constructor's second argument, the same as WrapDynamicModel.
            /// </summary>
            private static global::la.avdecc.entity.model.ControlNodeStaticModel WrapStaticModel(ref int nextState, ref int action, ref int resumeState, ref nint cPtr, global::la.avdecc.controller.model.ControlNode node) {
              global::la.avdecc.entity.model.ControlNodeStaticModel model = new global::la.avdecc.entity.model.ControlNodeStaticModel(cPtr, false);
                action = 0;
                return model;
        }

        /// <summary>
        /// Runs once before any static member is used, so the step table exists before the first
        /// step dispatch.
        /// </summary>
        static ControlNode() {
            InitializeStepTable();
        }
        /// <summary>
        /// Partial method that builds the mapping from step numbers to the static step functions
        /// above.
        /// </summary>
        static partial void InitializeStepTable();

      }

    }
  }
}
}
