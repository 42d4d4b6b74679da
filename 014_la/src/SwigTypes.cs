// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one native AnsFileInfos object by pointer. Only construction, pointer access and release
/// are exposed, and release goes through atdeccAutomationPINVOKE.delete_AnsFileInfos. Every wrapper
/// below that has no members beyond these follows the same lifetime rules.
/// </summary>
public class AnsFileInfos : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until a
  /// P/Invoke call that received it has returned. Dispose resets it to a zero handle, and that zero
  /// handle is how later Dispose calls know the work is done.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native object and must hand it to the release
  /// call. A wrapper built with cMemoryOwn false, such as an item read out of a container, never
  /// releases anything.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Takes the pointer as given, with no check. A zero pointer yields a wrapper whose Dispose skips
  /// straight past the release.
  /// </summary>
  public AnsFileInfos(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer rather than the
  /// managed call failing with NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(AnsFileInfos obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs Dispose(false) when the wrapper is collected without having been disposed, so an owned
  /// native object is still released at that point.
  /// </summary>
  ~AnsFileInfos() { Dispose(false); }
  /// <summary>
  /// SuppressFinalize comes after the release, so the finalizer does not make a second, empty pass
  /// over an already zeroed handle.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Under lock(this), ownership is cleared before delete_AnsFileInfos is called and the handle is
  /// zeroed afterward. A later Dispose, or the finalizer, therefore finds IntPtr.Zero and does
  /// nothing. The disposing flag is never read, so explicit disposal and finalization release in
  /// the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; atdeccAutomationPINVOKE.delete_AnsFileInfos(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Read-only view of a native map from ushort keys to AudioClusterNode. Keys are read once into a
/// managed snapshot, and each node is fetched from native code only when it is needed.
/// </summary>
public class AudioClusterNodeMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AudioClusterNode>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioClusterNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioClusterNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioClusterNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Releases through avdeccControllerPINVOKE, the module most of the node map wrappers here use.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_AudioClusterNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Get-only. Each read makes a new native lookup and a new wrapper, so two reads of one key give
  /// two distinct managed objects over the same native node.
  /// </summary>
  public la.avdecc.controller.model.AudioClusterNode this[ushort key] {
    get { return getitem(key); }
  }
  /// <summary>
  /// Asks the native map on every read, and the unsigned size is cast to int. Loops that test Count
  /// again and again therefore cross into native code each time.
  /// </summary>
  public int Count {
    get { return (int)avdeccControllerPINVOKE.AudioClusterNodeMap_size(swigCPtr); }
  }
  /// <summary>
  /// Builds a fresh List on every read, so the caller holds a snapshot that later changes to the
  /// native map do not alter.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      // The size is read once, before the walk. The loop then takes exactly that many keys from
      // the native iterator and never asks it whether it has reached the end.
      int size = this.Count;
      // On an empty map no native iterator is created, so there is also none to destroy.
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.AudioClusterNodeMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccControllerPINVOKE.AudioClusterNodeMap_get_next_key(swigCPtr, iter));
        // The iterator lives only for this one walk. Each read of Keys creates and destroys its
        // own iterator.
        avdeccControllerPINVOKE.AudioClusterNodeMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// The node is wrapped with cMemoryOwn false, so disposing or finalizing it releases nothing and
  /// the map keeps ownership of the native node.
  /// </summary>
  private la.avdecc.controller.model.AudioClusterNode getitem(ushort key) {
    la.avdecc.controller.model.AudioClusterNode ret = new la.avdecc.controller.model.AudioClusterNode(avdeccControllerPINVOKE.AudioClusterNodeMap_getitem(swigCPtr, key), false);
    // A native failure during the lookup is recorded in the module's pending-exception holder. It
    // is thrown here instead of returning the wrapper.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Walks the Keys snapshot and reads each node through the indexer as it is yielded. Nothing is
  /// fetched before the first MoveNext, and a native change made after the snapshot is seen only
  /// through these per-key fetches.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AudioClusterNode>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AudioClusterNode>(key, this[key]);
  }
  /// <summary>
  /// The non-generic form forwards to the generic iterator, so both walk the same key snapshot.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Wraps a native map that offers no managed access to its contents, only ownership and release.
