// Core SWIG members of EntityModelVisitor and the visit entries that DefaultedEntityModelVisitor
// overrides. ControllerModel.cs holds only unreached director steps of this class.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {
  public partial class EntityModelVisitor : IDisposable {
    /// <summary>
    /// Hides the raw-pointer constructor from editor completion; it stays public and callable.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public EntityModelVisitor(IntPtr cPtr, bool cMemoryOwn) {
      // True makes Dispose delete the native visitor; false leaves it to its native owner.
      swigCMemOwn = cMemoryOwn;
      // HandleRef ties the native pointer to this object, so the object is not collected while a
      // P/Invoke call is using it.
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(EntityModelVisitor obj) {
      // Null maps to a zero handle, which is how each visit below passes a null argument to native
      // code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose() was never called; Dispose(false) then frees the native visitor if
    /// this wrapper owns it.
    /// </summary>
    ~EntityModelVisitor() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Suppressing finalization after the explicit dispose keeps the finalizer from running
      // Dispose a second time.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // lock(this) makes the check and the clearing below one step against another Dispose running
      // on another thread.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete, so the native visitor is deleted at most once across
            // repeated disposals.
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_la_avdecc_controller_model_EntityModelVisitor(swigCPtr);
          }
          // With the handle zeroed, every later Dispose is a no-op, and any visit made after
          // disposal passes a zero pointer as the visitor.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Root of the walk, the entity node itself. The 33 overloads here are numbered 0 to 32, each
    /// forwarding to its own native entry, and are told apart by node type and by how many
    /// ancestors are passed.
    /// </summary>
    public virtual void visit(ControlledEntity entity, EntityNode node) {
      // Every argument goes through its type's getCPtr, so null nodes reach native code as zero
      // pointers rather than failing here.
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_0(swigCPtr, ControlledEntity.getCPtr(entity), EntityNode.getCPtr(node));
      // Rethrows on the managed side any failure that the native visit recorded, once the call has
      // returned.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A configuration under the entity node; most later overloads take this ConfigurationNode as
    /// their topmost ancestor.
    /// </summary>
    public virtual void visit(ControlledEntity entity, EntityNode parent, ConfigurationNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_1(swigCPtr, ControlledEntity.getCPtr(entity), EntityNode.getCPtr(parent), ConfigurationNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Direct children of a configuration: this and the next several overloads take only the
    /// configuration as parent.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, AudioUnitNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_2(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), AudioUnitNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A StreamInputNode directly under a configuration; the same type under a redundant stream
    /// goes to visit__SWIG_31 instead.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, StreamInputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_3(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), StreamInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A StreamOutputNode directly under a configuration; as a member of a redundant stream it goes
    /// to visit__SWIG_32.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, StreamOutputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_4(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), StreamOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Jack input and output nodes; controls under a jack use the four-argument overload with a
    /// JackNode parent.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, JackInputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_5(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), JackInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, JackOutputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_6(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), JackOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A control under a jack. ControlNode has six overloads here (SWIG_7, 17, 18, 19, 25 and 27),
    /// one per parent chain, so overriding one of them does not catch controls found elsewhere.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, JackNode parent, ControlNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_7(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), JackNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// AVB interface directly under a configuration; it has no overload with a deeper parent.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, AvbInterfaceNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_8(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), AvbInterfaceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A clock source directly under the configuration; the same node type under a clock domain
    /// goes to visit__SWIG_21.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, ClockSourceNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_9(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ClockSourceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, MemoryObjectNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_10(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), MemoryObjectNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Locale under a configuration; its strings are visited with the locale as parent and the
    /// configuration as grandparent.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, LocaleNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_11(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), LocaleNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, LocaleNode parent, StringsNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_12(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), LocaleNode.getCPtr(parent), StringsNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream port input and output under an audio unit; the clusters, maps and controls of a port
    /// use the five-argument overloads that take a StreamPortNode parent.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, AudioUnitNode parent, StreamPortInputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_13(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), StreamPortInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, AudioUnitNode parent, StreamPortOutputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_14(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), StreamPortOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Deepest chain here: configuration, audio unit, stream port, then the audio cluster itself.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, AudioUnitNode grandParent, StreamPortNode parent, AudioClusterNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_15(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), AudioClusterNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, AudioUnitNode grandParent, StreamPortNode parent, AudioMapNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_16(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), AudioMapNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A control on a stream port, with the full chain passed; a control directly on the audio unit
    /// goes to visit__SWIG_18.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, AudioUnitNode grandParent, StreamPortNode parent, ControlNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_17(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A control directly under an audio unit, kept separate from one under a stream port of that
    /// unit.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, AudioUnitNode parent, ControlNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_18(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A control directly under the configuration, the shortest of the control chains.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, ControlNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_19(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, ClockDomainNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_20(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ClockDomainNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A clock source reached through a clock domain; a clock source directly under the
    /// configuration uses visit__SWIG_9.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, ClockDomainNode parent, ClockSourceNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_21(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), ClockDomainNode.getCPtr(parent), ClockSourceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Timing node. A PtpInstanceNode appears both directly under the configuration (SWIG_23) and
    /// under a timing node (SWIG_24), and its controls and ports likewise have two overloads each.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, TimingNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_22(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), TimingNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, PtpInstanceNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_23(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), PtpInstanceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, TimingNode parent, PtpInstanceNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_24(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), TimingNode.getCPtr(parent), PtpInstanceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Controls and ports of a PTP instance directly under the configuration; the variants rooted
    /// in a timing node are SWIG_27 and SWIG_28.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, PtpInstanceNode parent, ControlNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_25(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, PtpInstanceNode parent, PtpPortNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_26(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), PtpPortNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The timing-rooted chain: configuration, timing, PTP instance, then the control; the overload
    /// after it ends in a PTP port instead.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, TimingNode grandParent, PtpInstanceNode parent, ControlNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_27(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), TimingNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, TimingNode grandParent, PtpInstanceNode parent, PtpPortNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_28(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), TimingNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), PtpPortNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Redundant stream input and output nodes; their member streams are visited through SWIG_31
    /// and SWIG_32 with a RedundantStreamNode parent.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, RedundantStreamInputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_29(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), RedundantStreamInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void visit(ControlledEntity entity, ConfigurationNode parent, RedundantStreamOutputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_30(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), RedundantStreamOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A member input stream of a redundant stream, with the configuration as grandparent; plain
    /// inputs go to visit__SWIG_3.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, RedundantStreamNode parent, StreamInputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_31(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), RedundantStreamNode.getCPtr(parent), StreamInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A member output stream of a redundant stream; this is the overload that the director entry
    /// below dispatches to.
    /// </summary>
    public virtual void visit(ControlledEntity entity, ConfigurationNode grandParent, RedundantStreamNode parent, StreamOutputNode node) {
      avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_32(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), RedundantStreamNode.getCPtr(parent), StreamOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    // Wires the overridden visits to the native director; its steps are in ControllerModel.cs.
    partial void SwigDirectorConnect();

    /// <summary>
    /// Native-to-managed entry for the SWIG_32 shape: each raw pointer becomes a non-owning wrapper
    /// and the virtual visit is called, so an override in a subclass receives the call.
    /// </summary>
    private void SwigDirectorMethodvisit__SWIG_32(IntPtr entity, IntPtr grandParent, IntPtr parent, IntPtr node) {
      // entity, grandParent and parent become null when zero, but node is always wrapped, so a
      // zero node arrives as a wrapper around a zero pointer. Overload resolution on the static
      // types RedundantStreamNode and StreamOutputNode selects the SWIG_32 visit above.
      visit(entity == IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == IntPtr.Zero ? null : new RedundantStreamNode(parent, false), new StreamOutputNode(node, false));
    }
  }
}
