/*
 * Lets native code drive an entity-model visitor whose behaviour a C# subclass can change one
 * visit overload at a time. Construction creates and owns a native visitor. It then uses
 * reflection on the runtime type to give the native side one callback delegate per overridden
 * overload, and null for the others. When native code calls back, the private director methods
 * wrap the raw pointers in non-owning wrappers and dispatch through the virtual visit overloads to
 * the subclass. Calls into visit from managed code pick one of two native entry points by the same
 * reflection test, then rethrow any exception left pending. Dispose deletes the native object at
 * most once, under a lock, and only while this wrapper owns it.
 */
namespace la.avdecc.controller.model {
    /// <summary>
    /// Overload number N links four things that must stay aligned: swigMethodTypesN, swigDelegateN
    /// with its delegate type, SwigDirectorMethodvisit__SWIG_N, and the two native entry points
    /// ending in __SWIG_N. Adding, removing or reordering an overload means changing all four
    /// together, and also the argument list of the director connect call.
    /// </summary>
    public class DefaultedEntityModelVisitor : EntityModelVisitor {
    /// <summary>
    /// Handle to this level's own native pointer, kept apart from the pointer given to the base
    /// constructor, which first goes through the upcast call. Dispose replaces it with a zero
    /// handle, and that zero is what later calls test to see that the object was already released.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates handed to native code in SwigDirectorConnect. Each stays null unless the
    /// runtime type overrides the matching overload. They are stored in instance fields so they
    /// stay reachable as long as this object does. A delegate passed to native code as a function
    /// pointer is not kept alive by the native side.
    /// </summary>
    private SwigDelegateDefaultedEntityModelVisitor_0 swigDelegate0;
    private SwigDelegateDefaultedEntityModelVisitor_1 swigDelegate1;
    private SwigDelegateDefaultedEntityModelVisitor_2 swigDelegate2;
    private SwigDelegateDefaultedEntityModelVisitor_3 swigDelegate3;
    private SwigDelegateDefaultedEntityModelVisitor_4 swigDelegate4;
    private SwigDelegateDefaultedEntityModelVisitor_5 swigDelegate5;
    private SwigDelegateDefaultedEntityModelVisitor_6 swigDelegate6;
    private SwigDelegateDefaultedEntityModelVisitor_7 swigDelegate7;
    private SwigDelegateDefaultedEntityModelVisitor_8 swigDelegate8;
    private SwigDelegateDefaultedEntityModelVisitor_9 swigDelegate9;
    private SwigDelegateDefaultedEntityModelVisitor_10 swigDelegate10;
    private SwigDelegateDefaultedEntityModelVisitor_11 swigDelegate11;
    private SwigDelegateDefaultedEntityModelVisitor_12 swigDelegate12;
    private SwigDelegateDefaultedEntityModelVisitor_13 swigDelegate13;
    private SwigDelegateDefaultedEntityModelVisitor_14 swigDelegate14;
    private SwigDelegateDefaultedEntityModelVisitor_15 swigDelegate15;
    private SwigDelegateDefaultedEntityModelVisitor_16 swigDelegate16;
    private SwigDelegateDefaultedEntityModelVisitor_17 swigDelegate17;
    private SwigDelegateDefaultedEntityModelVisitor_18 swigDelegate18;
    private SwigDelegateDefaultedEntityModelVisitor_19 swigDelegate19;
    private SwigDelegateDefaultedEntityModelVisitor_20 swigDelegate20;
    private SwigDelegateDefaultedEntityModelVisitor_21 swigDelegate21;
    private SwigDelegateDefaultedEntityModelVisitor_22 swigDelegate22;
    private SwigDelegateDefaultedEntityModelVisitor_23 swigDelegate23;
    private SwigDelegateDefaultedEntityModelVisitor_24 swigDelegate24;
    private SwigDelegateDefaultedEntityModelVisitor_25 swigDelegate25;
    private SwigDelegateDefaultedEntityModelVisitor_26 swigDelegate26;
    private SwigDelegateDefaultedEntityModelVisitor_27 swigDelegate27;
    private SwigDelegateDefaultedEntityModelVisitor_28 swigDelegate28;
    private SwigDelegateDefaultedEntityModelVisitor_29 swigDelegate29;
    private SwigDelegateDefaultedEntityModelVisitor_30 swigDelegate30;
    private SwigDelegateDefaultedEntityModelVisitor_31 swigDelegate31;
    private SwigDelegateDefaultedEntityModelVisitor_32 swigDelegate32;

