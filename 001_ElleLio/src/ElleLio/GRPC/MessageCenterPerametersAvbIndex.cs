/*
 * Holds two unsigned integer fields as a Protocol Buffers message and converts them to and from
 * the wire format. Under proto3 rules a zero value counts as unset: it is not written, not counted
 * in the size, not hashed, and not copied by a merge. Parsing reads tags in a loop, fills the
 * known fields, and keeps any other fields in an unknown-field set so they are written back out
 * again. The shared Parser builds empty instances, and Descriptor looks up this type's metadata by
 * its position in the generated reflection class.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace ElleLio.GRPC {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MessageCenterPerametersAvbIndex : pb::IMessage<MessageCenterPerametersAvbIndex>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Stays null until a field with an unrecognised tag is parsed or merged in; every method that
    /// uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "AvbInterfaceIndex" field.</summary>
    public const int AvbInterfaceIndexFieldNumber = 1;
    private uint avbInterfaceIndex_;

    /// <summary>Field number for the "UniqueIdentifier" field.</summary>
    public const int UniqueIdentifierFieldNumber = 2;
    private ulong uniqueIdentifier_;

    private static readonly pb::MessageParser<MessageCenterPerametersAvbIndex> _parser = new pb::MessageParser<MessageCenterPerametersAvbIndex>(() => new MessageCenterPerametersAvbIndex());

    public static pb::MessageParser<MessageCenterPerametersAvbIndex> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by index, so it depends on the order of message types in the
      // reflection descriptor.
      get { return global::ElleLio.GRPC.MessageCenterReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MessageCenterPerametersAvbIndex() {
    }

    public MessageCenterPerametersAvbIndex(MessageCenterPerametersAvbIndex other) : this() {
      avbInterfaceIndex_ = other.avbInterfaceIndex_;
      uniqueIdentifier_ = other.uniqueIdentifier_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MessageCenterPerametersAvbIndex Clone() {
      return new MessageCenterPerametersAvbIndex(this);
    }

    public uint AvbInterfaceIndex {
      get { return avbInterfaceIndex_; }
      set {
        avbInterfaceIndex_ = value;
      }
    }

    public ulong UniqueIdentifier {
      get { return uniqueIdentifier_; }
      set {
        uniqueIdentifier_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MessageCenterPerametersAvbIndex);
    }

    public bool Equals(MessageCenterPerametersAvbIndex other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AvbInterfaceIndex != other.AvbInterfaceIndex) return false;
      if (UniqueIdentifier != other.UniqueIdentifier) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped so that a default value and an unset field give the same hash,
      // matching Equals.
      if (AvbInterfaceIndex != 0) hash ^= AvbInterfaceIndex.GetHashCode();
      if (UniqueIdentifier != 0UL) hash ^= UniqueIdentifier.GetHashCode();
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
      if (AvbInterfaceIndex != 0) {
        // Tag 8 is field 1 shifted left by three bits, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt32(AvbInterfaceIndex);
      }
      if (UniqueIdentifier != 0UL) {
        // Tag 16 is field 2 with wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteUInt64(UniqueIdentifier);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (AvbInterfaceIndex != 0) {
        // One byte for the tag plus the varint length; for example, a value of 300 needs 2 varint
        // bytes, so the field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvbInterfaceIndex);
      }
      if (UniqueIdentifier != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(UniqueIdentifier);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MessageCenterPerametersAvbIndex other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot clear a value already set here, because zero means unset in proto3.
      if (other.AvbInterfaceIndex != 0) {
        AvbInterfaceIndex = other.AvbInterfaceIndex;
      }
      if (other.UniqueIdentifier != 0UL) {
        UniqueIdentifier = other.UniqueIdentifier;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Wire type 4 marks the end of a group, so parsing of this message stops there when it
            // is nested as a group.
            if ((tag & 7) == 4) {
              return;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            AvbInterfaceIndex = input.ReadUInt32();
            break;
          }
          case 16: {
            UniqueIdentifier = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
