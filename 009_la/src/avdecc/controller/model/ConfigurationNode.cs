/*
 * Wraps a native configuration node for managed callers. Each instance keeps a handle to the
 * native object and a flag saying whether this wrapper must delete it. Each property getter wraps
 * a native child map or model in a new non-owning wrapper, and each setter hands the native
 * pointer of the given value to the native setter. Dispose deletes the native object only while
 * ownership is held. swigRelease hands that ownership, and the pointer, over to the caller.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace la.avdecc.controller.model
{
  public class ConfigurationNode:EntityModelNode
  {
    /// <summary>
    /// Handle to the native configuration node itself. The base class is given a separately
    /// adjusted pointer. This one is zeroed in Dispose so that later calls see IntPtr.Zero rather
    /// than a freed address.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by the upcast call to its own native type, while
    /// this class stores the unconverted pointer for its own native calls. When cMemoryOwn is true,
    /// disposing this wrapper deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ConfigurationNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives the handle to pass to native calls. A null wrapper maps to a HandleRef with
    /// IntPtr.Zero, so every setter below forwards a null value as a zero pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConfigurationNode obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership of the native object to the caller, who becomes responsible for deleting
    /// it. After the call this wrapper is disposed and its handle is zero. A null argument returns
    /// a zero handle without throwing.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(ConfigurationNode obj) {
      if (obj != null) {
        // A non-owning wrapper, such as one returned by a property getter here, cannot give away
        // memory it never held, so this throws ApplicationException.
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        // The handle is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
        // handle.
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Clearing the flag first makes the following Dispose skip the native delete while still
        // detaching the handle. The returned pointer therefore stays valid.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs under a lock on this instance and is idempotent. The first call deletes the native
    /// object if it is owned and zeroes the handle. A second call finds IntPtr.Zero and goes
    /// straight to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete call, so ownership is never reported for an
            // object already being freed.
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_la_avdecc_controller_model_ConfigurationNode(swigCPtr);
          }
          // The handle is reset even for non-owned objects, so this wrapper stops referring to
          // native memory it does not control.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Every property below follows the same pattern. The setter passes the value's native pointer
    /// to the native setter, with null becoming a zero pointer. The getter wraps whatever pointer
    /// comes back.
    /// </summary>
    public AudioUnitNodeMap audioUnits {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_audioUnits_set(swigCPtr, AudioUnitNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_audioUnits_get(swigCPtr);
        // The wrapper is created with ownership false, so disposing it never frees the map, which
        // remains part of this node. Each get builds a fresh wrapper, and a zero pointer yields
        // null.
        return (cPtr == global::System.IntPtr.Zero) ? null : new AudioUnitNodeMap(cPtr, false);
      }
    }

    public StreamInputNodeMap streamInputs {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_streamInputs_set(swigCPtr, StreamInputNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_streamInputs_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new StreamInputNodeMap(cPtr, false);
      }
    }

    public StreamOutputNodeMap streamOutputs {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_streamOutputs_set(swigCPtr, StreamOutputNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_streamOutputs_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new StreamOutputNodeMap(cPtr, false);
      }
    }

    public JackInputNodeMap jackInputs {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_jackInputs_set(swigCPtr, JackInputNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_jackInputs_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new JackInputNodeMap(cPtr, false);
      }
    }

    public JackOutputNodeMap jackOutputs {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_jackOutputs_set(swigCPtr, JackOutputNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_jackOutputs_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new JackOutputNodeMap(cPtr, false);
      }
    }

    public AvbInterfaceNodeMap avbInterfaces {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_avbInterfaces_set(swigCPtr, AvbInterfaceNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_avbInterfaces_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new AvbInterfaceNodeMap(cPtr, false);
      }
    }

    public ClockSourceNodeMap clockSources {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_clockSources_set(swigCPtr, ClockSourceNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_clockSources_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new ClockSourceNodeMap(cPtr, false);
      }
    }

    public MemoryObjectNodeMap memoryObjects {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_memoryObjects_set(swigCPtr, MemoryObjectNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_memoryObjects_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new MemoryObjectNodeMap(cPtr, false);
      }
    }

    public LocaleNodeMap locales {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_locales_set(swigCPtr, LocaleNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_locales_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new LocaleNodeMap(cPtr, false);
      }
    }

    public ControlNodeMap controls {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_controls_set(swigCPtr, ControlNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_controls_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new ControlNodeMap(cPtr, false);
      }
    }

    public ClockDomainNodeMap clockDomains {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_clockDomains_set(swigCPtr, ClockDomainNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_clockDomains_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new ClockDomainNodeMap(cPtr, false);
      }
    }

    public TimingNodeMap timings {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_timings_set(swigCPtr, TimingNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_timings_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new TimingNodeMap(cPtr, false);
      }
    }

    public PtpInstanceNodeMap ptpInstances {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_ptpInstances_set(swigCPtr, PtpInstanceNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_ptpInstances_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new PtpInstanceNodeMap(cPtr, false);
      }
    }

    public RedundantStreamInputNodeMap redundantStreamInputs {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_redundantStreamInputs_set(swigCPtr, RedundantStreamInputNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_redundantStreamInputs_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new RedundantStreamInputNodeMap(cPtr, false);
      }
    }

    public RedundantStreamOutputNodeMap redundantStreamOutputs {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_redundantStreamOutputs_set(swigCPtr, RedundantStreamOutputNodeMap.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_redundantStreamOutputs_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new RedundantStreamOutputNodeMap(cPtr, false);
      }
    }

    /// <summary>
    /// The static and dynamic models use the entity-model wrapper types rather than the node maps,
    /// but follow the same non-owning get and pointer-passing set as the maps above.
    /// </summary>
    public la.avdecc.entity.model.ConfigurationNodeStaticModel staticModel {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_staticModel_set(swigCPtr, la.avdecc.entity.model.ConfigurationNodeStaticModel.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_staticModel_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.ConfigurationNodeStaticModel(cPtr, false);
      }
    }

    public la.avdecc.entity.model.ConfigurationNodeDynamicModel dynamicModel {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.ConfigurationNodeDynamicModel.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ConfigurationNode_dynamicModel_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.ConfigurationNodeDynamicModel(cPtr, false);
      }
    }

    /// <summary>
    /// Creates a new native node for the given descriptor index, for example 0, and owns it.
    /// Disposing this wrapper deletes that native node unless swigRelease has been called first.
    /// </summary>
    public ConfigurationNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_ConfigurationNode(descriptorIndex), true) {
    }

  }

}