/// </summary>
public class AudioMapNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioMapNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioMapNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioMapNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_AudioMapNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// List-like face over a native vector of AudioMapping. It can be created empty, appended to,
/// counted and walked by position, and is released through avdeccPINVOKE.
/// </summary>
public class AudioMappingVector : IDisposable, global::System.Collections.Generic.IEnumerable<la.avdecc.entity.model.AudioMapping> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioMappingVector(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioMappingVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioMappingVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_AudioMappingVector(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates a new empty native vector and owns it, so Dispose or the finalizer releases it.
  /// </summary>
  public AudioMappingVector() : this(avdeccPINVOKE.new_AudioMappingVector(), true) { }
  /// <summary>
  /// Passes the mapping's native pointer. A null mapping reaches native code as a zero pointer
  /// through getCPtr, and any native failure comes back as the pending exception thrown below.
  /// </summary>
  public void Add(la.avdecc.entity.model.AudioMapping x) {
    avdeccPINVOKE.AudioMappingVector_Add(swigCPtr, la.avdecc.entity.model.AudioMapping.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Read again on every call; the enumerator below relies on this to follow the vector's current
  /// length.
  /// </summary>
  public int Count {
    get { return (int)avdeccPINVOKE.AudioMappingVector_size(swigCPtr); }
  }
  /// <summary>
  /// Public and positional, unlike the private keyed getitem of the maps. The mapping returned does
  /// not own its native memory.
  /// </summary>
  public la.avdecc.entity.model.AudioMapping getitem(int index) {
    la.avdecc.entity.model.AudioMapping ret = new la.avdecc.entity.model.AudioMapping(avdeccPINVOKE.AudioMappingVector_getitem(swigCPtr, index), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Count is re-read at every loop test, so the walk follows the vector's current length rather
  /// than a snapshot. With 3 items it yields getitem(0), getitem(1) and getitem(2), then stops
  /// because 3 is not below Count.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<la.avdecc.entity.model.AudioMapping> GetEnumerator() {
    for (int index = 0; index < Count; index++)
      yield return getitem(index);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Read-only view of a native ushort-to-AudioUnitNode map, with the same key-snapshot enumeration
/// as AudioClusterNodeMap.
/// </summary>
public class AudioUnitNodeMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AudioUnitNode>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AudioUnitNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AudioUnitNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AudioUnitNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_AudioUnitNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.controller.model.AudioUnitNode this[ushort key] {
    get { return getitem(key); }
  }
  public int Count {
    // Unsigned native size narrowed to int.
    get { return (int)avdeccControllerPINVOKE.AudioUnitNodeMap_size(swigCPtr); }
  }
  /// <summary>
  /// Keys come back in whatever order the native iterator visits them, and the enumerator below
  /// yields the nodes in that same order.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.AudioUnitNodeMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccControllerPINVOKE.AudioUnitNodeMap_get_next_key(swigCPtr, iter));
        avdeccControllerPINVOKE.AudioUnitNodeMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// Private; callers reach nodes through the indexer or enumeration, and each node returned is a
  /// non-owning wrapper.
  /// </summary>
  private la.avdecc.controller.model.AudioUnitNode getitem(ushort key) {
    la.avdecc.controller.model.AudioUnitNode ret = new la.avdecc.controller.model.AudioUnitNode(avdeccControllerPINVOKE.AudioUnitNodeMap_getitem(swigCPtr, key), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Lazy: the key snapshot is taken on the first MoveNext, not when GetEnumerator is called.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AudioUnitNode>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AudioUnitNode>(key, this[key]);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

public partial class AvbInfoFlags : IDisposable {
  /// <summary>
  /// Releases through avdeccEntityModelPINVOKE, unlike most wrappers here, which use
  /// avdeccControllerPINVOKE or avdeccPINVOKE.
  /// </summary>
  public AvbInfoFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvbInfoFlags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvbInfoFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Same ownership-then-zero order as the other wrappers, so a repeated Dispose does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_AvbInfoFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque counters object. OptAvbInterfaceCounters.value hands one out without ownership, and the
/// optional's own constructor takes one by pointer.
/// </summary>
public class AvbInterfaceCounters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInterfaceCounters(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvbInterfaceCounters obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvbInterfaceCounters() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_AvbInterfaceCounters(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Read-only ushort-to-AvbInterfaceNode map over avdeccControllerPINVOKE, built like the other node
/// maps: a key snapshot plus per-key lookups.
/// </summary>
public class AvbInterfaceNodeMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AvbInterfaceNode>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInterfaceNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AvbInterfaceNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AvbInterfaceNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_AvbInterfaceNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.controller.model.AvbInterfaceNode this[ushort key] {
    get { return getitem(key); }
  }
  public int Count {
    get { return (int)avdeccControllerPINVOKE.AvbInterfaceNodeMap_size(swigCPtr); }
  }
  /// <summary>
  /// A new key list is built on each read; code that needs the keys more than once can keep one
  /// snapshot instead of crossing into native code again.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.AvbInterfaceNodeMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccControllerPINVOKE.AvbInterfaceNodeMap_get_next_key(swigCPtr, iter));
        avdeccControllerPINVOKE.AvbInterfaceNodeMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// The AvbInterfaceNode wrapper borrows the map's native memory and releases nothing when it is
  /// disposed.
  /// </summary>
  private la.avdecc.controller.model.AvbInterfaceNode getitem(ushort key) {
    la.avdecc.controller.model.AvbInterfaceNode ret = new la.avdecc.controller.model.AvbInterfaceNode(avdeccControllerPINVOKE.AvbInterfaceNodeMap_getitem(swigCPtr, key), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Yields key and node pairs in native iterator order; each node comes from a separate indexer
  /// call.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AvbInterfaceNode>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.AvbInterfaceNode>(key, this[key]);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Opaque channel mapping object, released through atdeccAutomationPINVOKE.
/// </summary>
public class ChannelMappings : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ChannelMappings(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ChannelMappings obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ChannelMappings() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; atdeccAutomationPINVOKE.delete_ChannelMappings(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque clock domain counters object, released through avdeccControllerPINVOKE.
/// </summary>
public class ClockDomainCounters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainCounters(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockDomainCounters obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockDomainCounters() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_ClockDomainCounters(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Wraps a native clock domain node map that offers only ownership and release here.
/// </summary>
public class ClockDomainNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockDomainNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockDomainNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_ClockDomainNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public partial class ClockDomainNodeModelMap {
  /// <summary>
  /// Dictionary-style wrapper over a native ushort-to-ClockDomainNodeModels map. Reads, writes,
  /// adds, removes and clears all go to avdeccPINVOKE, so every operation costs at least one native
  /// call.
  /// </summary>
  public ClockDomainNodeModelMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockDomainNodeModelMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockDomainNodeModelMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Releases through avdeccPINVOKE.delete_ClockDomainNodeModelMap once, under the same
  /// lock-and-zero pattern.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_ClockDomainNodeModelMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  static partial void InitializeStepTable();
  /// <summary>
  /// The getter builds a non-owning wrapper; the setter passes the value's native pointer to
  /// setitem.
  /// </summary>
  public la.avdecc.entity.model.ClockDomainNodeModels this[ushort key] {
    get { return getitem(key); }
    set { setitem(key, value); }
  }
  /// <summary>
  /// Two native calls on a hit: ContainsKey, then the indexer. A missing key never reaches getitem,
  /// and the out value is set to default before false is returned.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.ClockDomainNodeModels value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = default(la.avdecc.entity.model.ClockDomainNodeModels);
    return false;
  }
  /// <summary>
  /// Goes through the private size(), whose ulong result is narrowed to int.
  /// </summary>
  public int Count {
    get { return (int)size(); }
  }
  /// <summary>
  /// Always false, since Add, Remove, Clear and the indexer setter are all available.
  /// </summary>
  public bool IsReadOnly {
    get { return false; }
  }
  /// <summary>
  /// Snapshot of the keys using the private iterator trio: create_iterator_begin, get_next_key once
  /// per key, then destroy_iterator.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(get_next_key(iter));
        destroy_iterator(iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// Enumerates the map with its own enumerator, so each value is read through a fresh getitem call
  /// and gathered into a new list.
  /// </summary>
  public global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> Values {
    get {
      global::System.Collections.Generic.ICollection<la.avdecc.entity.model.ClockDomainNodeModels> vals = new global::System.Collections.Generic.List<la.avdecc.entity.model.ClockDomainNodeModels>();
      foreach (global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair in this)
        vals.Add(pair.Value);
      return vals;
    }
  }
  /// <summary>
  /// Forwards to Add(key, value), which carries the native failure check.
  /// </summary>
  public void Add(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> item) {
    Add(item.Key, item.Value);
  }
  /// <summary>
  /// Removes only when the stored value matches. Contains runs first, and a false result
  /// short-circuits Remove(key), so the native remove is never called.
  /// </summary>
  public bool Remove(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> item) {
    return Contains(item) && Remove(item.Key);
  }
  public bool Contains(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> item) {
    return this[item.Key] == item.Value;
  }
  /// <summary>
  /// The checks run in order: null array, negative index, then a multidimensional array or too
  /// little room. With Count 3, arrayIndex 2 and an array of length 4, 2 + 3 = 5 exceeds 4, so
  /// ArgumentException is thrown before anything is written.
  /// </summary>
  public void CopyTo(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException();
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException();
    if (array.Rank > 1 || arrayIndex + this.Count > array.Length)
      throw new ArgumentException();
    // The keys are copied into a list first, so the loop indexes a stable key order while each
    // value is fetched again from native code.
    global::System.Collections.Generic.IList<ushort> keyList = new global::System.Collections.Generic.List<ushort>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      // SetValue writes each pair at arrayIndex + i, so the pairs land in key snapshot order.
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>(currentKey, this[currentKey]), arrayIndex + i);
    }
  }
  /// <summary>
  /// Both interface forms return the same enumerator class as the public GetEnumerator, so every
  /// way of walking the map behaves alike.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>>.GetEnumerator() {
    return new ClockDomainNodeModelMapEnumerator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ClockDomainNodeModelMapEnumerator(this);
  }
  /// <summary>
  /// Returns the concrete enumerator type, which lets foreach over the map bind to it without going
  /// through the interface.
  /// </summary>
  public ClockDomainNodeModelMapEnumerator GetEnumerator() {
    return new ClockDomainNodeModelMapEnumerator(this);
  }
  public sealed partial class ClockDomainNodeModelMapEnumerator {
    /// <summary>
    /// Copies the keys and records the size at creation. MoveNext and Reset compare against
    /// currentSize to notice a map whose size has changed since then.
    /// </summary>
    public ClockDomainNodeModelMapEnumerator(ClockDomainNodeModelMap collection) {
      collectionRef = collection;
      keyCollection = new global::System.Collections.Generic.List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    static partial void InitializeStepTable();
    /// <summary>
    /// Throws before the first MoveNext (index -1), past the end, or after MoveNext returned false,
    /// because that call sets currentObject to null.
    /// </summary>
    public global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> Current {
      get {
        if (currentIndex == -1 || currentIndex > currentSize - 1 || currentObject == null)
          throw new InvalidOperationException();
        // currentObject holds the pair boxed as object, so it is unboxed here.
        return (global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>)currentObject;
      }
    }
    object global::System.Collections.IEnumerator.Current {
      get { return Current; }
    }
    /// <summary>
    /// Returns false without throwing once the native size differs from the one recorded at
    /// creation. Only the count is compared, so a change that keeps the size is not noticed. With 2
    /// keys, calls return true, true, then false when 2 is not below 2.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Both conditions must hold: another key remains in the snapshot and the map still has the
      // size it had at creation.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        ushort currentKey = keyCollection[currentIndex];
        // The value is a live indexer read keyed by the snapshot key, not a copy taken when the
        // enumerator was made.
        currentObject = new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }
    /// <summary>
    /// Rewinds first, then throws InvalidOperationException if the map's size has changed since
    /// creation. The enumerator is left rewound in both cases.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException();
    }
    /// <summary>
    /// Only rewinds. No native resource is held, and Current throws afterward until MoveNext
    /// succeeds again.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }
  /// <summary>
  /// Private; public callers see the size through Count as an int.
  /// </summary>
  private ulong size() {
    return avdeccPINVOKE.ClockDomainNodeModelMap_size(swigCPtr);
  }
  /// <summary>
  /// Asks the native map directly rather than comparing Count with zero.
  /// </summary>
  public bool empty() {
    return avdeccPINVOKE.ClockDomainNodeModelMap_empty(swigCPtr);
  }
  /// <summary>
  /// Empties the native map. Enumerators made before the call end at their next MoveNext because
  /// the size no longer matches.
  /// </summary>
  public void Clear() {
    avdeccPINVOKE.ClockDomainNodeModelMap_Clear(swigCPtr);
  }
  /// <summary>
  /// Private, so reads go through the indexer, TryGetValue, Values or enumeration, and each read
  /// yields a non-owning wrapper.
  /// </summary>
  private la.avdecc.entity.model.ClockDomainNodeModels getitem(ushort key) {
    la.avdecc.entity.model.ClockDomainNodeModels ret = new la.avdecc.entity.model.ClockDomainNodeModels(avdeccPINVOKE.ClockDomainNodeModelMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Passes the value's native pointer; a null value goes as a zero pointer, and native failures
  /// are thrown from the check that follows.
  /// </summary>
  private void setitem(ushort key, la.avdecc.entity.model.ClockDomainNodeModels x) {
    avdeccPINVOKE.ClockDomainNodeModelMap_setitem(swigCPtr, key, la.avdecc.entity.model.ClockDomainNodeModels.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// A single native call that returns the answer as is; TryGetValue depends on it to guard
  /// getitem.
  /// </summary>
  public bool ContainsKey(ushort key) {
    return avdeccPINVOKE.ClockDomainNodeModelMap_ContainsKey(swigCPtr, key);
  }
  /// <summary>
  /// Any native failure during the insert is thrown from the pending-exception check right after
  /// the call.
  /// </summary>
  public void Add(ushort key, la.avdecc.entity.model.ClockDomainNodeModels value) {
    avdeccPINVOKE.ClockDomainNodeModelMap_Add(swigCPtr, key, la.avdecc.entity.model.ClockDomainNodeModels.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Returns the native result directly; the pair form of Remove builds on this overload.
  /// </summary>
  public bool Remove(ushort key) {
    return avdeccPINVOKE.ClockDomainNodeModelMap_Remove(swigCPtr, key);
  }
  /// <summary>
  /// Used only inside Keys. The returned pointer must be handed to destroy_iterator after the keys
  /// are read.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return avdeccPINVOKE.ClockDomainNodeModelMap_create_iterator_begin(swigCPtr);
  }
  /// <summary>
  /// Each call advances the native iterator by one key; Keys calls it exactly Count times.
  /// </summary>
  private ushort get_next_key(IntPtr swigiterator) {
    return avdeccPINVOKE.ClockDomainNodeModelMap_get_next_key(swigCPtr, swigiterator);
  }
  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.ClockDomainNodeModelMap_destroy_iterator(swigCPtr, swigiterator);
  }
}

/// <summary>
/// Opaque clock source node map, released through avdeccControllerPINVOKE.
/// </summary>
public class ClockSourceNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockSourceNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClockSourceNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClockSourceNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_ClockSourceNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque compatibility flags object with no managed accessors here.
/// </summary>
public class CompatibilityFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public CompatibilityFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(CompatibilityFlags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~CompatibilityFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_CompatibilityFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Read-only ushort-to-ConfigurationNode map built like the other node maps: a key snapshot, then
/// per-key native lookups.
/// </summary>
public class ConfigurationNodeMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.ConfigurationNode>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ConfigurationNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ConfigurationNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ConfigurationNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_ConfigurationNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.controller.model.ConfigurationNode this[ushort key] {
    get { return getitem(key); }
  }
  public int Count {
    get { return (int)avdeccControllerPINVOKE.ConfigurationNodeMap_size(swigCPtr); }
  }
  /// <summary>
  /// Reading Keys always makes a new list and a new native iterator.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.ConfigurationNodeMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccControllerPINVOKE.ConfigurationNodeMap_get_next_key(swigCPtr, iter));
        avdeccControllerPINVOKE.ConfigurationNodeMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// The ConfigurationNode wrapper returned does not own its memory, so disposing it leaves the map
  /// intact.
  /// </summary>
  private la.avdecc.controller.model.ConfigurationNode getitem(ushort key) {
    la.avdecc.controller.model.ConfigurationNode ret = new la.avdecc.controller.model.ConfigurationNode(avdeccControllerPINVOKE.ConfigurationNodeMap_getitem(swigCPtr, key), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each yielded pair carries a node fetched at that moment through the indexer.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.ConfigurationNode>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.ConfigurationNode>(key, this[key]);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Opaque control node map, released through avdeccControllerPINVOKE.
/// </summary>
public class ControlNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_ControlNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Positional read-only view of ControlledEntity objects.
/// Tuple_DeserializationError_String_ControlledEntityVector.Deconstruct creates one that owns its
/// native vector.
/// </summary>
public class ControlledEntityVector : IDisposable, global::System.Collections.Generic.IEnumerable<la.avdecc.controller.ControlledEntity> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlledEntityVector(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlledEntityVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlledEntityVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_ControlledEntityVector(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Re-read on each loop test of the enumerator below.
  /// </summary>
  public int Count {
    get { return (int)avdeccControllerPINVOKE.ControlledEntityVector_size(swigCPtr); }
  }
  /// <summary>
  /// Public positional read; each entity wrapper is non-owning, so it leans on this vector for its
  /// memory.
  /// </summary>
  public la.avdecc.controller.ControlledEntity getitem(int index) {
    la.avdecc.controller.ControlledEntity ret = new la.avdecc.controller.ControlledEntity(avdeccControllerPINVOKE.ControlledEntityVector_getitem(swigCPtr, index), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Walks by index while the index is below the current Count, fetching each entity only as it is
  /// yielded.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<la.avdecc.controller.ControlledEntity> GetEnumerator() {
    for (int index = 0; index < Count; index++)
      yield return getitem(index);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Capability flag set of a controller, queried one flag at a time through test.
/// </summary>
public class ControllerCapabilities : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControllerCapabilities(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControllerCapabilities obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControllerCapabilities() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_ControllerCapabilities(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The flag travels as its uint value. ListenerCapabilities and TalkerCapabilities pass ushort
  /// instead, each cast following the parameter type of its own entry point.
  /// </summary>
  public bool test(la.avdecc.entity.ControllerCapability flag) { return avdeccPINVOKE.ControllerCapabilities_test(swigCPtr, (uint)flag); }
}

/// <summary>
/// Opaque observer object; ControllerSubject.registerObserver passes it to native code by pointer.
/// </summary>
public class ControllerObserver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControllerObserver(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControllerObserver obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControllerObserver() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_ControllerObserver(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Subject wrapper that exposes only observer registration besides its lifetime members.
/// </summary>
public class ControllerSubject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControllerSubject(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControllerSubject obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControllerSubject() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_ControllerSubject(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Hands native code the observer's pointer and leaves the observer's ownership flag unchanged. A
  /// null observer goes as a zero pointer through getCPtr.
  /// </summary>
  public void registerObserver(ControllerObserver observer) {
    avdeccControllerPINVOKE.ControllerSubject_registerObserver(swigCPtr, ControllerObserver.getCPtr(observer));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Native descriptor counter array; the default constructor below makes one that this wrapper owns.
/// </summary>
public class DescriptorCounterArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public DescriptorCounterArray(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(DescriptorCounterArray obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~DescriptorCounterArray() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_DescriptorCounterArray(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates a new native array and owns it, so it is released on Dispose or finalization.
  /// </summary>
  public DescriptorCounterArray() : this(avdeccPINVOKE.new_DescriptorCounterArray(), true) { }
}

public partial class DescriptorVector {
  /// <summary>
  /// List-style wrapper over a native vector of ushort descriptor values, released through
  /// avdeccEntityModelPINVOKE.
  /// </summary>
  public DescriptorVector(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(DescriptorVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~DescriptorVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_DescriptorVector(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  static partial void InitializeStepTable();
  /// <summary>
  /// Always false, since Add, Insert, RemoveAt, Remove, Clear and the indexer setter are all
  /// available.
  /// </summary>
  public bool IsReadOnly {
    get { return false; }
  }
  /// <summary>
  /// Both accessors cross into native code, and a failure in either is thrown from the
  /// pending-exception check inside getitem or setitem.
  /// </summary>
  public ushort this[int index] {
    get { return getitem(index); }
    set { setitem(index, value); }
  }
  public int Count {
    get { return (int)size(); }
  }
  /// <summary>
  /// Copies the whole vector from element 0 into the array from position 0, through the full
  /// overload's checks.
  /// </summary>
  public void CopyTo(ushort[] array) {
    CopyTo(0, array, 0, this.Count);
  }
  /// <summary>
  /// Same as the full overload with index 0 and count Count, so only the target offset varies.
  /// </summary>
  public void CopyTo(ushort[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }
  /// <summary>
  /// Argument rules follow List&lt;T&gt;. With Count 4, index 2 and count 3, 2 + 3 = 5 exceeds 4
  /// and ArgumentException is thrown before any element is written.
  /// </summary>
  public void CopyTo(int index, ushort[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException();
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException();
    if (array.Rank > 1 || index + count > this.Count || arrayIndex + count > array.Length)
      throw new ArgumentException();
    // Reads through getitemcopy, one native call per element, writing at arrayIndex + i.
    for (int i = 0; i < count; i++)
      array.SetValue(getitemcopy(index + i), arrayIndex + i);
  }
  global::System.Collections.Generic.IEnumerator<ushort> global::System.Collections.Generic.IEnumerable<ushort>.GetEnumerator() {
    return new DescriptorVectorEnumerator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new DescriptorVectorEnumerator(this);
  }
  /// <summary>
  /// Returns the concrete enumerator, so foreach over the vector binds to it directly.
  /// </summary>
  public DescriptorVectorEnumerator GetEnumerator() {
    return new DescriptorVectorEnumerator(this);
  }
  public sealed partial class DescriptorVectorEnumerator {
    /// <summary>
    /// Records only the size. Unlike the map enumerators there is no snapshot, and each step reads
    /// the live element at its index.
    /// </summary>
    public DescriptorVectorEnumerator(DescriptorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    static partial void InitializeStepTable();
    /// <summary>
    /// Throws before the first MoveNext, past the end, or once MoveNext has returned false and
    /// cleared currentObject.
    /// </summary>
    public ushort Current {
      get {
        if (currentIndex == -1 || currentIndex > currentSize - 1 || currentObject == null)
          throw new InvalidOperationException();
        // currentObject is the boxed ushort stored by MoveNext, unboxed here.
        return (ushort)currentObject;
      }
    }
    object global::System.Collections.IEnumerator.Current {
      get { return Current; }
    }
    /// <summary>
    /// Stops, returning false, at the end or as soon as the native size differs from the one
    /// recorded at creation. Vector [7, 9] yields 7, then 9, then false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // A live indexer read, so a setitem made during enumeration at a later index is seen when
        // that index is reached.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }
    /// <summary>
    /// Rewinds, then throws if the size has changed since the enumerator was created.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException();
    }
    /// <summary>
    /// Rewinds only; no native resource is held by the enumerator.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }
  /// <summary>
  /// Empties the native vector; enumerators made before the call stop at their next MoveNext
  /// because the size changed.
  /// </summary>
  public void Clear() {
    avdeccEntityModelPINVOKE.DescriptorVector_Clear(swigCPtr);
  }
  /// <summary>
  /// Appends by value; no pending-exception check follows, unlike Insert and RemoveAt.
  /// </summary>
  public void Add(ushort x) {
    avdeccEntityModelPINVOKE.DescriptorVector_Add(swigCPtr, x);
  }
  /// <summary>
  /// Private; the public size is Count, narrowed to int.
  /// </summary>
  private ulong size() {
    return avdeccEntityModelPINVOKE.DescriptorVector_size(swigCPtr);
  }
  /// <summary>
  /// Private and read by nothing in this class.
  /// </summary>
  private ulong capacity() {
    return avdeccEntityModelPINVOKE.DescriptorVector_capacity(swigCPtr);
  }
  /// <summary>
  /// Forwards the requested capacity to native code ahead of a run of Adds.
  /// </summary>
  public void reserve(ulong n) {
    avdeccEntityModelPINVOKE.DescriptorVector_reserve(swigCPtr, n);
  }
  public bool empty() {
    return avdeccEntityModelPINVOKE.DescriptorVector_empty(swigCPtr);
  }
  /// <summary>
  /// For a ushort element the copy and the direct read give the same value; CopyTo uses this form
  /// and the indexer uses getitem.
  /// </summary>
  private ushort getitemcopy(int index) {
    ushort ret = avdeccEntityModelPINVOKE.DescriptorVector_getitemcopy(swigCPtr, index);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private ushort getitem(int index) {
    ushort ret = avdeccEntityModelPINVOKE.DescriptorVector_getitem(swigCPtr, index);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Writes in place at a position; native failures are thrown right after.
  /// </summary>
  private void setitem(int index, ushort val) {
    avdeccEntityModelPINVOKE.DescriptorVector_setitem(swigCPtr, index, val);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Inserts before index, shifting later elements up by one; a native failure is thrown from the
  /// check that follows.
  /// </summary>
  public void Insert(int index, ushort x) {
    avdeccEntityModelPINVOKE.DescriptorVector_Insert(swigCPtr, index, x);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Removes at a position; a native failure comes back as the pending exception thrown here.
  /// </summary>
  public void RemoveAt(int index) {
    avdeccEntityModelPINVOKE.DescriptorVector_RemoveAt(swigCPtr, index);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Searches by value in native code and returns the answer directly.
  /// </summary>
  public bool Contains(ushort value) {
    return avdeccEntityModelPINVOKE.DescriptorVector_Contains(swigCPtr, value);
  }
  /// <summary>
  /// Returns the native result as is, with no pending check.
  /// </summary>
  public int IndexOf(ushort value) {
    return avdeccEntityModelPINVOKE.DescriptorVector_IndexOf(swigCPtr, value);
  }
  /// <summary>
  /// Removes by value and reports through the native result whether an element was taken out.
  /// </summary>
  public bool Remove(ushort value) {
    return avdeccEntityModelPINVOKE.DescriptorVector_Remove(swigCPtr, value);
  }
}

/// <summary>
/// Opaque entity capability set, released through avdeccPINVOKE.
/// </summary>
public class EntityCapabilities : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityCapabilities(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityCapabilities obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityCapabilities() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_EntityCapabilities(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque entity counters object, released through avdeccControllerPINVOKE.
/// </summary>
public class EntityCounters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityCounters(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityCounters obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityCounters() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_EntityCounters(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Serializer option flags. The default constructor creates an owned native set, and set marks one
/// flag.
/// </summary>
public class Flags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Flags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Flags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Flags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_Flags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates and owns a new native flag set, so the wrapper must be disposed, or collected, for it
  /// to be released.
  /// </summary>
  public Flags() : this(avdeccControllerPINVOKE.new_Flags(), true) { }
  /// <summary>
  /// The jsonSerializer flag is cast to ushort for the native call; nothing is returned.
  /// </summary>
  public void set(la.avdecc.entity.model.jsonSerializer.Flag flag) { avdeccControllerPINVOKE.Flags_set(swigCPtr, (ushort)flag); }
}

/// <summary>
/// Opaque gateway list from the network interface helper, released through
/// la_networkInterfaceHelperPINVOKE.
/// </summary>
public class Gateways : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Gateways(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Gateways obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Gateways() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; la_networkInterfaceHelperPINVOKE.delete_Gateways(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public partial class Handler_UniqueIdentifier_AemCommandStatusNative : IDisposable {
  /// <summary>
  /// Native-side handler wrapper; its finalizer and Dispose release it through avdeccPINVOKE.
  /// </summary>
  ~Handler_UniqueIdentifier_AemCommandStatusNative() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatusNative(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Calls the native handler with the interface and id pointers and the status cast to int. Null
  /// arguments reach native code as zero pointers, and a failure is thrown from the check below.
  /// </summary>
  public void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.AemCommandStatus status) {
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatusNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), (int)status);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  static partial void InitializeStepTable();
  sealed partial class InvokeClosure {
    /// <summary>
    /// Gives Invoke the shape of a plain three-argument method, so it can stand where a delegate is
    /// expected; each call forwards to instance.
    /// </summary>
    public void InvokeHandler(la.avdecc.entity.controller.Interface i, la.avdecc.UniqueIdentifier u, la.avdecc.entity.LocalEntity.AemCommandStatus s) { instance.Invoke(i, u, s); }
    static partial void InitializeStepTable();
  }
}

public abstract partial class Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString : IDisposable {
  /// <summary>
  /// Internal, so only this assembly can read the pointer, as the Native wrapper's constructor
  /// does.
  /// </summary>
  internal static HandleRef getCPtr(Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Released once; after that the handle is zero and a second Dispose or the finalizer does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Entry point from native code. A zero controller pointer becomes a null Interface. The entity
  /// id wrapper owns its pointer (true) and releases it when disposed or finalized, while the
  /// interface and name wrappers do not own theirs. The status int is cast straight to the enum.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, IntPtr name) { Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.AemCommandStatus)status, new la.avdecc.entity.model.AvdeccFixedString(name, false)); }
  public partial class Action : Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString {
    /// <summary>
    /// Accepts a null callback; Invoke then does nothing.
    /// </summary>
    public Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString> callback) { _callback = callback; }
    /// <summary>
    /// Forwards the four converted arguments; the null-conditional call makes a missing callback a
    /// no-op.
    /// </summary>
    protected override void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, la.avdecc.entity.model.AvdeccFixedString name) { _callback?.Invoke(controller, entityID, status, name); }
    /// <summary>
    /// A Normal GCHandle roots this Action, so it stays alive while native code holds it even if no
    /// managed reference remains.
    /// </summary>
    protected override void unmanagedAlloc() { _handle = GCHandle.Alloc(this, GCHandleType.Normal); }
    /// <summary>
    /// Frees only an allocated handle, so a release without a prior alloc, or a second release,
    /// does nothing.
    /// </summary>
    protected override void unmanagedRelease() { if (_handle.IsAllocated) _handle.Free(); }
    static partial void InitializeStepTable();
  }
}

/// <summary>
/// Native handler built around a managed director; it owns the native object it creates.
/// </summary>
public class Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Passes the managed handler's pointer to native code and owns the result. A null handler goes
  /// as a zero pointer, and a native failure is thrown from the check below.
  /// </summary>
  public Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative(Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString handler) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedStringNative(Handler_UniqueIdentifier_AemCommandStatus_AvdeccFixedString.getCPtr(handler)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
}

public abstract partial class Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString : IDisposable {
  /// <summary>
  /// Internal pointer access used by the matching Native constructor.
  /// </summary>
  internal static HandleRef getCPtr(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Same conversions as the handler without a configuration index, with the index passed through
  /// unchanged as ushort. The entity id wrapper owns its pointer; the controller and name wrappers
  /// do not.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, IntPtr name) { Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.AemCommandStatus)status, configurationIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false)); }
  public partial class Action : Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString {
    /// <summary>
    /// Stores the callback as given; null is allowed.
    /// </summary>
    public Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> callback) { _callback = callback; }
    /// <summary>
    /// Forwards the five arguments to the callback, or does nothing when it is null.
    /// </summary>
    protected override void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, ushort configurationIndex, la.avdecc.entity.model.AvdeccFixedString name) { _callback?.Invoke(controller, entityID, status, configurationIndex, name); }
    /// <summary>
    /// Roots this Action through a Normal GCHandle while native code holds it.
    /// </summary>
    protected override void unmanagedAlloc() { _handle = GCHandle.Alloc(this, GCHandleType.Normal); }
    /// <summary>
    /// Freeing is guarded by IsAllocated, so unbalanced release calls do nothing.
    /// </summary>
    protected override void unmanagedRelease() { if (_handle.IsAllocated) _handle.Free(); }
  }
}

/// <summary>
/// Native counterpart that the configuration-index handler is turned into.
/// </summary>
public class Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates and owns the native handler for the given director; native failures are thrown right
  /// after.
  /// </summary>
  public Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString handler) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_AvdeccFixedString.getCPtr(handler)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
}

public class Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative : IDisposable {
  /// <summary>
  /// Internal rather than private, so code in this assembly can read the pointer directly instead
  /// of through getCPtr.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// Internal as well; true when this wrapper releases the native handler.
  /// </summary>
  internal bool swigCMemOwn;
  public Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Released through avdeccPINVOKE, with ownership cleared before the call.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates the native handler that the managed director takes its pointer from.
  /// </summary>
  public Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative(Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings handler) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative(Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings.getCPtr(handler)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
}

public abstract partial class Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType : IDisposable {
  /// <summary>
  /// Internal pointer access used by this handler's Native counterpart.
  /// </summary>
  internal static HandleRef getCPtr(Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The status goes through uint before the enum cast, and descriptorType through ushort, which
  /// keeps only its low 16 bits: 65537 becomes 1. Both the entity id and owning entity wrappers own
  /// their pointers; the controller interface does not.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, IntPtr owningEntity, int descriptorType, ushort descriptorIndex) { Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.AemCommandStatus)(uint)status, new la.avdecc.UniqueIdentifier(owningEntity, true), (la.avdecc.entity.model.DescriptorType)(ushort)descriptorType, descriptorIndex); }
  public partial class Action : Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType {
    /// <summary>
    /// Stores the six-argument callback; null makes Invoke a no-op.
    /// </summary>
    public Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> callback) { _callback = callback; }
    /// <summary>
    /// Passes every argument on unchanged, owning entity and descriptor index included.
    /// </summary>
    protected override void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.AemCommandStatus status, la.avdecc.UniqueIdentifier owningEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) { _callback?.Invoke(controller, entityID, status, owningEntity, descriptorType, descriptorIndex); }
    /// <summary>
    /// Roots this Action while native code holds it.
    /// </summary>
    protected override void unmanagedAlloc() { _handle = GCHandle.Alloc(this, GCHandleType.Normal); }
    /// <summary>
    /// Frees the handle only when one was allocated.
    /// </summary>
    protected override void unmanagedRelease() { if (_handle.IsAllocated) _handle.Free(); }
    static partial void InitializeStepTable();
  }
}

/// <summary>
/// Native handler wrapper for the owning-entity callback shape.
/// </summary>
public class Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Builds the native handler around the director and owns it; a native failure is thrown after
  /// the call.
  /// </summary>
  public Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative(Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType handler) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorTypeNative(Handler_UniqueIdentifier_AemCommandStatus_UniqueIdentifier_DescriptorType.getCPtr(handler)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Native-callable predicate over two bools: the native side calls Invoke through the director, and
/// unmanagedAlloc/unmanagedRelease bracket the time it holds the handler.
/// </summary>
public abstract class Handler_bool_bool : IDisposable {
  /// <summary>
  /// Native handler pointer; it is zeroed by Dispose or by swigRelease when ownership moves to a
  /// Native wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper owns the native handler; swigRelease refuses to run when it is false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set by Action.unmanagedAlloc and freed by unmanagedRelease; native code drives both calls
  /// through the director.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// The three delegates are kept in fields so the garbage collector cannot reclaim them while
  /// native code still holds the function pointers made from them.
  /// </summary>
  private SwigDelegateHandler_bool_bool_0 swigDelegate0;
  private SwigDelegateHandler_bool_bool_1 swigDelegate1;
  private SwigDelegateHandler_bool_bool_2 swigDelegate2;

  /// <summary>
  /// Wraps an existing native handler and does not call SwigDirectorConnect.
  /// </summary>
  internal Handler_bool_bool(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Creates a new native handler, takes ownership, then connects the director so native calls
  /// reach this object's overrides.
  /// </summary>
  protected Handler_bool_bool() : this(avdeccControllerPINVOKE.new_Handler_bool_bool(), true) { SwigDirectorConnect(); }
  /// <summary>
  /// Internal pointer access; the Native wrapper uses swigRelease instead, which also moves
  /// ownership.
  /// </summary>
  internal static HandleRef getCPtr(Handler_bool_bool obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Moves ownership out of this wrapper and returns the still-valid native pointer. A null handler
  /// gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Handler_bool_bool obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a wrapper that was already released, or
      // never owned, throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose, because Dispose zeroes swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose zero the handle without releasing the
      // native handler, whose pointer leaves in ptr.
      obj.swigCMemOwn = false;
      // Also suppresses finalization, so this wrapper can never release the native object it just
      // gave away.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
  ~Handler_bool_bool() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Releases through avdeccControllerPINVOKE.delete_Handler_bool_bool only while this wrapper
  /// still owns the handler, which is no longer so after swigRelease.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_Handler_bool_bool(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }

  /// <summary>
  /// Converting hands the native handler over. The Native constructor calls swigRelease, so this
  /// wrapper is left with a zero handle, and converting the same handler again throws
  /// ApplicationException because it no longer owns memory.
  /// </summary>
  public static implicit operator Handler_bool_boolNative(Handler_bool_bool handler) { return new Handler_bool_boolNative(handler); }

  /// <summary>
  /// Called from native code through swigDelegate2 with two bools; its return value goes back to
  /// native code.
  /// </summary>
  protected abstract bool Invoke(bool arg0, bool arg1);
  /// <summary>
  /// Called through swigDelegate0 when native code takes hold of this handler.
  /// </summary>
  protected abstract void unmanagedAlloc();
  /// <summary>
  /// Called through swigDelegate1 when native code lets go of it.
  /// </summary>
  protected abstract void unmanagedRelease();

  /// <summary>
  /// All three entries are abstract, so every concrete handler overrides them and each one is
  /// connected.
  /// </summary>
  private void SwigDirectorConnect() {
    // The delegates are built from the overrides, so a subclass's methods are the ones native code
    // reaches.
    swigDelegate0 = new SwigDelegateHandler_bool_bool_0(unmanagedAlloc);
    swigDelegate1 = new SwigDelegateHandler_bool_bool_1(unmanagedRelease);
    swigDelegate2 = new SwigDelegateHandler_bool_bool_2(Invoke);
    // Hands native code the three delegates in alloc, release, invoke order, matching the order of
    // the delegate types below.
    avdeccControllerPINVOKE.Handler_bool_bool_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Delegate types for the three director entries: two without arguments and one taking two bools
  /// and returning a bool.
  /// </summary>
  public delegate void SwigDelegateHandler_bool_bool_0();
  public delegate void SwigDelegateHandler_bool_bool_1();
  public delegate bool SwigDelegateHandler_bool_bool_2(bool arg0, bool arg1);

  public class Action : Handler_bool_bool {
    /// <summary>
    /// Readonly; fixed for the life of the Action.
    /// </summary>
    private readonly Func<bool, bool, bool> _callback;
    public Action(Func<bool, bool, bool> callback) { _callback = callback; }
    /// <summary>
    /// Calls _callback directly and returns its result, so the Func passed in decides every answer
    /// native code gets.
    /// </summary>
    protected override bool Invoke(bool arg0, bool arg1) { return _callback(arg0, arg1); }
    /// <summary>
    /// Roots this Action with a Normal GCHandle while native code holds it.
    /// </summary>
    protected override void unmanagedAlloc() { _handle = GCHandle.Alloc(this, GCHandleType.Normal); }
    /// <summary>
    /// Frees only an allocated handle.
    /// </summary>
    protected override void unmanagedRelease() { if (_handle.IsAllocated) _handle.Free(); }
  }
}

/// <summary>
/// Native handler that takes ownership of a managed Handler_bool_bool.
/// </summary>
public class Handler_bool_boolNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Handler_bool_boolNative(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Handler_bool_boolNative obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Handler_bool_boolNative() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_Handler_bool_boolNative(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Takes ownership from the managed handler through swigRelease, then creates and owns the native
  /// wrapper around that pointer.
  /// </summary>
  public Handler_bool_boolNative(Handler_bool_bool handler) : this(avdeccControllerPINVOKE.new_Handler_bool_boolNative(Handler_bool_bool.swigRelease(handler)), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
}

public partial class IPAddressInfos : IDisposable, global::System.Collections.Generic.IEnumerable<la.networkInterface.IPAddressInfo> {
  /// <summary>
  /// Vector of IP address records from the network interface helper, released through
  /// la_networkInterfaceHelperPINVOKE.
  /// </summary>
  public IPAddressInfos(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(IPAddressInfos obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~IPAddressInfos() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; la_networkInterfaceHelperPINVOKE.delete_IPAddressInfos(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Narrowed from the uint that size() also returns.
  /// </summary>
  public int Count {
    get { return (int)la_networkInterfaceHelperPINVOKE.IPAddressInfos_size(swigCPtr); }
  }
  /// <summary>
  /// Returns a non-owning wrapper; getitemcopy below returns an owning copy instead.
  /// </summary>
  public la.networkInterface.IPAddressInfo getitem(int index) {
    la.networkInterface.IPAddressInfo ret = new la.networkInterface.IPAddressInfo(la_networkInterfaceHelperPINVOKE.IPAddressInfos_getitem(swigCPtr, index), false);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Read-only positional access through getitem, with the same non-owning result.
  /// </summary>
  public la.networkInterface.IPAddressInfo this[int index] {
    get { return getitem(index); }
  }
  /// <summary>
  /// The raw unsigned size that Count is built from.
  /// </summary>
  public uint size() { return la_networkInterfaceHelperPINVOKE.IPAddressInfos_size(swigCPtr); }
  /// <summary>
  /// Reports native capacity, not the number of elements.
  /// </summary>
  public uint capacity() { return la_networkInterfaceHelperPINVOKE.IPAddressInfos_capacity(swigCPtr); }
  /// <summary>
  /// Lets the native vector prepare room for n elements.
  /// </summary>
  public void reserve(uint n) { la_networkInterfaceHelperPINVOKE.IPAddressInfos_reserve(swigCPtr, n); }
  public bool empty() { return la_networkInterfaceHelperPINVOKE.IPAddressInfos_empty(swigCPtr); }
  /// <summary>
  /// Appends by the item's native pointer; failures are thrown from the check that follows.
  /// </summary>
  public void Add(la.networkInterface.IPAddressInfo x) {
    la_networkInterfaceHelperPINVOKE.IPAddressInfos_Add(swigCPtr, la.networkInterface.IPAddressInfo.getCPtr(x));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Writes at a position by pointer; a native failure is thrown right after.
  /// </summary>
  public void setitem(int index, la.networkInterface.IPAddressInfo val) {
    la_networkInterfaceHelperPINVOKE.IPAddressInfos_setitem(swigCPtr, index, la.networkInterface.IPAddressInfo.getCPtr(val));
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The wrapper owns its copy (true), so the record stays valid on its own and is released when
  /// the wrapper is disposed or finalized.
  /// </summary>
  public la.networkInterface.IPAddressInfo getitemcopy(int index) {
    la.networkInterface.IPAddressInfo ret = new la.networkInterface.IPAddressInfo(la_networkInterfaceHelperPINVOKE.IPAddressInfos_getitemcopy(swigCPtr, index), true);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Copies every element into the array from position 0.
  /// </summary>
  public void CopyTo(la.networkInterface.IPAddressInfo[] array) { CopyTo(0, array, 0, Count); }
  /// <summary>
  /// No bounds checks of its own: Array.SetValue throws IndexOutOfRangeException when the target is
  /// too short. Each element is an owning copy.
  /// </summary>
  public void CopyTo(int index, la.networkInterface.IPAddressInfo[] array, int arrayIndex, int count) {
    for (int i = 0; i < count; i++)
      array.SetValue(getitemcopy(index + i), arrayIndex + i);
  }
  /// <summary>
  /// Walks by index against the live Count and yields non-owning wrappers, unlike CopyTo.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<la.networkInterface.IPAddressInfo> GetEnumerator() {
    for (int index = 0; index < Count; index++)
      yield return getitem(index);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
  public sealed partial class IPAddressInfosEnumerator {
    /// <summary>
    /// Records the size at creation for the checks in MoveNext and Reset.
    /// </summary>
    public IPAddressInfosEnumerator(IPAddressInfos collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    /// <summary>
    /// Throws before the first MoveNext, past the end, or after MoveNext has returned false.
    /// </summary>
    public la.networkInterface.IPAddressInfo Current {
      get {
        if (currentIndex == -1 || currentIndex > currentSize - 1 || currentObject == null) throw new InvalidOperationException();
        return (la.networkInterface.IPAddressInfo)currentObject;
      }
    }
    object global::System.Collections.IEnumerator.Current { get { return Current; } }
    /// <summary>
    /// Returns false at the end, or once the native size differs from the recorded one.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      // Reads through getitem, so each element is a non-owning wrapper.
      if (moveOkay) { currentIndex++; currentObject = collectionRef.getitem(currentIndex); } else { currentObject = null; }
      return moveOkay;
    }
    /// <summary>
    /// Rewinds, then throws if the size changed since creation.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) throw new InvalidOperationException();
    }
    /// <summary>
    /// Rewinds only; no native resource is held.
    /// </summary>
    public void Dispose() { currentIndex = -1; currentObject = null; }
  }
}

/// <summary>
/// Opaque packed IPv6 address object.
/// </summary>
public class IPAddressPackedV6 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IPAddressPackedV6(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(IPAddressPackedV6 obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~IPAddressPackedV6() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; la_networkInterfaceHelperPINVOKE.delete_IPAddressPackedV6(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque IPv4 address object, released through la_networkInterfaceHelperPINVOKE.
/// </summary>
public class IPAddressV4 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IPAddressV4(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(IPAddressV4 obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~IPAddressV4() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; la_networkInterfaceHelperPINVOKE.delete_IPAddressV4(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque IPv6 address object with the same lifetime rules.
/// </summary>
public class IPAddressV6 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IPAddressV6(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(IPAddressV6 obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~IPAddressV6() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; la_networkInterfaceHelperPINVOKE.delete_IPAddressV6(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Read-only ushort-to-InterfaceInformation map over avdeccPINVOKE, walked through a key snapshot.
/// </summary>
public class InterfaceInformationMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.Entity.InterfaceInformation>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public InterfaceInformationMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(InterfaceInformationMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~InterfaceInformationMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_InterfaceInformationMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.entity.Entity.InterfaceInformation this[ushort key] {
    get { return getitem(key); }
  }
  public int Count {
    get { return (int)avdeccPINVOKE.InterfaceInformationMap_size(swigCPtr); }
  }
  /// <summary>
  /// A new key list and a new native iterator are made on every read.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = avdeccPINVOKE.InterfaceInformationMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccPINVOKE.InterfaceInformationMap_get_next_key(swigCPtr, iter));
        avdeccPINVOKE.InterfaceInformationMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// The InterfaceInformation wrapper does not own its memory.
  /// </summary>
  private la.avdecc.entity.Entity.InterfaceInformation getitem(ushort key) {
    la.avdecc.entity.Entity.InterfaceInformation ret = new la.avdecc.entity.Entity.InterfaceInformation(avdeccPINVOKE.InterfaceInformationMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each pair's value is fetched through the indexer as it is yielded.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.Entity.InterfaceInformation>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.Entity.InterfaceInformation>(key, this[key]);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Opaque jack input node map.
/// </summary>
public class JackInputNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public JackInputNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(JackInputNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~JackInputNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_JackInputNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque jack output node map.
/// </summary>
public class JackOutputNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public JackOutputNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(JackOutputNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~JackOutputNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_JackOutputNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Listener capability flag set, queried through test.
/// </summary>
public class ListenerCapabilities : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ListenerCapabilities(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ListenerCapabilities obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ListenerCapabilities() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_ListenerCapabilities(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The flag travels as ushort, the width of this entry point's parameter.
  /// </summary>
  public bool test(la.avdecc.entity.ListenerCapability flag) { return avdeccPINVOKE.ListenerCapabilities_test(swigCPtr, (ushort)flag); }
}

/// <summary>
/// Opaque locale node map.
/// </summary>
public class LocaleNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public LocaleNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(LocaleNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~LocaleNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_LocaleNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// MAC address exposed as a sequence of bytes read one at a time from native code.
/// </summary>
public class MacAddress : IDisposable, global::System.Collections.Generic.IEnumerable<byte> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MacAddress(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MacAddress obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MacAddress() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; la_networkInterfaceHelperPINVOKE.delete_MacAddress(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Copy constructor: the native side builds a new address from other, and this wrapper owns it. A
  /// null other goes as a zero pointer.
  /// </summary>
  public MacAddress(MacAddress other) : this(la_networkInterfaceHelperPINVOKE.new_MacAddress(MacAddress.getCPtr(other)), true) {
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The number of bytes, narrowed from the native size.
  /// </summary>
  public int Count {
    get { return (int)la_networkInterfaceHelperPINVOKE.MacAddress_size(swigCPtr); }
  }
  /// <summary>
  /// A single byte by position; a native failure is thrown right after.
  /// </summary>
  public byte getitem(int index) {
    byte ret = la_networkInterfaceHelperPINVOKE.MacAddress_getitem(swigCPtr, index);
    if (la_networkInterfaceHelperPINVOKE.SWIGPendingException.Pending) throw la_networkInterfaceHelperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Yields the bytes in index order, re-reading Count at each step.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<byte> GetEnumerator() {
    for (int index = 0; index < Count; index++)
      yield return getitem(index);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Opaque media clock chain deque.
/// </summary>
public class MediaClockChainDeque : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MediaClockChainDeque(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MediaClockChainDeque obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MediaClockChainDeque() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_MediaClockChainDeque(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Feature flag set queried through test.
/// </summary>
public class MilanInfoFeaturesFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MilanInfoFeaturesFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MilanInfoFeaturesFlags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MilanInfoFeaturesFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_MilanInfoFeaturesFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The flag travels as uint.
  /// </summary>
  public bool test(la.avdecc.entity.MilanInfoFeaturesFlag flag) { return avdeccPINVOKE.MilanInfoFeaturesFlags_test(swigCPtr, (uint)flag); }
}

/// <summary>
/// Opaque memory object node map.
/// </summary>
public class MemoryObjectNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MemoryObjectNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MemoryObjectNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MemoryObjectNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_MemoryObjectNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Optional AsPath. It can be built empty or around a value, and is queried with has_value and
/// value.
/// </summary>
public class OptAsPath : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public OptAsPath(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(OptAsPath obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~OptAsPath() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_OptAsPath(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates an empty optional and owns it.
  /// </summary>
  public OptAsPath() : this(avdeccPINVOKE.new_OptAsPath__SWIG_0(), true) {
  }
  /// <summary>
  /// Creates an optional holding the given path and owns it; a null path goes as a zero pointer.
  /// </summary>
  public OptAsPath(la.avdecc.entity.model.AsPath value) : this(avdeccPINVOKE.new_OptAsPath__SWIG_1(la.avdecc.entity.model.AsPath.getCPtr(value)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Check this before calling value.
  /// </summary>
  public bool has_value() { return avdeccPINVOKE.OptAsPath_has_value(swigCPtr); }
  /// <summary>
  /// The AsPath returned does not own its memory; a native failure is thrown from the check below.
  /// </summary>
  public la.avdecc.entity.model.AsPath value() {
    la.avdecc.entity.model.AsPath ret = new la.avdecc.entity.model.AsPath(avdeccPINVOKE.OptAsPath_value(swigCPtr), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Optional AvbInterfaceCounters with the same empty, value, has_value and value shape as
/// OptAsPath.
/// </summary>
public class OptAvbInterfaceCounters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public OptAvbInterfaceCounters(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(OptAvbInterfaceCounters obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~OptAvbInterfaceCounters() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_OptAvbInterfaceCounters(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Empty optional, owned by this wrapper.
  /// </summary>
  public OptAvbInterfaceCounters() : this(avdeccPINVOKE.new_OptAvbInterfaceCounters__SWIG_0(), true) {
  }
  /// <summary>
  /// Holds the given counters; a native failure during construction is thrown right after.
  /// </summary>
  public OptAvbInterfaceCounters(AvbInterfaceCounters value) : this(avdeccPINVOKE.new_OptAvbInterfaceCounters__SWIG_1(AvbInterfaceCounters.getCPtr(value)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Answers from native code whether a value is present.
  /// </summary>
  public bool has_value() { return avdeccPINVOKE.OptAvbInterfaceCounters_has_value(swigCPtr); }
  /// <summary>
  /// Returns a non-owning AvbInterfaceCounters wrapper over the held value.
  /// </summary>
  public AvbInterfaceCounters value() {
    AvbInterfaceCounters ret = new AvbInterfaceCounters(avdeccPINVOKE.OptAvbInterfaceCounters_value(swigCPtr), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Optional AvbInterfaceInfo, shaped like the other optionals.
/// </summary>
public class OptAvbInterfaceInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public OptAvbInterfaceInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(OptAvbInterfaceInfo obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~OptAvbInterfaceInfo() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_OptAvbInterfaceInfo(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Empty optional owned by this wrapper.
  /// </summary>
  public OptAvbInterfaceInfo() : this(avdeccPINVOKE.new_OptAvbInterfaceInfo__SWIG_0(), true) {
  }
  /// <summary>
  /// Wraps the given info; failures are thrown after the call.
  /// </summary>
  public OptAvbInterfaceInfo(la.avdecc.entity.model.AvbInterfaceInfo value) : this(avdeccPINVOKE.new_OptAvbInterfaceInfo__SWIG_1(la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(value)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Checked before value is read.
  /// </summary>
  public bool has_value() { return avdeccPINVOKE.OptAvbInterfaceInfo_has_value(swigCPtr); }
  /// <summary>
  /// The result does not own its memory.
  /// </summary>
  public la.avdecc.entity.model.AvbInterfaceInfo value() {
    la.avdecc.entity.model.AvbInterfaceInfo ret = new la.avdecc.entity.model.AvbInterfaceInfo(avdeccPINVOKE.OptAvbInterfaceInfo_value(swigCPtr), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Optional unique identifier that can only be built around a value here.
/// </summary>
public class OptUniqueIdentifier : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public OptUniqueIdentifier(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(OptUniqueIdentifier obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~OptUniqueIdentifier() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_OptUniqueIdentifier(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Owns the new optional; a null identifier goes as a zero pointer.
  /// </summary>
  public OptUniqueIdentifier(la.avdecc.UniqueIdentifier value) : this(avdeccPINVOKE.new_OptUniqueIdentifier__SWIG_1(la.avdecc.UniqueIdentifier.getCPtr(value)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Opaque PTP instance node map.
/// </summary>
public class PtpInstanceNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpInstanceNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpInstanceNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpInstanceNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_PtpInstanceNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque PTP port flag set, released through avdeccPINVOKE.
/// </summary>
public class PtpPortFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpPortFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpPortFlags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpPortFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_PtpPortFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque PTP port node map.
/// </summary>
public class PtpPortNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PtpPortNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PtpPortNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PtpPortNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_PtpPortNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Native set of ushort stream indexes; only membership can be asked.
/// </summary>
public class RedundantStreamIndexSet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RedundantStreamIndexSet(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RedundantStreamIndexSet obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RedundantStreamIndexSet() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_RedundantStreamIndexSet(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Answers membership in one native call, with no pending check.
  /// </summary>
  public bool Contains(ushort item) {
    return avdeccControllerPINVOKE.RedundantStreamIndexSet_Contains(swigCPtr, item);
  }
}

/// <summary>
/// Opaque redundant stream input node map.
/// </summary>
public class RedundantStreamInputNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RedundantStreamInputNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RedundantStreamInputNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RedundantStreamInputNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_RedundantStreamInputNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque redundant stream output node map.
/// </summary>
public class RedundantStreamOutputNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RedundantStreamOutputNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RedundantStreamOutputNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RedundantStreamOutputNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_RedundantStreamOutputNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque pair of stream formats.
/// </summary>
public class StreamFormatPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamFormatPair(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamFormatPair obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamFormatPair() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_StreamFormatPair(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Native set of StreamFormat walked through a materialized list.
/// </summary>
public class StreamFormatSet : IDisposable, global::System.Collections.Generic.IEnumerable<la.avdecc.entity.model.StreamFormat> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamFormatSet(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamFormatSet obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamFormatSet() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_StreamFormatSet(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Narrowed from the native size.
  /// </summary>
  public int Count {
    get { return (int)avdeccControllerPINVOKE.StreamFormatSet_size(swigCPtr); }
  }
  /// <summary>
  /// Lazy and then eager: nothing runs until the first MoveNext, which copies every format into a
  /// list before yielding the first one. An empty set ends at once without creating a native
  /// iterator.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<la.avdecc.entity.model.StreamFormat> GetEnumerator() {
    int size = Count;
    if (size == 0)
      yield break;
    var formats = new global::System.Collections.Generic.List<la.avdecc.entity.model.StreamFormat>();
    IntPtr iter = avdeccControllerPINVOKE.StreamFormatSet_create_iterator_begin(swigCPtr);
    for (int i = 0; i < size; i++)
      formats.Add(new la.avdecc.entity.model.StreamFormat(avdeccControllerPINVOKE.StreamFormatSet_get_next_key(swigCPtr, iter), false));
    // The native iterator is released before the first format is yielded.
    avdeccControllerPINVOKE.StreamFormatSet_destroy_iterator(swigCPtr, iter);
    foreach (var format in formats)
      yield return format;
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Opaque stream format vector, released through atdeccAutomationPINVOKE.
/// </summary>
public class StreamFormatVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamFormatVector(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamFormatVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamFormatVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; atdeccAutomationPINVOKE.delete_StreamFormatVector(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Native set of StreamIdentification. Its enumerator copies every element when it is created.
/// </summary>
public class StreamIdentificationSet : IDisposable, global::System.Collections.Generic.IEnumerable<la.avdecc.entity.model.StreamIdentification> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamIdentificationSet(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamIdentificationSet obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamIdentificationSet() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_StreamIdentificationSet(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Narrowed from the native size; the enumerator reads it once.
  /// </summary>
  public int Count {
    get { return (int)avdeccControllerPINVOKE.StreamIdentificationSet_size(swigCPtr); }
  }
  /// <summary>
  /// Returns the concrete enumerator, so foreach and the ref parameter of
  /// LaController.AddCurrentConnectedStream work with the type that has the snapshot.
  /// </summary>
  public StreamIdentificationSetEnumerator GetEnumerator() {
    return new StreamIdentificationSetEnumerator(this);
  }
  /// <summary>
  /// The interface forms build the same snapshot enumerator.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<la.avdecc.entity.model.StreamIdentification> global::System.Collections.Generic.IEnumerable<la.avdecc.entity.model.StreamIdentification>.GetEnumerator() {
    return new StreamIdentificationSetEnumerator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StreamIdentificationSetEnumerator(this);
  }
  /// <summary>
  /// Walks the identifications the set held when the enumerator was made.
  /// </summary>
  public sealed class StreamIdentificationSetEnumerator : global::System.Collections.Generic.IEnumerator<la.avdecc.entity.model.StreamIdentification> {
    /// <summary>
    /// Snapshot filled once by the constructor; later calls never touch native code.
    /// </summary>
    private readonly global::System.Collections.Generic.List<la.avdecc.entity.model.StreamIdentification> items = new global::System.Collections.Generic.List<la.avdecc.entity.model.StreamIdentification>();
    /// <summary>
    /// -1 before the first MoveNext, items.Count once the end is passed.
    /// </summary>
    private int currentIndex = -1;
    /// <summary>
    /// Eager: all identifications are read from the native set here. An empty set leaves the list
    /// empty and creates no native iterator.
    /// </summary>
    public StreamIdentificationSetEnumerator(StreamIdentificationSet collection) {
      int size = collection.Count;
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.StreamIdentificationSet_create_iterator_begin(collection.swigCPtr);
        for (int i = 0; i < size; i++)
          items.Add(new la.avdecc.entity.model.StreamIdentification(avdeccControllerPINVOKE.StreamIdentificationSet_get_next_key(collection.swigCPtr, iter), false));
        avdeccControllerPINVOKE.StreamIdentificationSet_destroy_iterator(collection.swigCPtr, iter);
      }
    }
    /// <summary>
    /// Valid only after a MoveNext that returned true. AddCurrentConnectedStream reads this and
    /// then calls MoveNext, so its caller must have moved once first.
    /// </summary>
    public la.avdecc.entity.model.StreamIdentification Current {
      get {
        if (currentIndex < 0 || currentIndex >= items.Count)
          throw new InvalidOperationException("Enumeration not started or finished.");
        return items[currentIndex];
      }
    }
    object global::System.Collections.IEnumerator.Current {
      get { return Current; }
    }
    /// <summary>
    /// The index grows only while below items.Count, so after the end it stays at items.Count and
    /// every later call returns false. With 2 items the calls give true, true, false, false.
    /// </summary>
    public bool MoveNext() {
      if (currentIndex < items.Count)
        currentIndex++;
      return currentIndex < items.Count;
    }
    /// <summary>
    /// Rewinds into the same snapshot; the replay makes no native calls.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
    }
    /// <summary>
    /// Jumps to the end, so Current throws and MoveNext returns false until Reset.
    /// </summary>
    public void Dispose() {
      currentIndex = items.Count;
    }
  }
}

/// <summary>
/// Opaque stream info flag set, released through avdeccPINVOKE.
/// </summary>
public class StreamInfoFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInfoFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInfoFlags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamInfoFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_StreamInfoFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque extended stream info flag set.
/// </summary>
public class StreamInfoFlagsEx : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInfoFlagsEx(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInfoFlagsEx obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamInfoFlagsEx() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_StreamInfoFlagsEx(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Opaque set of valid counter flags.
/// </summary>
public class StreamInputCounterValidFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInputCounterValidFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInputCounterValidFlags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamInputCounterValidFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_StreamInputCounterValidFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates an empty native flag set and owns it.
  /// </summary>
  public StreamInputCounterValidFlags() : this(avdeccPINVOKE.new_StreamInputCounterValidFlags(), true) { }
}

/// <summary>
/// Native map from StreamInputCounterValidFlag to uint counter value, walked as key/value pairs.
/// </summary>
public class StreamInputCounters : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInputCounters(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInputCounters obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamInputCounters() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_StreamInputCounters(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public int Count {
    get { return (int)avdeccControllerPINVOKE.StreamInputCounters_size(swigCPtr); }
  }
  /// <summary>
  /// Lazy: on the first MoveNext all keys are read, then each value is fetched as its pair is
  /// yielded. An empty map ends at once.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>> GetEnumerator() {
    int size = Count;
    if (size == 0)
      yield break;
    var keys = new global::System.Collections.Generic.List<la.avdecc.entity.StreamInputCounterValidFlag>();
    IntPtr iter = avdeccControllerPINVOKE.StreamInputCounters_create_iterator_begin(swigCPtr);
    for (int i = 0; i < size; i++)
      keys.Add((la.avdecc.entity.StreamInputCounterValidFlag)avdeccControllerPINVOKE.StreamInputCounters_get_next_key(swigCPtr, iter));
    avdeccControllerPINVOKE.StreamInputCounters_destroy_iterator(swigCPtr, iter);
    foreach (var key in keys)
      yield return new global::System.Collections.Generic.KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>(key, avdeccControllerPINVOKE.StreamInputCounters_getitem(swigCPtr, (uint)key));
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Read-only ushort-to-StreamInputNode map with a key snapshot and a TryGetValue that probes first.
/// </summary>
public class StreamInputNodeMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInputNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInputNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamInputNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_StreamInputNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.controller.model.StreamInputNode this[ushort key] {
    get { return getitem(key); }
  }
  public int Count {
    get { return (int)avdeccControllerPINVOKE.StreamInputNodeMap_size(swigCPtr); }
  }
  /// <summary>
  /// Builds a new key list on each read.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.StreamInputNodeMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccControllerPINVOKE.StreamInputNodeMap_get_next_key(swigCPtr, iter));
        avdeccControllerPINVOKE.StreamInputNodeMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// Probes natively with ContainsKey before reading, so a missing key yields false with a null
  /// value and never reaches getitem.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.controller.model.StreamInputNode value) {
    if (avdeccControllerPINVOKE.StreamInputNodeMap_ContainsKey(swigCPtr, key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }
  /// <summary>
  /// The StreamInputNode wrapper does not own its memory.
  /// </summary>
  private la.avdecc.controller.model.StreamInputNode getitem(ushort key) {
    la.avdecc.controller.model.StreamInputNode ret = new la.avdecc.controller.model.StreamInputNode(avdeccControllerPINVOKE.StreamInputNodeMap_getitem(swigCPtr, key), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Fetches each node through the indexer as it is yielded.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>(key, this[key]);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Opaque map, released through avdeccControllerPINVOKE.
/// </summary>
public class StreamInputOutputsMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamInputOutputsMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamInputOutputsMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamInputOutputsMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_StreamInputOutputsMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Read-only ushort-to-StreamOutputNode map walked from a key snapshot.
/// </summary>
public class StreamOutputNodeMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamOutputNode>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamOutputNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamOutputNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamOutputNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_StreamOutputNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.controller.model.StreamOutputNode this[ushort key] {
    get { return getitem(key); }
  }
  public int Count {
    get { return (int)avdeccControllerPINVOKE.StreamOutputNodeMap_size(swigCPtr); }
  }
  /// <summary>
  /// Keys follow the native iterator's order.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.StreamOutputNodeMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccControllerPINVOKE.StreamOutputNodeMap_get_next_key(swigCPtr, iter));
        avdeccControllerPINVOKE.StreamOutputNodeMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// Returns a non-owning StreamOutputNode.
  /// </summary>
  private la.avdecc.controller.model.StreamOutputNode getitem(ushort key) {
    la.avdecc.controller.model.StreamOutputNode ret = new la.avdecc.controller.model.StreamOutputNode(avdeccControllerPINVOKE.StreamOutputNodeMap_getitem(swigCPtr, key), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Nodes are fetched lazily, one per yielded key.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamOutputNode>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamOutputNode>(key, this[key]);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Read-only ushort-to-StreamPortInputNode map.
/// </summary>
public class StreamPortInputsNodeMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamPortInputNode>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamPortInputsNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamPortInputsNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamPortInputsNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_StreamPortInputsNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.controller.model.StreamPortInputNode this[ushort key] {
    get { return getitem(key); }
  }
  public int Count {
    get { return (int)avdeccControllerPINVOKE.StreamPortInputsNodeMap_size(swigCPtr); }
  }
  /// <summary>
  /// Snapshot of the keys taken with one native iterator.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.StreamPortInputsNodeMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccControllerPINVOKE.StreamPortInputsNodeMap_get_next_key(swigCPtr, iter));
        avdeccControllerPINVOKE.StreamPortInputsNodeMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// The port node returned does not own its memory.
  /// </summary>
  private la.avdecc.controller.model.StreamPortInputNode getitem(ushort key) {
    la.avdecc.controller.model.StreamPortInputNode ret = new la.avdecc.controller.model.StreamPortInputNode(avdeccControllerPINVOKE.StreamPortInputsNodeMap_getitem(swigCPtr, key), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Yields pairs in native key order, each node read as it is yielded.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamPortInputNode>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamPortInputNode>(key, this[key]);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Read-only ushort-to-StreamPortOutputNode map.
/// </summary>
public class StreamPortOutputNodeMap : IDisposable, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamPortOutputNode>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamPortOutputNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamPortOutputNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamPortOutputNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_StreamPortOutputNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.controller.model.StreamPortOutputNode this[ushort key] {
    get { return getitem(key); }
  }
  public int Count {
    get { return (int)avdeccControllerPINVOKE.StreamPortOutputNodeMap_size(swigCPtr); }
  }
  /// <summary>
  /// Snapshot keys, one native iterator per read.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = avdeccControllerPINVOKE.StreamPortOutputNodeMap_create_iterator_begin(swigCPtr);
        for (int i = 0; i < size; i++)
          keys.Add(avdeccControllerPINVOKE.StreamPortOutputNodeMap_get_next_key(swigCPtr, iter));
        avdeccControllerPINVOKE.StreamPortOutputNodeMap_destroy_iterator(swigCPtr, iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// Non-owning port node wrapper.
  /// </summary>
  private la.avdecc.controller.model.StreamPortOutputNode getitem(ushort key) {
    la.avdecc.controller.model.StreamPortOutputNode ret = new la.avdecc.controller.model.StreamPortOutputNode(avdeccControllerPINVOKE.StreamPortOutputNodeMap_getitem(swigCPtr, key), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each value is read through the indexer at the time it is yielded.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamPortOutputNode>> GetEnumerator() {
    foreach (ushort key in Keys)
      yield return new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamPortOutputNode>(key, this[key]);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

/// <summary>
/// Talker capability flag set queried through test.
/// </summary>
public class TalkerCapabilities : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public TalkerCapabilities(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(TalkerCapabilities obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TalkerCapabilities() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_TalkerCapabilities(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The flag travels as ushort.
  /// </summary>
  public bool test(la.avdecc.entity.TalkerCapability flag) { return avdeccPINVOKE.TalkerCapabilities_test(swigCPtr, (ushort)flag); }
}

public partial class TalkerIdentifications {
  /// <summary>
  /// Dictionary-style native map from ushort to StreamIdentification over atdeccAutomationPINVOKE,
  /// with get, set, add, remove and clear.
  /// </summary>
  public TalkerIdentifications(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(TalkerIdentifications obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TalkerIdentifications() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Releases through atdeccAutomationPINVOKE.delete_TalkerIdentifications once, after clearing
  /// ownership.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; atdeccAutomationPINVOKE.delete_TalkerIdentifications(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  static partial void InitializeStepTable();
  /// <summary>
  /// The getter builds a non-owning StreamIdentification; the setter passes the value's pointer to
  /// setitem.
  /// </summary>
  public la.avdecc.entity.model.StreamIdentification this[ushort key] {
    get { return getitem(key); }
    set { setitem(key, value); }
  }
  /// <summary>
  /// Calls ContainsKey before the indexer, so a missing key returns false with the default value
  /// and makes no getitem call.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.StreamIdentification value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = default(la.avdecc.entity.model.StreamIdentification);
    return false;
  }
  /// <summary>
  /// Built on the private ulong size(), narrowed to int.
  /// </summary>
  public int Count {
    get { return (int)size(); }
  }
  public bool IsReadOnly {
    get { return false; }
  }
  /// <summary>
  /// Reads the keys with a single native iterator into a new list.
  /// </summary>
  public global::System.Collections.Generic.ICollection<ushort> Keys {
    get {
      global::System.Collections.Generic.ICollection<ushort> keys = new global::System.Collections.Generic.List<ushort>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(get_next_key(iter));
        destroy_iterator(iter);
      }
      return keys;
    }
  }
  /// <summary>
  /// Uses this map's own enumerator, so each value is fetched again from native code.
  /// </summary>
  public global::System.Collections.Generic.ICollection<la.avdecc.entity.model.StreamIdentification> Values {
    get {
      global::System.Collections.Generic.ICollection<la.avdecc.entity.model.StreamIdentification> vals = new global::System.Collections.Generic.List<la.avdecc.entity.model.StreamIdentification>();
      foreach (global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> pair in this)
        vals.Add(pair.Value);
      return vals;
    }
  }
  /// <summary>
  /// Unpacks the pair and goes through the checked Add.
  /// </summary>
  public void Add(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    Add(item.Key, item.Value);
  }
  /// <summary>
  /// Removes only when Contains is true; otherwise Remove(key) is never called.
  /// </summary>
  public bool Remove(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    return Contains(item) && Remove(item.Key);
  }
  public bool Contains(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    return this[item.Key] == item.Value;
  }
  /// <summary>
  /// With Count 2, arrayIndex 1 and an array of length 2, 1 + 2 = 3 exceeds 2 and ArgumentException
  /// is thrown before any write.
  /// </summary>
  public void CopyTo(global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException();
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException();
    if (array.Rank > 1 || arrayIndex + this.Count > array.Length)
      throw new ArgumentException();
    // Keys are copied first, so the loop walks a fixed key order while each value is read live.
    global::System.Collections.Generic.IList<ushort> keyList = new global::System.Collections.Generic.List<ushort>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>(currentKey, this[currentKey]), arrayIndex + i);
    }
  }
  global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>>.GetEnumerator() {
    return new TalkerIdentificationsEnumerator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TalkerIdentificationsEnumerator(this);
  }
  /// <summary>
  /// The concrete return type lets foreach bind without the interface.
  /// </summary>
  public TalkerIdentificationsEnumerator GetEnumerator() {
    return new TalkerIdentificationsEnumerator(this);
  }
  public sealed partial class TalkerIdentificationsEnumerator {
    /// <summary>
    /// Takes a key snapshot and records the size, which MoveNext and Reset compare against later.
    /// </summary>
    public TalkerIdentificationsEnumerator(TalkerIdentifications collection) {
      collectionRef = collection;
      keyCollection = new global::System.Collections.Generic.List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    static partial void InitializeStepTable();
    /// <summary>
    /// Throws before the first MoveNext, past the end, or after a MoveNext that returned false.
    /// </summary>
    public global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> Current {
      get {
        if (currentIndex == -1 || currentIndex > currentSize - 1 || currentObject == null)
          throw new InvalidOperationException();
        // Unboxes the pair that MoveNext stored as object.
        return (global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>)currentObject;
      }
    }
    object global::System.Collections.IEnumerator.Current {
      get { return Current; }
    }
    /// <summary>
    /// Ends, returning false without throwing, when the keys run out or the native size no longer
    /// matches the recorded one.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        ushort currentKey = keyCollection[currentIndex];
        // Reads the value live by the snapshot key.
        currentObject = new global::System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }
    /// <summary>
    /// Rewinds, then throws when the size changed since creation.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException();
    }
    /// <summary>
    /// Rewinds only; holds no native resource.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }
  /// <summary>
  /// Private; callers see the size as Count.
  /// </summary>
  private ulong size() {
    return atdeccAutomationPINVOKE.TalkerIdentifications_size(swigCPtr);
  }
  public bool empty() {
    return atdeccAutomationPINVOKE.TalkerIdentifications_empty(swigCPtr);
  }
  /// <summary>
  /// Empties the native map; open enumerators stop at their next MoveNext.
  /// </summary>
  public void Clear() {
    atdeccAutomationPINVOKE.TalkerIdentifications_Clear(swigCPtr);
  }
  /// <summary>
  /// Private; reads go through the indexer, TryGetValue, Values or enumeration.
  /// </summary>
  private la.avdecc.entity.model.StreamIdentification getitem(ushort key) {
    la.avdecc.entity.model.StreamIdentification ret = new la.avdecc.entity.model.StreamIdentification(atdeccAutomationPINVOKE.TalkerIdentifications_getitem(swigCPtr, key), false);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Failures are thrown from the pending check right after the native write.
  /// </summary>
  private void setitem(ushort key, la.avdecc.entity.model.StreamIdentification x) {
    atdeccAutomationPINVOKE.TalkerIdentifications_setitem(swigCPtr, key, la.avdecc.entity.model.StreamIdentification.getCPtr(x));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Returns the native answer directly; TryGetValue relies on it to guard the read.
  /// </summary>
  public bool ContainsKey(ushort key) {
    return atdeccAutomationPINVOKE.TalkerIdentifications_ContainsKey(swigCPtr, key);
  }
  /// <summary>
  /// A native failure during the insert is thrown from the check below.
  /// </summary>
  public void Add(ushort key, la.avdecc.entity.model.StreamIdentification value) {
    atdeccAutomationPINVOKE.TalkerIdentifications_Add(swigCPtr, key, la.avdecc.entity.model.StreamIdentification.getCPtr(value));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Returns whether native code removed the key.
  /// </summary>
  public bool Remove(ushort key) {
    return atdeccAutomationPINVOKE.TalkerIdentifications_Remove(swigCPtr, key);
  }
  /// <summary>
  /// Paired with destroy_iterator inside Keys; each walk makes its own iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return atdeccAutomationPINVOKE.TalkerIdentifications_create_iterator_begin(swigCPtr);
  }
  private ushort get_next_key(IntPtr swigiterator) {
    return atdeccAutomationPINVOKE.TalkerIdentifications_get_next_key(swigCPtr, swigiterator);
  }
  private void destroy_iterator(IntPtr swigiterator) {
    atdeccAutomationPINVOKE.TalkerIdentifications_destroy_iterator(swigCPtr, swigiterator);
  }
}

public class TimingNodeMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public TimingNodeMap(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(TimingNodeMap obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TimingNodeMap() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_TimingNodeMap(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Pair of a deserialization error code and a message, read through Deconstruct.
/// </summary>
public class Tuple_DeserializationError_String : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Tuple_DeserializationError_String(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Tuple_DeserializationError_String obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Tuple_DeserializationError_String() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_Tuple_DeserializationError_String(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Each call reads both fields from native code again; the error int is cast straight to the
  /// enum.
  /// </summary>
  public void Deconstruct(out la.avdecc.entity.model.jsonSerializer.DeserializationError error, out string message) {
    error = (la.avdecc.entity.model.jsonSerializer.DeserializationError)avdeccControllerPINVOKE.Tuple_DeserializationError_String_Item1_get(swigCPtr);
    message = avdeccControllerPINVOKE.Tuple_DeserializationError_String_Item2_get(swigCPtr);
  }
}

/// <summary>
/// Triple of error, message and entity vector returned by a deserialization call.
/// </summary>
public class Tuple_DeserializationError_String_ControlledEntityVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Tuple_DeserializationError_String_ControlledEntityVector(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Tuple_DeserializationError_String_ControlledEntityVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Tuple_DeserializationError_String_ControlledEntityVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_Tuple_DeserializationError_String_ControlledEntityVector(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The entities come as a copy of the tuple's list, owned by the caller, so they outlive the tuple.
  /// </summary>
  public void Deconstruct(out la.avdecc.entity.model.jsonSerializer.DeserializationError error, out string message, out ControlledEntityVector controlledEntities) {
    // The error is read and cast on each call, like the message below it.
    error = (la.avdecc.entity.model.jsonSerializer.DeserializationError)avdeccControllerPINVOKE.Tuple_DeserializationError_String_ControlledEntityVector_Item1_get(swigCPtr);
    message = avdeccControllerPINVOKE.Tuple_DeserializationError_String_ControlledEntityVector_Item2_get(swigCPtr);
    controlledEntities = new ControlledEntityVector(avdeccControllerPINVOKE.Tuple_DeserializationError_String_ControlledEntityVector_Item3_get(swigCPtr), true);
  }
}

/// <summary>
/// Pair of a serialization error code and a message.
/// </summary>
public class Tuple_SerializationError_String : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Tuple_SerializationError_String(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Tuple_SerializationError_String obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Tuple_SerializationError_String() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_Tuple_SerializationError_String(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Both fields are read from native code each time Deconstruct runs, with the error cast to the
  /// serialization error enum.
  /// </summary>
  public void Deconstruct(out la.avdecc.entity.model.jsonSerializer.SerializationError error, out string message) {
    error = (la.avdecc.entity.model.jsonSerializer.SerializationError)avdeccControllerPINVOKE.Tuple_SerializationError_String_Item1_get(swigCPtr);
    message = avdeccControllerPINVOKE.Tuple_SerializationError_String_Item2_get(swigCPtr);
  }
}

/// <summary>
/// Opaque vector of unique identifiers, released through atdeccAutomationPINVOKE.
/// </summary>
public class UniqueIdentifierVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public UniqueIdentifierVector(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UniqueIdentifierVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UniqueIdentifierVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; atdeccAutomationPINVOKE.delete_UniqueIdentifierVector(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}
