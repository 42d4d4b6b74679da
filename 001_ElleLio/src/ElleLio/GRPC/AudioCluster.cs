/*
 * Holds one protobuf message with three fields (an unsigned Index, a DefaultName string and an
 * unsigned AvbDescriptorIndex) and converts it to and from the protobuf binary wire format.
 * Parsing goes through the static Parser or MergeFrom(CodedInputStream), which both reach
 * InternalMergeFrom. Serializing goes through WriteTo, which reaches InternalWriteTo, and
 * CalculateSize must skip the same default-valued fields that the writer skips. Any tags the
 * message does not recognize are kept in _unknownFields, so they survive a read-then-write round
 * trip and take part in Equals and GetHashCode.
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
  public sealed class AudioCluster : pb::IMessage<AudioCluster>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse creates an empty instance with this factory and fills it through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<AudioCluster> _parser = new pb::MessageParser<AudioCluster>(() => new AudioCluster());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in, which is why every use checks
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "protoc output")]
    public static pb::MessageParser<AudioCluster> Parser { get { return _parser; } }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "protoc output")]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in ControllerCommonReflection's message list, so reordering messages
      // there would make this index point at another message type.
      get { return ControllerCommonReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AudioCluster() {
    }

    public AudioCluster(AudioCluster other) : this() {
      index_ = other.index_;
      defaultName_ = other.defaultName_;
      avbDescriptorIndex_ = other.avbDescriptorIndex_;
      // The unknown-field set is cloned rather than shared, so changing the copy's unknown data
      // cannot alter the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AudioCluster Clone() {
      return new AudioCluster(this);
    }

    #region Properties
    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    private uint index_;
    public uint Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "default_name" field.</summary>
    public const int DefaultNameFieldNumber = 2;
    private string defaultName_ = "";
    public string DefaultName {
      get { return defaultName_; }
      set {
        // Null is rejected here, and the empty string is the default value, which is never written
        // to the wire.
        defaultName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "avb_descriptor_index" field.</summary>
    public const int AvbDescriptorIndexFieldNumber = 3;
    private uint avbDescriptorIndex_;
    public uint AvbDescriptorIndex {
      get { return avbDescriptorIndex_; }
      set {
        avbDescriptorIndex_ = value;
      }
    }

    #endregion

    public int CalculateSize()
    {
      // Fields at their default of 0 or "" add nothing. Each present field costs one tag byte plus
      // its payload. For example, Index 300 takes 1 + 2 varint bytes, which is 3.
      int size = 0;
      unchecked {
        if (Index != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
        }
        if (DefaultName.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(DefaultName);
        }
        if (AvbDescriptorIndex != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvbDescriptorIndex);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
      }
      return size;
    }

    /// <summary>
    /// This method is part of an implementation detail of the protocol buffers library.
    /// Users of the library should never need to call it directly.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
      if (Index != 0) {
        // Tag 8 is field 1 shifted left by three with wire type 0, which is a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(Index);
      }
      if (DefaultName.Length != 0) {
        // Tag 18 is field 2 shifted left by three with wire type 2, which is length-delimited.
        output.WriteRawTag(18);
        output.WriteString(DefaultName);
      }
      if (AvbDescriptorIndex != 0) {
        // Tag 24 is field 3 shifted left by three with wire type 0, and its skip rule must stay in
        // step with CalculateSize.
        output.WriteRawTag(24);
        output.WriteUInt32(AvbDescriptorIndex);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #region Equals

    public override bool Equals(object other) {
      return Equals(other as AudioCluster);
    }

    public bool Equals(AudioCluster other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (DefaultName != other.DefaultName) return false;
      if (AvbDescriptorIndex != other.AvbDescriptorIndex) return false;
      // Unknown fields count toward equality, so two messages with the same known fields but
      // different unknown data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Defaults are skipped before XOR-ing, so equal messages still produce equal hashes.
      int hash = 1;
      unchecked {
        if (Index != 0) hash ^= Index.GetHashCode();
        if (DefaultName.Length != 0) hash ^= DefaultName.GetHashCode();
        if (AvbDescriptorIndex != 0) hash ^= AvbDescriptorIndex.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    public void MergeFrom(AudioCluster other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this message's fields, so a 0 or "" in other can never
      // clear a value that is already set.
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.DefaultName.Length != 0) {
        DefaultName = other.DefaultName;
      }
      if (other.AvbDescriptorIndex != 0) {
        AvbDescriptorIndex = other.AvbDescriptorIndex;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 marks the end of a group, and returning here stops the read at the end of an
        // enclosing group.
        if ((tag & 7) == 4) {
          return;
        }
        switch(tag) {
          default:
            // Unrecognized tags are stored rather than rejected, so newer senders' fields pass
            // through unharmed.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a field appears more than once in the input, the last value read replaces the
            // earlier ones.
            Index = input.ReadUInt32();
            break;
          }
          case 18: {
            DefaultName = input.ReadString();
            break;
          }
          case 24: {
            AvbDescriptorIndex = input.ReadUInt32();
            break;
          }
        }
      }
    }

    #endregion
  }

  #endregion

}

#endregion Designer generated code
