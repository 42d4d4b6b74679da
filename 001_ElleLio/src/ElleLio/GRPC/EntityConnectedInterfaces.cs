/*
 * Holds two lists of unsigned 32-bit values as a protobuf message, under field numbers 1 and 2,
 * and converts them to and from the protobuf wire format. Parsing enters through
 * MergeFrom(CodedInputStream) or the static Parser and ends in InternalMergeFrom. Writing goes
 * through WriteTo to InternalWriteTo, and CalculateSize gives the byte count of that same output.
 * Fields the reader does not recognise are kept in _unknownFields, then written back, compared,
 * hashed and cloned along with the lists.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ElleLio.GRPC {
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class EntityConnectedInterfaces : pb::IMessage<EntityConnectedInterfaces>
      , global::System.IEquatable<EntityConnectedInterfaces>
      , pb::IDeepCloneable<EntityConnectedInterfaces>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Set once in the static constructor, and each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<EntityConnectedInterfaces> _parser;
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<EntityConnectedInterfaces> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ElleLio.GRPC.ControllerReflection.Descriptor.MessageTypes[65]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "primaryController" field.</summary>
    public const int PrimaryControllerFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left by three, joined with wire type 2 (length-delimited). So the
    /// list is written packed: one tag, one byte length, then the varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_primaryController_codec
        = pb::FieldCodec.ForUInt32(10);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the contents in place but
    /// cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> primaryController_ = new pbc::RepeatedField<uint>();

    /// <summary>Field number for the "secondaryController" field.</summary>
    public const int SecondaryControllerFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so this list is also written packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_secondaryController_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> secondaryController_ = new pbc::RepeatedField<uint>();

    static EntityConnectedInterfaces() {
      _parser = new pb::MessageParser<EntityConnectedInterfaces>(() => new EntityConnectedInterfaces());
    }

    public EntityConnectedInterfaces() {
    }

    /// <summary>
    /// Clones both lists and the unknown fields, so changing the copy leaves the original
    /// untouched.
    /// </summary>
    public EntityConnectedInterfaces(EntityConnectedInterfaces other) : this() {
      primaryController_ = other.primaryController_.Clone();
      secondaryController_ = other.secondaryController_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EntityConnectedInterfaces Clone() {
      return new EntityConnectedInterfaces(this);
    }

    public pbc::RepeatedField<uint> PrimaryController {
      get { return primaryController_; }
    }

    public pbc::RepeatedField<uint> SecondaryController {
      get { return secondaryController_; }
    }

    public override bool Equals(object other) {
      return Equals(other as EntityConnectedInterfaces);
    }

    public bool Equals(EntityConnectedInterfaces other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the lengths and then each element in order, so [1,2] and
      // [2,1] are unequal.
      if (!primaryController_.Equals(other.primaryController_)) return false;
      if (!secondaryController_.Equals(other.secondaryController_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= primaryController_.GetHashCode();
      hash ^= secondaryController_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes field 1, then field 2, then the unknown fields. CalculateSize adds up the same
      // three parts, so both must change together.
      primaryController_.WriteTo(ref output, _repeated_primaryController_codec);
      secondaryController_.WriteTo(ref output, _repeated_secondaryController_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += primaryController_.CalculateSize(_repeated_primaryController_codec);
      size += secondaryController_.CalculateSize(_repeated_secondaryController_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends rather than replaces. For example, [1,2] merged with [3] gives [1,2,3]. A null
    /// argument changes nothing.
    /// </summary>
    public void MergeFrom(global::ElleLio.GRPC.EntityConnectedInterfaces other) {
      if (other == null) {
        return;
      }
      this.primaryController_.Add(other.primaryController_);
      this.secondaryController_.Add(other.secondaryController_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 is an end-group tag, so reading stops and the enclosing reader continues
        // from there. A tag of 0 means the input has ended.
        if ((tag & 7) == 4) {
          return;
        }
        switch(tag) {
          default: {
            // Any other tag, including unknown field numbers, is stored so that writing the
            // message again keeps it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          }
          // Accepts both the packed form (tag 10) and the single varint form (tag 8) of field 1.
          // AddEntriesFrom reads every value of a packed run, or one value otherwise.
          case 10:
          case 8: {
            primaryController_.AddEntriesFrom(ref input, _repeated_primaryController_codec);
            break;
          }
          // Same two encodings for field 2: tag 18 is packed and tag 16 is a single varint.
          case 18:
          case 16: {
            secondaryController_.AddEntriesFrom(ref input, _repeated_secondaryController_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}
#endregion Designer generated code