    /// <summary>
    /// Method name that SwigDerivedClassHasMethod compares against MethodInfo.Name. It is built
    /// once, at type initialization, by XOR-ing character pairs. Every overload lookup in this
    /// class uses this one name and differs only in the types array.
    /// </summary>
    private static readonly string swigMethodName = new string(new char[] { (char)(67u ^ 53u), (char)(247u ^ 158u), (char)(70u ^ 53u), (char)(254u ^ 151u), (char)(49u ^ 69u) });

    /// <summary>
    /// Exact parameter type lists for each overload, outermost argument first.
    /// SwigDerivedClassHasMethod compares types by identity, so each entry must name the precise
    /// declared parameter type, not a base or derived type. Otherwise a real override is not
    /// detected and its callback is never connected.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] {typeof(ControlledEntity), typeof(EntityNode)};
    private static System.Type[] swigMethodTypes1 = new System.Type[] {typeof(ControlledEntity), typeof(EntityNode), typeof(ConfigurationNode)};
    private static System.Type[] swigMethodTypes2 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode)};
    private static System.Type[] swigMethodTypes3 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(StreamInputNode)};
    private static System.Type[] swigMethodTypes4 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(StreamOutputNode)};
    private static System.Type[] swigMethodTypes5 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackInputNode)};
    private static System.Type[] swigMethodTypes6 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackOutputNode)};
    /// <summary>
    /// Unlike arrays 5 and 6, the jack here is typed JackNode and sits in the parent position. Only
    /// an override declared with JackNode in that slot matches, not one written with JackInputNode
    /// or JackOutputNode.
    /// </summary>
    private static System.Type[] swigMethodTypes7 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackNode), typeof(ControlNode)};
    private static System.Type[] swigMethodTypes8 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AvbInterfaceNode)};
    private static System.Type[] swigMethodTypes9 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockSourceNode)};
    private static System.Type[] swigMethodTypes10 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(MemoryObjectNode)};
    private static System.Type[] swigMethodTypes11 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(LocaleNode)};
    /// <summary>
    /// The strings list carries its locale as parent and the configuration as grandparent, so it is
    /// four types long, against three for the locale itself in array 11.
    /// </summary>
    private static System.Type[] swigMethodTypes12 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(LocaleNode), typeof(StringsNode)};
    private static System.Type[] swigMethodTypes13 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortInputNode)};
    private static System.Type[] swigMethodTypes14 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortOutputNode)};
    /// <summary>
    /// Arrays 15 to 17 share their first four types and differ only in the last. Overriding one of
    /// these three overloads therefore never marks the other two as overridden.
    /// </summary>
    private static System.Type[] swigMethodTypes15 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(AudioClusterNode)};
    private static System.Type[] swigMethodTypes16 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(AudioMapNode)};
    private static System.Type[] swigMethodTypes17 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(ControlNode)};
    private static System.Type[] swigMethodTypes18 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(ControlNode)};
    /// <summary>
    /// Array 19 is only one of six lists ending in ControlNode; the others are 7, 17, 18, 25 and
    /// 27. Overriding only the configuration-level control overload leaves the other five control
    /// callbacks unconnected.
    /// </summary>
    private static System.Type[] swigMethodTypes19 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ControlNode)};
    private static System.Type[] swigMethodTypes20 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockDomainNode)};
    private static System.Type[] swigMethodTypes21 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockDomainNode), typeof(ClockSourceNode)};
    private static System.Type[] swigMethodTypes22 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode)};
    private static System.Type[] swigMethodTypes23 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode)};
    private static System.Type[] swigMethodTypes24 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode)};
    private static System.Type[] swigMethodTypes25 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode), typeof(ControlNode)};
    private static System.Type[] swigMethodTypes26 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode), typeof(PtpPortNode)};
    private static System.Type[] swigMethodTypes27 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode), typeof(ControlNode)};
    private static System.Type[] swigMethodTypes28 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode), typeof(PtpPortNode)};
    private static System.Type[] swigMethodTypes29 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamInputNode)};
    private static System.Type[] swigMethodTypes30 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamOutputNode)};
    private static System.Type[] swigMethodTypes31 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamNode), typeof(StreamInputNode)};
    private static System.Type[] swigMethodTypes32 = new System.Type[] {typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamNode), typeof(StreamOutputNode)};

    /// <summary>
    /// Shared by every construction path; cMemoryOwn says whether this wrapper must delete the
    /// native object when disposed. The base receives the result of the upcast call, while this
    /// level records cPtr unchanged for its own native calls and its own delete.
    /// </summary>
    DefaultedEntityModelVisitor(System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.SWIGDefaultedEntityModelVisitorUpcast(cPtr), cMemoryOwn) {
		// The HandleRef names this wrapper as its owner object, so the wrapper stays reachable for
		// the duration of any native call that is passed the handle.
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the native handle of a wrapper, or a zero handle for null. Callers can then pass a
    /// missing visitor through to native code without checking for null themselves.
    /// </summary>
    private static System.Runtime.InteropServices.HandleRef getCPtr(DefaultedEntityModelVisitor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands ownership of the native object from the wrapper to the caller and returns its handle.
    /// Afterwards the wrapper is disposed and no longer usable, and the caller becomes responsible
    /// for the native object. A null argument yields a zero handle and changes nothing.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef swigRelease(DefaultedEntityModelVisitor obj) {
      if (obj != null) {
        // Only an owning wrapper can give ownership away. A wrapper built with cMemoryOwn false,
        // such as those made in the director callbacks, throws here instead of returning a pointer
        // it does not control.
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException();
        // The handle is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
        // handle; reading the field afterwards would return zero.
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Clearing the flag first makes the following Dispose skip the native delete. The returned
        // pointer therefore still refers to a live object.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        // The zero handle for a null visitor matches what getCPtr returns for null, so both paths
        // hand native code the same value.
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Frees the native object at most once. Example: an owning wrapper disposed twice deletes on
    /// the first call and zeroes the handle. On the second call the zero check fails, and only the
    /// base Dispose runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // The lock serializes concurrent Dispose calls on the same object, so the ownership flag and
      // the handle are checked and cleared as one step.
      lock(this) {
        // A zero handle means this level has already been released, or gave up its pointer through
        // swigRelease, so there is nothing left to delete.
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete call. A Dispose re-entered on the same thread,
            // which the re-entrant lock would let through, then finds no ownership and cannot
            // issue a second delete.
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_la_avdecc_controller_model_DefaultedEntityModelVisitor(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
          // wrapper also stops using the pointer once disposed.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Runs on every path, including when the handle was already zero, so base-level cleanup is
        // never skipped by the checks above.
        base.Dispose(disposing);
      }
    }

	/// <summary>
	/// Creates a new native visitor owned by this wrapper (cMemoryOwn true), then connects the
	/// director callbacks. The connect step must come after the constructor chain, because it needs
	/// swigCPtr to be set. It calls GetType, which already reports the most-derived subclass even
	/// though that subclass's constructor body has not run yet.
	/// </summary>
	public DefaultedEntityModelVisitor() : this(avdeccControllerPINVOKE.new_DefaultedEntityModelVisitor(), true) {
      // Without this call the native side has no callbacks, and no override of any visit overload
      // would ever be reached from a native traversal.
      SwigDirectorConnect();
	}

    /// <summary>
    /// Entry from managed code, including base.visit called from an override, for the entity-level
    /// node. The reflection test chooses between two native entry points. The explicit one is used
    /// whenever a subclass overrides this overload. That is the case where native dispatch has a
    /// director delegate for it and could route the call back into the override. The plain entry is
    /// used otherwise.
    /// </summary>
    public override void visit(ControlledEntity entity, EntityNode node) {
      // The reflection scan runs on every call rather than once per instance. SwigDirectorConnect
      // makes the same decision at construction with the same types array, so the two stay
      // consistent only while both use index 0.
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes0)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_0(swigCPtr, ControlledEntity.getCPtr(entity), EntityNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_0(swigCPtr, ControlledEntity.getCPtr(entity), EntityNode.getCPtr(node));
      // An exception left pending during the native call is rethrown here, once control is back in
      // managed code, so it reaches the caller of visit instead of being lost at the native
      // boundary.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Configuration under the entity node. This is the only overload whose parent is an
    /// EntityNode; every deeper overload starts its ancestor chain at a ConfigurationNode. It uses
    /// types array 1 and director method 1.
    /// </summary>
    public override void visit(ControlledEntity entity, EntityNode parent, ConfigurationNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes1)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_1(swigCPtr, ControlledEntity.getCPtr(entity), EntityNode.getCPtr(parent), ConfigurationNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_1(swigCPtr, ControlledEntity.getCPtr(entity), EntityNode.getCPtr(parent), ConfigurationNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Audio unit directly under a configuration, with the audio unit as the visited node. In
    /// overloads 13 to 18 the same type appears as parent or grandparent, and each of those is
    /// detected and connected separately.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, AudioUnitNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes2)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_2(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), AudioUnitNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_2(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), AudioUnitNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream input directly under a configuration. Overload 31 also ends in StreamInputNode but
    /// has a RedundantStreamNode parent. Overriding this one therefore leaves that path on its
    /// native default.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, StreamInputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes3)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_3(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), StreamInputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_3(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), StreamInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream output under a configuration. Its redundant-stream counterpart is overload 32, which
    /// is matched by a different, four-type list.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, StreamOutputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes4)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_4(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), StreamOutputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_4(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), StreamOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Jack input under a configuration. Controls on a jack arrive through overload 7, which takes
    /// the jack as JackNode rather than JackInputNode.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, JackInputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes5)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_5(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), JackInputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_5(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), JackInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Jack output, the mirror of overload 5, tested against types array 6 and forwarded to the
    /// native entries with index 6.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, JackOutputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes6)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_6(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), JackOutputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_6(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), JackOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Control nested in a jack, three levels below the entity. Handles are passed outermost first,
    /// and native code receives them by position, so the argument order here must match the order
    /// in the director method.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, JackNode parent, ControlNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes7)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_7(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), JackNode.getCPtr(parent), ControlNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_7(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), JackNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// AVB interface under a configuration, a plain three-argument overload tied to types array 8
    /// and native index 8.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, AvbInterfaceNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes8)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_8(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), AvbInterfaceNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_8(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), AvbInterfaceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clock source listed directly under a configuration. A clock source reached through a clock
    /// domain is a separate overload (21) with its own types array, and overriding one does not
    /// connect the other.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, ClockSourceNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes9)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_9(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ClockSourceNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_9(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ClockSourceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Memory object under a configuration; same three-argument pattern, using types array 10.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, MemoryObjectNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes10)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_10(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), MemoryObjectNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_10(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), MemoryObjectNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Locale under a configuration. Strings belonging to the locale are a separate overload (12),
    /// with this locale passed as the parent.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, LocaleNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes11)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_11(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), LocaleNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_11(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), LocaleNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Strings under a locale, with the configuration as grandparent, so four handles are converted
    /// and forwarded.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, LocaleNode parent, StringsNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes12)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_12(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), LocaleNode.getCPtr(parent), StringsNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_12(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), LocaleNode.getCPtr(parent), StringsNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream port input under an audio unit. The delegate for this overload is connected only if a
    /// subclass declares exactly these four parameter types in this order.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, AudioUnitNode parent, StreamPortInputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes13)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_13(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), StreamPortInputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_13(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), StreamPortInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream port output, the mirror of overload 13, matched against types array 14.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, AudioUnitNode parent, StreamPortOutputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes14)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_14(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), StreamPortOutputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_14(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), StreamPortOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Audio cluster four levels deep: configuration, audio unit, stream port, then cluster. The
    /// port parameter is typed StreamPortNode, not the input or output port type, and an override
    /// must use that same type to be detected.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, AudioUnitNode grandParent, StreamPortNode parent, AudioClusterNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes15)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_15(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), AudioClusterNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_15(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), AudioClusterNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Audio map under a stream port. The chain is the same as in overload 15 apart from the final
    /// node type.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, AudioUnitNode grandParent, StreamPortNode parent, AudioMapNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes16)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_16(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), AudioMapNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_16(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), AudioMapNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Control under a stream port. It is one of six overloads ending in ControlNode, and each is
    /// connected independently of the others.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, AudioUnitNode grandParent, StreamPortNode parent, ControlNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes17)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_17(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), ControlNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_17(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), AudioUnitNode.getCPtr(grandParent), StreamPortNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Control directly under an audio unit, one level shallower than overload 17, with types array
    /// 18.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, AudioUnitNode parent, ControlNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes18)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_18(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), ControlNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_18(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), AudioUnitNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Control directly under a configuration, the shortest of the ControlNode chains.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, ControlNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes19)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_19(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ControlNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_19(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clock domain under a configuration. The clock sources within it belong to overload 21, which
    /// carries this domain as parent.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, ClockDomainNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes20)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_20(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ClockDomainNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_20(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), ClockDomainNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clock source under a clock domain. Its ClockDomainNode parent type is what tells it apart
    /// from overload 9 in the reflection match.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, ClockDomainNode parent, ClockSourceNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes21)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_21(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), ClockDomainNode.getCPtr(parent), ClockSourceNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_21(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), ClockDomainNode.getCPtr(parent), ClockSourceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Timing node under a configuration. PTP instances, controls and ports under a timing node use
    /// overloads 24, 27 and 28.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, TimingNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes22)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_22(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), TimingNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_22(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), TimingNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// PTP instance directly under a configuration, as opposed to overload 24, where the instance
    /// sits under a timing node.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, PtpInstanceNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes23)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_23(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), PtpInstanceNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_23(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), PtpInstanceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// PTP instance under a timing node. The configuration is passed as grandparent, for four
    /// handles in all.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, TimingNode parent, PtpInstanceNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes24)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_24(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), TimingNode.getCPtr(parent), PtpInstanceNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_24(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), TimingNode.getCPtr(parent), PtpInstanceNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Control under a PTP instance that hangs directly off the configuration. Overload 27 covers
    /// the same instance-and-control pair with a timing node in between.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, PtpInstanceNode parent, ControlNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes25)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_25(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), ControlNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_25(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// PTP port under a PTP instance with no timing node in the chain; overload 28 is the
    /// timing-node variant.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, PtpInstanceNode parent, PtpPortNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes26)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_26(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), PtpPortNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_26(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), PtpPortNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Five-handle chain of configuration, timing node, PTP instance and control, tested against
    /// types array 27.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, TimingNode grandParent, PtpInstanceNode parent, ControlNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes27)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_27(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), TimingNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), ControlNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_27(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), TimingNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), ControlNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Five-handle chain ending in a PTP port, the timing-node counterpart of overload 26.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandGrandParent, TimingNode grandParent, PtpInstanceNode parent, PtpPortNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes28)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_28(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), TimingNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), PtpPortNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_28(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandGrandParent), TimingNode.getCPtr(grandParent), PtpInstanceNode.getCPtr(parent), PtpPortNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Redundant stream input under a configuration. Its member stream inputs arrive through
    /// overload 31.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, RedundantStreamInputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes29)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_29(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), RedundantStreamInputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_29(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), RedundantStreamInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Redundant stream output under a configuration. Its member stream outputs arrive through
    /// overload 32.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode parent, RedundantStreamOutputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes30)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_30(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), RedundantStreamOutputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_30(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(parent), RedundantStreamOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream input as a member of a redundant stream, with the parent typed RedundantStreamNode,
    /// and distinct from the configuration-level stream input of overload 3.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, RedundantStreamNode parent, StreamInputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes31)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_31(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), RedundantStreamNode.getCPtr(parent), StreamInputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_31(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), RedundantStreamNode.getCPtr(parent), StreamInputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Last overload, a stream output under a redundant stream. Index 32 is also the last delegate
    /// passed to the director connect call.
    /// </summary>
    public override void visit(ControlledEntity entity, ConfigurationNode grandParent, RedundantStreamNode parent, StreamOutputNode node) {
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes32)) avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_32(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), RedundantStreamNode.getCPtr(parent), StreamOutputNode.getCPtr(node)); else avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_32(swigCPtr, ControlledEntity.getCPtr(entity), ConfigurationNode.getCPtr(grandParent), RedundantStreamNode.getCPtr(parent), StreamOutputNode.getCPtr(node));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Decides, once per instance, which overloads native code may call back into. For each of the
    /// 33 overloads, a delegate is created only if the runtime type overrides that overload.
    /// Example: a subclass overriding only the configuration-level stream-input overload gets
    /// swigDelegate3 set and the other 32 delegates left null.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each test repeats the full reflection scan, so construction performs 33 scans before the
      // connect call.
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDefaultedEntityModelVisitor_0(SwigDirectorMethodvisit__SWIG_0);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDefaultedEntityModelVisitor_1(SwigDirectorMethodvisit__SWIG_1);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDefaultedEntityModelVisitor_2(SwigDirectorMethodvisit__SWIG_2);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDefaultedEntityModelVisitor_3(SwigDirectorMethodvisit__SWIG_3);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDefaultedEntityModelVisitor_4(SwigDirectorMethodvisit__SWIG_4);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDefaultedEntityModelVisitor_5(SwigDirectorMethodvisit__SWIG_5);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDefaultedEntityModelVisitor_6(SwigDirectorMethodvisit__SWIG_6);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDefaultedEntityModelVisitor_7(SwigDirectorMethodvisit__SWIG_7);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDefaultedEntityModelVisitor_8(SwigDirectorMethodvisit__SWIG_8);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDefaultedEntityModelVisitor_9(SwigDirectorMethodvisit__SWIG_9);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDefaultedEntityModelVisitor_10(SwigDirectorMethodvisit__SWIG_10);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDefaultedEntityModelVisitor_11(SwigDirectorMethodvisit__SWIG_11);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDefaultedEntityModelVisitor_12(SwigDirectorMethodvisit__SWIG_12);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDefaultedEntityModelVisitor_13(SwigDirectorMethodvisit__SWIG_13);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDefaultedEntityModelVisitor_14(SwigDirectorMethodvisit__SWIG_14);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDefaultedEntityModelVisitor_15(SwigDirectorMethodvisit__SWIG_15);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDefaultedEntityModelVisitor_16(SwigDirectorMethodvisit__SWIG_16);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDefaultedEntityModelVisitor_17(SwigDirectorMethodvisit__SWIG_17);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDefaultedEntityModelVisitor_18(SwigDirectorMethodvisit__SWIG_18);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDefaultedEntityModelVisitor_19(SwigDirectorMethodvisit__SWIG_19);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDefaultedEntityModelVisitor_20(SwigDirectorMethodvisit__SWIG_20);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDefaultedEntityModelVisitor_21(SwigDirectorMethodvisit__SWIG_21);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDefaultedEntityModelVisitor_22(SwigDirectorMethodvisit__SWIG_22);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDefaultedEntityModelVisitor_23(SwigDirectorMethodvisit__SWIG_23);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDefaultedEntityModelVisitor_24(SwigDirectorMethodvisit__SWIG_24);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDefaultedEntityModelVisitor_25(SwigDirectorMethodvisit__SWIG_25);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDefaultedEntityModelVisitor_26(SwigDirectorMethodvisit__SWIG_26);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDefaultedEntityModelVisitor_27(SwigDirectorMethodvisit__SWIG_27);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDefaultedEntityModelVisitor_28(SwigDirectorMethodvisit__SWIG_28);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes29))
        swigDelegate29 = new SwigDelegateDefaultedEntityModelVisitor_29(SwigDirectorMethodvisit__SWIG_29);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes30))
        swigDelegate30 = new SwigDelegateDefaultedEntityModelVisitor_30(SwigDirectorMethodvisit__SWIG_30);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes31))
        swigDelegate31 = new SwigDelegateDefaultedEntityModelVisitor_31(SwigDirectorMethodvisit__SWIG_31);
      if (SwigDerivedClassHasMethod(swigMethodName, swigMethodTypes32))
        swigDelegate32 = new SwigDelegateDefaultedEntityModelVisitor_32(SwigDirectorMethodvisit__SWIG_32);
        // All 33 delegates go to native code in index order in one call, with null for each
        // overload not overridden. This call must follow every assignment above; a delegate
        // assigned afterwards would never reach the native side.
        avdeccControllerPINVOKE.la_avdecc_controller_model_DefaultedEntityModelVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
    }

    /// <summary>
    /// Reports whether the runtime type overrides one specific overload below this class. Only
    /// three things count: the name, the exact parameter types, and the override relationship. The
    /// return type and accessibility are not checked.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      // Public and non-public instance methods are listed, so a protected override is found too.
      // GetMethods on the runtime type lists the most-derived version of each overridden virtual.
      System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      for (int index = 0; index < methodInfos.Length; index++) {
        System.Reflection.MethodInfo methodInfo = methodInfos[index];
        if (methodInfo.DeclaringType == null)
          continue;
        // Cheap name filter first, so the parameter lists of unrelated methods are never fetched.
        if (methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        // The count is checked before the per-type loop; for example, a four-parameter method
        // never matches a three-type array.
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int i = 0; i < parameterInfos.Length; i++) {
          // Types are compared by identity, not assignability. A parameter declared as a base or
          // derived type of the listed type does not match.
          if (parameterInfos[i].ParameterType != methodTypes[i]) {
            parametersMatch = false;
            break;
          }
        }
        if (!parametersMatch)
          continue;
        // Three conditions must hold. The method is virtual. Its declaring type is a strict
        // subclass of this class, so the overrides declared here never count. Its base definition
        // is declared elsewhere, so it overrides an inherited virtual. Example: on a plain
        // DefaultedEntityModelVisitor every match is declared by this class itself, IsSubclassOf
        // returns false, and the result is false.
        if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(DefaultedEntityModelVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      // No qualifying override was found among all listed methods. The caller then takes the plain
      // native entry, or leaves the delegate null.
      return false;
    }

    /// <summary>
    /// Callback target for overload 0, reached from native code through swigDelegate0. Pointers are
    /// wrapped with cMemoryOwn false, so these wrappers never delete the native objects. Keeping
    /// one after the callback returns relies on the native object outliving it.
    /// </summary>
    private void SwigDirectorMethodvisit__SWIG_0(System.IntPtr entity, System.IntPtr node) {
      // A zero entity pointer becomes null, but node is always wrapped, so the override always
      // receives a non-null node object. The visit call is virtual and lands in the subclass
      // override.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), new EntityNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_1(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      // The parent gets the same zero-to-null treatment as the entity; only the visited node is
      // wrapped without that check.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new EntityNode(parent, false), new ConfigurationNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_2(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      // The static types of the wrappers built here choose the visit overload at compile time.
      // Here, ConfigurationNode parent plus AudioUnitNode node resolves to overload 2, and
      // changing a wrapper type would send the call to a different overload.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new AudioUnitNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_3(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      // Routes back to overload 3. Building the node as a StreamInputNode with a ConfigurationNode
      // parent is what keeps it from resolving to overload 31.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new StreamInputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_4(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new StreamOutputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_5(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new JackInputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_6(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new JackOutputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_7(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // Grandparent and parent are each null-checked on their own, so an override can receive
      // either one as null without the other.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new JackNode(parent, false), new ControlNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_8(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      // Same three-pointer conversion as the other configuration-level callbacks, resolving to the
      // AVB interface overload.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new AvbInterfaceNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_9(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new ClockSourceNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_10(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new MemoryObjectNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_11(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new LocaleNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_12(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // The LocaleNode parent wrapper here makes the call resolve to the strings overload; with
      // only a configuration parent it would not compile against any visit.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new LocaleNode(parent, false), new StringsNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_13(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // An AudioUnitNode parent and a StreamPortInputNode node resolve to overload 13. Overload 14
      // is reached only through director method 14.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new AudioUnitNode(parent, false), new StreamPortInputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_14(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new AudioUnitNode(parent, false), new StreamPortOutputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_15(System.IntPtr entity, System.IntPtr grandGrandParent, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // With five pointers, up to four wrappers, the entity and three ancestors, may arrive as
      // null in any combination. Only the cluster node is guaranteed non-null.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandGrandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandGrandParent, false), grandParent == System.IntPtr.Zero ? null : new AudioUnitNode(grandParent, false), parent == System.IntPtr.Zero ? null : new StreamPortNode(parent, false), new AudioClusterNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_16(System.IntPtr entity, System.IntPtr grandGrandParent, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandGrandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandGrandParent, false), grandParent == System.IntPtr.Zero ? null : new AudioUnitNode(grandParent, false), parent == System.IntPtr.Zero ? null : new StreamPortNode(parent, false), new AudioMapNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_17(System.IntPtr entity, System.IntPtr grandGrandParent, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandGrandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandGrandParent, false), grandParent == System.IntPtr.Zero ? null : new AudioUnitNode(grandParent, false), parent == System.IntPtr.Zero ? null : new StreamPortNode(parent, false), new ControlNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_18(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // Resolves to overload 18. Example: if the parent wrapper were a ConfigurationNode instead
      // of an AudioUnitNode, the four-argument call would match no overload, and dropping the
      // grandparent would send it to overload 19.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new AudioUnitNode(parent, false), new ControlNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_19(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      // Three-pointer control callback. It resolves to overload 19 because the parent is built as
      // a ConfigurationNode.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new ControlNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_20(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new ClockDomainNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_21(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // Building the parent as ClockDomainNode is what routes this clock source callback to
      // overload 21 rather than 9.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new ClockDomainNode(parent, false), new ClockSourceNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_22(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new TimingNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_23(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new PtpInstanceNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_24(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // A TimingNode parent around the PTP instance resolves to overload 24 instead of 23.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new TimingNode(parent, false), new PtpInstanceNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_25(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new PtpInstanceNode(parent, false), new ControlNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_26(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new PtpInstanceNode(parent, false), new PtpPortNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_27(System.IntPtr entity, System.IntPtr grandGrandParent, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // Five-pointer timing chain. Each ancestor wrapper is created only for a non-zero pointer,
      // in outermost-first order.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandGrandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandGrandParent, false), grandParent == System.IntPtr.Zero ? null : new TimingNode(grandParent, false), parent == System.IntPtr.Zero ? null : new PtpInstanceNode(parent, false), new ControlNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_28(System.IntPtr entity, System.IntPtr grandGrandParent, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandGrandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandGrandParent, false), grandParent == System.IntPtr.Zero ? null : new TimingNode(grandParent, false), parent == System.IntPtr.Zero ? null : new PtpInstanceNode(parent, false), new PtpPortNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_29(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      // Routes back to overload 29; member streams of this redundant stream use the callbacks for
      // 31 and 32.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new RedundantStreamInputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_30(System.IntPtr entity, System.IntPtr parent, System.IntPtr node) {
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), parent == System.IntPtr.Zero ? null : new ConfigurationNode(parent, false), new RedundantStreamOutputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_31(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // A RedundantStreamNode parent wrapper is what separates this stream input callback from the
      // configuration-level one in director method 3.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new RedundantStreamNode(parent, false), new StreamInputNode(node, false));
    }

    private void SwigDirectorMethodvisit__SWIG_32(System.IntPtr entity, System.IntPtr grandParent, System.IntPtr parent, System.IntPtr node) {
      // Last callback, routed back to overload 32, and passed as the final delegate in the connect
      // call.
      visit(entity == System.IntPtr.Zero ? null : new ControlledEntity(entity, false), grandParent == System.IntPtr.Zero ? null : new ConfigurationNode(grandParent, false), parent == System.IntPtr.Zero ? null : new RedundantStreamNode(parent, false), new StreamOutputNode(node, false));
    }

    /// <summary>
    /// Delegate shapes for the native callbacks: one IntPtr per visit parameter, in the same order.
    /// This two-pointer shape is used only by overload 0.
    /// </summary>
    public delegate void SwigDelegateDefaultedEntityModelVisitor_0(System.IntPtr arg0, System.IntPtr arg1);
    /// <summary>
    /// The declarations are sorted by name, so the numeric suffix, not the position in this list,
    /// links each delegate type to its field and director method.
    /// </summary>
    public delegate void SwigDelegateDefaultedEntityModelVisitor_1(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_10(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_11(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    /// <summary>
    /// One of eleven four-pointer delegate types (7, 12, 13, 14, 18, 21, 24, 25, 26, 31, 32). Each
    /// overload keeps its own type even where the shapes are identical.
    /// </summary>
    public delegate void SwigDelegateDefaultedEntityModelVisitor_12(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_13(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_14(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    /// <summary>
    /// One of five five-pointer delegate types (15, 16, 17, 27, 28), matching the overloads with
    /// three ancestors.
    /// </summary>
    public delegate void SwigDelegateDefaultedEntityModelVisitor_15(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3, System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_16(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3, System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_17(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3, System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_18(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_19(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    /// <summary>
    /// The other sixteen delegate types, including this one, take three pointers each, for the
    /// overloads with one parent.
    /// </summary>
    public delegate void SwigDelegateDefaultedEntityModelVisitor_2(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_20(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_21(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_22(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_23(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_24(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_25(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_26(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_27(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3, System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_28(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3, System.IntPtr arg4);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_29(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_3(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_30(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_31(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_32(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_4(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_5(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_6(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_7(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2, System.IntPtr arg3);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_8(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    public delegate void SwigDelegateDefaultedEntityModelVisitor_9(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr arg2);
    }
}
