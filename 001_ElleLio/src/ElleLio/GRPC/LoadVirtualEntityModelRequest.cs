/*
 * Holds one protobuf message made of a byte payload, a configuration index, an entity name, an
 * entity count and a start index. It supports copying, merging, equality, hashing and binary
 * reading and writing. Parsing goes from Parser through MergeFrom to InternalMergeFrom, and
 * writing goes from WriteTo to InternalWriteTo. CalculateSize must give the same byte count that
 * InternalWriteTo writes. Field presence is tracked in three ways: content and configurationIndex
 * count as absent when they are empty or zero, entityName when it is null, and the two counters
 * through bits in _hasBits0.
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
public sealed class LoadVirtualEntityModelRequest : pb::IMessage<LoadVirtualEntityModelRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// The parser builds an empty instance with this factory and then fills it through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<LoadVirtualEntityModelRequest> _parser = new pb::MessageParser<LoadVirtualEntityModelRequest>(() => new LoadVirtualEntityModelRequest());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks numberOfEntities as set and bit 2 marks startIndex as set; entityName tracks its
  /// presence by being null or not instead.
  /// </summary>
  private int _hasBits0;
  public static pb::MessageParser<LoadVirtualEntityModelRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position in the file's list of message types.
    get { return global::ElleLio.GRPC.ControllerReflection.Descriptor.MessageTypes[20]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public LoadVirtualEntityModelRequest() {
  }

  /// <summary>
  /// Copies _hasBits0 so the copy keeps the same presence state. ByteString and string are
  /// immutable, so their references are shared, while the unknown-field set is cloned so the two
  /// messages don't share it.
  /// </summary>
  public LoadVirtualEntityModelRequest(LoadVirtualEntityModelRequest other) : this() {
    _hasBits0 = other._hasBits0;
    content_ = other.content_;
    configurationIndex_ = other.configurationIndex_;
    entityName_ = other.entityName_;
    numberOfEntities_ = other.numberOfEntities_;
    startIndex_ = other.startIndex_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public LoadVirtualEntityModelRequest Clone() {
    return new LoadVirtualEntityModelRequest(this);
  }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 1;
  private pb::ByteString content_ = pb::ByteString.Empty;
  public pb::ByteString Content {
    get { return content_; }
    set {
      // Null is rejected, so content_ is never null; an empty value counts as unset.
      content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "configurationIndex" field.</summary>
  public const int ConfigurationIndexFieldNumber = 2;
  private uint configurationIndex_;
  public uint ConfigurationIndex {
    get { return configurationIndex_; }
    set {
      configurationIndex_ = value;
    }
  }

  /// <summary>Field number for the "entityName" field.</summary>
  public const int EntityNameFieldNumber = 3;
  private static readonly string EntityNameDefaultValue = "";

  private string entityName_;
  public string EntityName {
    // A null field means unset, and callers get "" in that case. HasEntityName is what tells an
    // explicitly set "" apart from an unset field.
    get { return entityName_ ?? EntityNameDefaultValue; }
    set {
      entityName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "entityName" field is set</summary>
  public bool HasEntityName {
    get { return entityName_ != null; }
  }
  /// <summary>Clears the value of the "entityName" field</summary>
  public void ClearEntityName() {
    entityName_ = null;
  }

  /// <summary>Field number for the "numberOfEntities" field.</summary>
  public const int NumberOfEntitiesFieldNumber = 4;
  private static readonly uint NumberOfEntitiesDefaultValue = 0;

  private uint numberOfEntities_;
  public uint NumberOfEntities {
    // When bit 1 is clear this returns 0, even if numberOfEntities_ still holds an older value.
    get { if ((_hasBits0 & 1) != 0) { return numberOfEntities_; } else { return NumberOfEntitiesDefaultValue; } }
    set {
      _hasBits0 |= 1;
      numberOfEntities_ = value;
    }
  }
  /// <summary>Gets whether the "numberOfEntities" field is set</summary>
  public bool HasNumberOfEntities {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "numberOfEntities" field</summary>
  public void ClearNumberOfEntities() {
    // Only the presence bit is dropped; the stale value stays in the field but the getter hides
    // it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "startIndex" field.</summary>
  public const int StartIndexFieldNumber = 5;
  private static readonly uint StartIndexDefaultValue = 0;

  private uint startIndex_;
  public uint StartIndex {
    get { if ((_hasBits0 & 2) != 0) { return startIndex_; } else { return StartIndexDefaultValue; } }
    set {
      _hasBits0 |= 2;
      startIndex_ = value;
    }
  }
  /// <summary>Gets whether the "startIndex" field is set</summary>
  public bool HasStartIndex {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "startIndex" field</summary>
  public void ClearStartIndex() {
    _hasBits0 &= ~2;
  }

  public override bool Equals(object other) {
    return Equals(other as LoadVirtualEntityModelRequest);
  }

  public bool Equals(LoadVirtualEntityModelRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, so an unset optional field compares as its
    // default, "" or 0.
    if (Content != other.Content) return false;
    if (ConfigurationIndex != other.ConfigurationIndex) return false;
    if (EntityName != other.EntityName) return false;
    if (NumberOfEntities != other.NumberOfEntities) return false;
    if (StartIndex != other.StartIndex) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    // Each field that is not at its default or unset XORs its hash into the seed of 1.
    if (Content.Length != 0) hash ^= Content.GetHashCode();
    if (ConfigurationIndex != 0) hash ^= ConfigurationIndex.GetHashCode();
    if (HasEntityName) hash ^= EntityName.GetHashCode();
    if (HasNumberOfEntities) hash ^= NumberOfEntities.GetHashCode();
    if (HasStartIndex) hash ^= StartIndex.GetHashCode();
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
    // Each tag is the field number shifted left by 3, OR the wire type. For example, 10 is field 1
    // with type 2 (length-delimited) and 16 is field 2 with type 0 (varint). Optional fields are
    // written whenever they are set, even when their value is 0 or "".
    if (Content.Length != 0) {
      output.WriteRawTag(10);
      output.WriteBytes(Content);
    }
    if (ConfigurationIndex != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(ConfigurationIndex);
    }
    if (HasEntityName) {
      output.WriteRawTag(26);
      output.WriteString(EntityName);
    }
    if (HasNumberOfEntities) {
      output.WriteRawTag(32);
      output.WriteUInt32(NumberOfEntities);
    }
    if (HasStartIndex) {
      output.WriteRawTag(40);
      output.WriteUInt32(StartIndex);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Content.Length != 0) {
      // Every tag here is below 128, so it fits in one varint byte, which is the leading 1. For
      // example, ConfigurationIndex 300 takes 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Content);
    }
    if (ConfigurationIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ConfigurationIndex);
    }
    if (HasEntityName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EntityName);
    }
    if (HasNumberOfEntities) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumberOfEntities);
    }
    if (HasStartIndex) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartIndex);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Only the fields present in other overwrite this message. An empty Content or a zero
  /// ConfigurationIndex in other leaves the current values as they are.
  /// </summary>
  public void MergeFrom(LoadVirtualEntityModelRequest other) {
    if (other == null) {
      return;
    }
    if (other.Content.Length != 0) {
      Content = other.Content;
    }
    if (other.ConfigurationIndex != 0) {
      ConfigurationIndex = other.ConfigurationIndex;
    }
    if (other.HasEntityName) {
      EntityName = other.EntityName;
    }
    if (other.HasNumberOfEntities) {
      NumberOfEntities = other.NumberOfEntities;
    }
    if (other.HasStartIndex) {
      StartIndex = other.StartIndex;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, so parsing stops there when this message is read as
      // a group.
      if ((tag & 7) == 4) {
        return;
      }
      switch(tag) {
        default:
          // Unrecognized tags are kept here and written back out by InternalWriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          Content = input.ReadBytes();
          break;
        }
        case 16: {
          ConfigurationIndex = input.ReadUInt32();
          break;
        }
        case 26: {
          // If a field appears more than once in the input, each later value overwrites the
          // earlier one, so the last one wins.
          EntityName = input.ReadString();
          break;
        }
        case 32: {
          NumberOfEntities = input.ReadUInt32();
          break;
        }
        case 40: {
          StartIndex = input.ReadUInt32();
          break;
        }
      }
    }
  }
}
#endregion

}

#endregion Designer generated code
