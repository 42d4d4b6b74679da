// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.atdeccAutomation {

public class EntityConfiguration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityConfiguration(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityConfiguration obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityConfiguration() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; atdeccAutomationPINVOKE.delete_la_atdeccAutomation_EntityConfiguration(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public enum Status {
  }
  public enum ProcessingStep {
  }
  public enum Error {
  }
  public enum PendingReason {
  }
}

}
