/*
 * Defines a protobuf message that carries a list of unsigned 64-bit entity IDs (field 1) and a
 * boolean flag (field 2), along with a set of unrecognized fields that is kept so they survive a
 * parse-and-write round trip. Copying, equality, hashing, sizing, writing and parsing all work
 * over these same three pieces of state. WriteTo hands off to InternalWriteTo, and
 * MergeFrom(CodedInputStream) hands off to InternalMergeFrom. CalculateSize must count exactly the
 * bytes InternalWriteTo emits. The flag is written only when true, so on the wire false and absent
 * look the same.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ElleLio.GRPC {

  /// <summary>
  /// Reset entity state request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ResetEntityStateRequest : pb::IMessage<ResetEntityStateRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that creates each new instance through the parameterless constructor before
    /// filling it from input.
    /// </summary>
    private static readonly pb::MessageParser<ResetEntityStateRequest> _parser = new pb::MessageParser<ResetEntityStateRequest>(() => new ResetEntityStateRequest());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, which is why hashing, sizing and
    /// writing check it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public static pb::MessageParser<ResetEntityStateRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in ControllerReflection's list of
      // message types.
      get { return global::ElleLio.GRPC.ControllerReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public ResetEntityStateRequest() {
      // OnConstruction is a partial hook, so if no other part of the class implements it the
      // compiler drops the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public ResetEntityStateRequest(ResetEntityStateRequest other) : this() {
      // Clones the list so the copy and the source never share one RepeatedField; the bool is
      // copied by value and the unknown fields are cloned as well.
      entityIdList_ = other.entityIdList_.Clone();
      resetEntityName_ = other.resetEntityName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public ResetEntityStateRequest Clone() {
      return new ResetEntityStateRequest(this);
    }

    /// <summary>
    /// field 1 - Repeated field containing entity IDs to reset.
    /// </summary>
    public const int EntityIdListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, meaning field 1 with the length-delimited wire type, so the
    /// IDs are written packed into one block.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_entityIdList_codec
        = pb::FieldCodec.ForUInt64(10);
    /// <summary>
    /// Readonly and never null, with no setter: callers add or remove IDs through the getter on
    /// this same instance.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> entityIdList_ = new pbc::RepeatedField<ulong>();
    /// <summary>
    /// field 1 - Repeated field containing entity IDs to reset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public pbc::RepeatedField<ulong> EntityIdList {
      get { return entityIdList_; }
    }

    /// <summary>
    /// field 2 - Flag indicating whether entity's name should be reset.
    /// </summary>
    public const int ResetEntityNameFieldNumber = 2;
    private bool resetEntityName_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public bool ResetEntityName {
      get { return resetEntityName_; }
      set {
        // Accepts any value; setting false makes the field count as absent for sizing, writing and
        // hashing.
        resetEntityName_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public override bool Equals(object other) {
      return Equals(other as ResetEntityStateRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public bool Equals(ResetEntityStateRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the elements in order, so [1,2] and [2,1] are not equal.
      if(!entityIdList_.Equals(other.entityIdList_)) return false;
      if (ResetEntityName != other.ResetEntityName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= entityIdList_.GetHashCode();
      // A false flag adds nothing to the hash, which keeps a default instance's hash the same as
      // one where the field was never set.
      if (ResetEntityName != false) hash ^= ResetEntityName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty list writes no bytes for field 1.
      entityIdList_.WriteTo(ref output, _repeated_entityIdList_codec);
      if (ResetEntityName != false) {
        // Tag 16 is (2 << 3) | 0, meaning field 2 with the varint wire type.
        output.WriteRawTag(16);
        output.WriteBool(ResetEntityName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public int CalculateSize() {
      int size = 0;
      size += entityIdList_.CalculateSize(_repeated_entityIdList_codec);
      if (ResetEntityName != false) {
        // One byte for tag 16 plus one byte for the encoded bool, giving 2.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public void MergeFrom(ResetEntityStateRequest other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging [1,2] into an existing [3] gives [3,1,2].
      entityIdList_.Add(other.entityIdList_);
      // Only a true value is copied over, so merging a message whose flag is false never clears a
      // flag that is already true here.
      if (other.ResetEntityName != false) {
        ResetEntityName = other.ResetEntityName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks an end-group tag; returning here stops parsing of this message at that
      // point.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not handled below is stored in _unknownFields instead of being dropped, so
            // it is written back out later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10:
          // Tag 10 is the packed form of field 1 and tag 8, which is (1 << 3) | 0, is a single
          // unpacked varint; both are accepted and append to the same list.
          case 8: {
            entityIdList_.AddEntriesFrom(ref input, _repeated_entityIdList_codec);
            break;
          }
          case 16: {
            // If field 2 appears more than once in the input, the last value read wins.
            ResetEntityName = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
