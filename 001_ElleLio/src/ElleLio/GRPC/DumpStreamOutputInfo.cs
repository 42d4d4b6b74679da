/*
 * Holds three unsigned values as a protobuf message: a 64-bit current format, a 32-bit interface
 * index and a list of redundant indexes. The message can be copied, compared, hashed, sized,
 * written and read. Writing runs from WriteTo into InternalWriteTo, and reading runs from
 * MergeFrom(CodedInputStream) into InternalMergeFrom, both keyed on field numbers 1, 2 and 3. A
 * scalar equal to zero is left off the wire, so CalculateSize and InternalWriteTo must apply the
 * same zero checks or the computed length would not match the bytes written. Fields with tags that
 * are not recognised are kept in _unknownFields and written back out.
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
  public sealed class DumpStreamOutputInfo : pb::IMessage<DumpStreamOutputInfo>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<DumpStreamOutputInfo> _parser = new pb::MessageParser<DumpStreamOutputInfo>(() => new DumpStreamOutputInfo());
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<DumpStreamOutputInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 71 is this message's position in ControllerReflection.Descriptor.MessageTypes; if
      // that list were reordered, this would return another message's descriptor.
      get { return global::ElleLio.GRPC.ControllerReflection.Descriptor.MessageTypes[71]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DumpStreamOutputInfo() {
    }

    public DumpStreamOutputInfo(DumpStreamOutputInfo other) : this() {
      currentFormat_ = other.currentFormat_;
      avbInterfaceIndex_ = other.avbInterfaceIndex_;
      // The list is cloned so the copy and the source do not share one RepeatedField; the scalars
      // are value types and copy directly.
      redundantIndexes_ = other.redundantIndexes_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DumpStreamOutputInfo Clone() {
      return new DumpStreamOutputInfo(this);
    }

    /// <summary>Field number for the "currentFormat" field.</summary>
    public const int CurrentFormatFieldNumber = 1;
    private ulong currentFormat_;
    public ulong CurrentFormat {
      get { return currentFormat_; }
      set {
        currentFormat_ = value;
      }
    }

    /// <summary>Field number for the "avbInterfaceIndex" field.</summary>
    public const int AvbInterfaceIndexFieldNumber = 2;
    private uint avbInterfaceIndex_;
    public uint AvbInterfaceIndex {
      get { return avbInterfaceIndex_; }
      set {
        avbInterfaceIndex_ = value;
      }
    }

    /// <summary>Field number for the "redundantIndexes" field.</summary>
    public const int RedundantIndexesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), so the list is written packed as one
    /// length-delimited block holding all its values.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_redundantIndexes_codec
        = pb::FieldCodec.ForUInt32(26);
    private readonly pbc::RepeatedField<uint> redundantIndexes_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> RedundantIndexes {
      get { return redundantIndexes_; }
    }

    public override bool Equals(object other) {
      return Equals(other as DumpStreamOutputInfo);
    }

    public bool Equals(DumpStreamOutputInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentFormat != other.CurrentFormat) return false;
      if (AvbInterfaceIndex != other.AvbInterfaceIndex) return false;
      if(!redundantIndexes_.Equals(other.redundantIndexes_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero scalars are skipped here just as they are skipped on the wire, so a field set to zero
      // hashes the same as one never set.
      if (CurrentFormat != 0UL) hash ^= CurrentFormat.GetHashCode();
      if (AvbInterfaceIndex != 0) hash ^= AvbInterfaceIndex.GetHashCode();
      hash ^= redundantIndexes_.GetHashCode();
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
      if (CurrentFormat != 0UL) {
        // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint; the tag fits in one byte,
        // which is the 1 added for this field in CalculateSize.
        output.WriteRawTag(8);
        output.WriteUInt64(CurrentFormat);
      }
      if (AvbInterfaceIndex != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(AvbInterfaceIndex);
      }
      redundantIndexes_.WriteTo(ref output, _repeated_redundantIndexes_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CurrentFormat != 0UL) {
        // For example, CurrentFormat = 300 encodes as a two-byte varint, so this adds 1 + 2 = 3
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CurrentFormat);
      }
      if (AvbInterfaceIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvbInterfaceIndex);
      }
      size += redundantIndexes_.CalculateSize(_repeated_redundantIndexes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(DumpStreamOutputInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so merging never resets a nonzero value here back to
      // zero; the list below is appended to, not replaced.
      if (other.CurrentFormat != 0UL) {
        CurrentFormat = other.CurrentFormat;
      }
      if (other.AvbInterfaceIndex != 0) {
        AvbInterfaceIndex = other.AvbInterfaceIndex;
      }
      redundantIndexes_.Add(other.redundantIndexes_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 marks the end of a group, so reading stops here and the caller deals with
        // the closing tag.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            CurrentFormat = input.ReadUInt64();
            break;
          }
          case 16: {
            AvbInterfaceIndex = input.ReadUInt32();
            break;
          }
          // Tag 26 (packed) and tag 24 (field 3 as a varint, one value per tag) are both accepted,
          // so data written either way ends up in the same list.
          case 26:
          case 24: {
            redundantIndexes_.AddEntriesFrom(ref input, _repeated_redundantIndexes_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
