/*
 * Holds a protocol buffers message with three fields: a 64-bit talker entity id (field 1), a
 * repeated list of 64-bit listener entity ids (field 2), and a map of 32-bit listener cluster to
 * talker cluster numbers (field 3). Parsing, size calculation, writing, merging, hashing and
 * equality are split into small static steps that share one signature. Each step assigns either
 * nextState, to pick the following step, or exitCode, to end the sequence and hand back its return
 * value. Steps that share a sequence pass data through ref parameters such as tag, size, hash and
 * talker.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ElleLio.GRPC {

  #region Messages

  /// <summary>
  /// A request to create a number of channel connections.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CreateChannelConnectionsRequest : pb::IMessage<CreateChannelConnectionsRequest>
      , pb::IMessage, global::System.IEquatable<CreateChannelConnectionsRequest>, pb::IDeepCloneable<CreateChannelConnectionsRequest>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser, created once in InitializeStatics from the MessageFactory singleton.
    /// </summary>
    private static pb::MessageParser<CreateChannelConnectionsRequest> _parser;
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged in, so every size, write
    /// and hash step checks it for null before use.
    /// </summary>
    pb::UnknownFieldSet _unknownFields;

    public const int TalkerEntityIdFieldNumber = 1;
    /// <summary>
    /// A value of zero is the proto3 default; the size, write, hash and merge sequences all leave
    /// the field out when it is zero.
    /// </summary>
    private ulong talkerEntityId_;
    
    public const int ListenersEntityIdFieldNumber = 2;
    private static pb::FieldCodec<ulong> _repeated_listenersEntityId_codec;
    /// <summary>
    /// Readonly, so merging appends to this list and does not replace it.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> listenersEntityId_;
    
    public const int ListenerClusterToTalkerClusterConnectionsFieldNumber = 3;
    private static pbc::MapField<uint, uint>.Codec _map_listenerClusterToTalkerClusterConnections_codec;
    /// <summary>
    /// Readonly as well; merging copies entries into this map.
    /// </summary>
    private readonly pbc::MapField<uint, uint> listenerClusterToTalkerClusterConnections_;
    static nint[] stateTable;

    /// <summary>
    /// Returns the live map instance and not a copy, so callers that change it change the message.
    /// </summary>
    static pbc::MapField<uint, uint> GetConnectionsMap(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message) {
      pbc::MapField<uint, uint> map = message.listenerClusterToTalkerClusterConnections_;
      exitCode = 0;
      return map;
    }

    /// <summary>
    /// Used when the talker id is zero, so it adds only the list, map and unknown-field sizes to
    /// the running size. The returned int is a placeholder; the total travels in size.
    /// </summary>
    static int AddRepeatedFieldSizes(ref int nextState, ref int exitCode, ref int reserved, ref int size, CreateChannelConnectionsRequest message) {
      int total = size + message.listenersEntityId_.CalculateSize(_repeated_listenersEntityId_codec);
      size = total;
      total = size + message.listenerClusterToTalkerClusterConnections_.CalculateSize(_map_listenerClusterToTalkerClusterConnections_codec);
      size = total;
      int branch;
      if (message._unknownFields != null) branch = 0;
      else {
         branch = 1;
      }
      // With unknown fields present, branch 0 gives state 37; with none, branch 1 gives 38.
      int target = branch * 1 + 37;
      nextState = target;
      int value = default;
      return value;
    }

    /// <summary>
    /// Produces an independent message through the copy constructor.
    /// </summary>
    static CreateChannelConnectionsRequest CloneMessage(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message) {
      CreateChannelConnectionsRequest clone = new CreateChannelConnectionsRequest(message);
      exitCode = 0;
      return clone;
    }

    /// <summary>
    /// Always moves to state 54.
    /// </summary>
    static void BeginParse(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      nextState = 54;
    }

    /// <summary>
    /// Must run before any parse or size step, because those read the parser and codecs set here.
    /// </summary>
    static void InitializeStatics(ref int nextState, ref int exitCode, ref int reserved) {
      _parser = new pb::MessageParser<CreateChannelConnectionsRequest>(MessageFactory.Instance.Create);
      // Tag 18 is field 2 with wire type 2 (length-delimited), so the list is written packed.
      _repeated_listenersEntityId_codec = pb::FieldCodec.ForUInt64(18);
      // Map entries use tag 26 (field 3, length-delimited), with key tag 8 and value tag 16 inside
      // each entry; both default to 0.
      _map_listenerClusterToTalkerClusterConnections_codec = new pbc::MapField<uint, uint>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForUInt32(16, 0), 26);
      exitCode = 0;
    }

    /// <summary>
    /// Ends the sequence at once and does nothing.
    /// </summary>
    static void SkipParseStep(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      exitCode = 0;
    }

    /// <summary>
    /// Used when the talker id is non-zero. For a talker of 300, the varint takes 2 bytes and the
    /// tag 1 byte, so 3 is added before the list and map sizes.
    /// </summary>
    static int AddAllFieldSizes(ref int nextState, ref int exitCode, ref int reserved, ref int size, CreateChannelConnectionsRequest message) {
      int total = size + (1 + pb::CodedOutputStream.ComputeUInt64Size(message.TalkerEntityId));
      size = total;
      total = size + message.listenersEntityId_.CalculateSize(_repeated_listenersEntityId_codec);
      size = total;
      total = size + message.listenerClusterToTalkerClusterConnections_.CalculateSize(_map_listenerClusterToTalkerClusterConnections_codec);
      size = total;
      int branch;
      if (message._unknownFields != null) branch = 0;
      else {
         branch = 1;
      }
      // Sends the sequence to 37 when unknown fields exist and to 38 otherwise, matching
      // AddRepeatedFieldSizes.
      int target = branch * 1 + 37;
      nextState = target;
      int value = default;
      return value;
    }

    static ulong GetTalkerEntityId(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message) {
      ulong value = message.talkerEntityId_;
      exitCode = 0;
      return value;
    }

    /// <summary>
    /// Starts size calculation at 0 and branches on the talker id: non-zero goes to state 35, zero
    /// goes to 36.
    /// </summary>
    static int BeginCalculateSize(ref int nextState, ref int exitCode, ref int reserved, ref int size, CreateChannelConnectionsRequest message) {
      int total = 0;
      size = total;
      int branch;
      if (message.TalkerEntityId != 0UL) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * 1 + 35;
      nextState = target;
      int value = default;
      return value;
    }

    /// <summary>
    /// Tag 26 means a map entry for field 3; it gives state 57, and any other tag gives 54.
    /// </summary>
    static void CheckMapTag(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      int target = (tag == 26u ? 1 : 0) * 3 + 54;
      nextState = target;
    }

    /// <summary>
    /// WriteRawMessage writes the fields with no length prefix in front.
    /// </summary>
    static void WriteToStream(ref int nextState, ref int exitCode, ref int reserved, pb::CodedOutputStream output, CreateChannelConnectionsRequest message) {
      output.WriteRawMessage(message);
      exitCode = 0;
    }

    /// <summary>
    /// Checks for reference identity first, so comparing a message with itself skips every field
    /// comparison.
    /// </summary>
    static bool CheckSameReference(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      // Same reference: (1 - 1) * -1 + 14 = 14. Different: (0 - 1) * -1 + 14 = 15.
      int target = (((object)message == (object)other ? 1 : 0) + -1) * -1 * 1 + 14;
      nextState = target;
      bool result = default;
      return result;
    }

    /// <summary>
    /// One of four identical steps that end an equality test with false; each is reached from a
    /// different failed comparison.
    /// </summary>
    static bool NotEqualResult1(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      bool result = false;
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Tag 8 (field 1, varint) was matched, so one 64-bit varint is read and the sequence moves to
    /// state 58.
    /// </summary>
    static void ReadTalkerEntityId(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      message.TalkerEntityId = input.ReadUInt64();
      nextState = 58;
    }

    /// <summary>
    /// Ends hashing and returns the value built up in hash.
    /// </summary>
    static int FinishHash(ref int nextState, ref int exitCode, ref int reserved, ref int hash, ref ulong talker, CreateChannelConnectionsRequest message) {
      int result = hash;
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Splits tags into two groups: above 16 gives state 52, 16 or below gives 49.
    /// </summary>
    static void CheckTagAbove16(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      int target = (tag > 16u ? 1 : 0) * 3 + 49;
      nextState = target;
    }

    /// <summary>
    /// Returns the live list, so callers that add to it change the message.
    /// </summary>
    static pbc::RepeatedField<ulong> GetListenersEntityId(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message) {
      pbc::RepeatedField<ulong> list = message.listenersEntityId_;
      exitCode = 0;
      return list;
    }

    /// <summary>
    /// AddEntriesFrom with this codec reads both the packed and the unpacked encodings, which is
    /// why tags 16 and 18 both lead to state 56.
    /// </summary>
    static void ReadListenersEntityId(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      message.listenersEntityId_.AddEntriesFrom(ref input, _repeated_listenersEntityId_codec);
      nextState = 58;
    }

    /// <summary>
    /// Ends size calculation and returns the total gathered in size.
    /// </summary>
    static int FinishSize(ref int nextState, ref int exitCode, ref int reserved, ref int size, CreateChannelConnectionsRequest message) {
      int result = size;
      exitCode = 0;
      return result;
    }

    static bool NotEqualResult2(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      bool result = false;
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Tag 18 (packed listeners) gives state 56; any other tag falls through to 53.
    /// </summary>
    static void CheckListenersTag(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      int target = (tag == 18u ? 1 : 0) * 3 + 53;
      nextState = target;
    }

    /// <summary>
    /// Ends a merge sequence without copying anything.
    /// </summary>
    static void SkipMergeStep(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest source, CreateChannelConnectionsRequest target) {
      exitCode = 0;
    }

    /// <summary>
    /// object.Equals counts two null sets as equal and a null paired with a non-null set as not
    /// equal.
    /// </summary>
    static bool CompareUnknownFields(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      bool result = object.Equals(other._unknownFields, message._unknownFields);
      exitCode = 0;
      return result;
    }

    static void CheckTalkerTag(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      // Tag 8 gives 1 * 5 + 50 = 55; any other tag gives 50.
      int target = (tag == 8u ? 1 : 0) * 5 + 50;
      nextState = target;
    }

    static void CheckTag16(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      // Tag 16 is field 2 sent as a single unpacked varint; it also targets 56, the same state as
      // tag 18.
      int target = (tag == 16u ? 1 : 0) * 5 + 51;
      nextState = target;
    }

    /// <summary>
    /// A tag of 0 marks the end of input for this message.
    /// </summary>
    static void ReadNextTag(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      uint read = input.ReadTag();
      uint value = read;
      tag = value;
      int branch;
      if (read == 0u) branch = 0;
      else {
         branch = 1;
      }
      // End of input: 0 * -13 + 59 = 59. Any other tag: 1 * -13 + 59 = 46, where tag dispatch
      // begins.
      int target = branch * -13 + 59;
      nextState = target;
    }

    static void SkipWriteStep(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, ref pb::WriteContext output) {
      exitCode = 0;
    }

    /// <summary>
    /// Only a non-zero source talker id overwrites the target: non-zero gives state 42, zero gives
    /// 43.
    /// </summary>
    static void CheckMergeTalker(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest source, CreateChannelConnectionsRequest target) {
      int branch;
      if (source.TalkerEntityId != 0UL) branch = 0;
      else {
         branch = 1;
      }
      int state = branch * 1 + 42;
      nextState = state;
    }

    /// <summary>
    /// Moves to state 58, the same state every field reader uses after it finishes.
    /// </summary>
    static void EndParseStep(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      nextState = 58;
    }

    static void SkipMapParseStep(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      exitCode = 0;
    }

    /// <summary>
    /// Keeps the bytes of fields this message does not define, so writing the message again sends
    /// them back out.
    /// </summary>
    static void ReadUnknownField(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      message._unknownFields = pb::UnknownFieldSet.MergeFieldFrom(message._unknownFields, ref input);
      nextState = 58;
    }

    /// <summary>
    /// Used when the source talker id is zero, so the target keeps its own talker id.
    /// </summary>
    static void MergeCollections(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest source, CreateChannelConnectionsRequest target) {
      // Appends the source ids after any ids the target already holds; duplicates are kept.
      target.listenersEntityId_.Add(source.listenersEntityId_);
      // MergeFrom overwrites target entries that share a key with a source entry and adds the
      // rest.
      target.listenerClusterToTalkerClusterConnections_.MergeFrom(source.listenerClusterToTalkerClusterConnections_);
      target._unknownFields = pb::UnknownFieldSet.MergeFrom(target._unknownFields, source._unknownFields);
      exitCode = 0;
    }

    /// <summary>
    /// Unlike most steps, this one sets exitCode to 2.
    /// </summary>
    static pb::MessageParser<CreateChannelConnectionsRequest> GetParser(ref int nextState, ref int exitCode, ref int reserved) {
      pb::MessageParser<CreateChannelConnectionsRequest> parser = _parser;
      exitCode = 2;
      return parser;
    }

    /// <summary>
    /// Reached only when unknown fields are non-null; it adds their size and ends the sequence.
    /// </summary>
    static int AddUnknownFieldsSize(ref int nextState, ref int exitCode, ref int reserved, ref int size, CreateChannelConnectionsRequest message) {
      int total = size + message._unknownFields.CalculateSize();
      size = total;
      int result = size;
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Reads the map entry and then the next tag, using the same 59/46 branch as ReadNextTag.
    /// </summary>
    static void ReadConnectionsAndNextTag(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      message.listenerClusterToTalkerClusterConnections_.AddEntriesFrom(ref input, _map_listenerClusterToTalkerClusterConnections_codec);
      uint read = input.ReadTag();
      uint value = read;
      tag = value;
      int branch;
      if (read == 0u) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * -13 + 59;
      nextState = target;
    }

    /// <summary>
    /// A null source gives state 40 and a non-null source gives 41.
    /// </summary>
    static void CheckMergeSource(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest source, CreateChannelConnectionsRequest target) {
      int branch;
      if (source == null) branch = 0;
      else {
         branch = 1;
      }
      int state = branch * 1 + 40;
      nextState = state;
    }

    /// <summary>
    /// Writes the unknown fields after the defined fields, so they come last on the wire.
    /// </summary>
    static void WriteUnknownFields(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, ref pb::WriteContext output) {
      message._unknownFields.WriteTo(ref output);
      exitCode = 0;
    }

    /// <summary>
    /// Equal talker ids give state 17 and different ones give 16.
    /// </summary>
    static bool CompareTalkerEntityId(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      int target = (other.TalkerEntityId == message.TalkerEntityId ? 1 : 0) * 1 + 16;
      nextState = target;
      bool result = default;
      return result;
    }

    /// <summary>
    /// Folds the unknown fields into the hash with XOR and ends hashing.
    /// </summary>
    static int HashUnknownFields(ref int nextState, ref int exitCode, ref int reserved, ref int hash, ref ulong talker, CreateChannelConnectionsRequest message) {
      int value = hash ^ message._unknownFields.GetHashCode();
      hash = value;
      int result = hash;
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Used when the talker id is zero, so the talker is left out of the hash, just as it is left
    /// off the wire.
    /// </summary>
    static int HashCollections(ref int nextState, ref int exitCode, ref int reserved, ref int hash, ref ulong talker, CreateChannelConnectionsRequest message) {
      int value = hash ^ message.listenersEntityId_.GetHashCode();
      hash = value;
      value = hash ^ message.ListenerClusterToTalkerClusterConnections.GetHashCode();
      hash = value;
      int branch;
      if (message._unknownFields != null) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * 1 + 25;
      nextState = target;
      int result = default;
      return result;
    }

    /// <summary>
    /// Looks up the descriptor at position 26 of the message types in ControllerReflection.
    /// </summary>
    static pbr::MessageDescriptor GetMessageDescriptor(ref int nextState, ref int exitCode, ref int reserved) {
      pbr::MessageDescriptor descriptor = global::ElleLio.GRPC.ControllerReflection.Descriptor.MessageTypes[26];
      exitCode = 0;
      return descriptor;
    }

    /// <summary>
    /// Write step for a zero talker id: only the list and map are written, then 32 or 33 is picked
    /// by whether unknown fields exist.
    /// </summary>
    static void WriteCollections(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, ref pb::WriteContext output) {
      message.listenersEntityId_.WriteTo(ref output, _repeated_listenersEntityId_codec);
      message.listenerClusterToTalkerClusterConnections_.WriteTo(ref output, _map_listenerClusterToTalkerClusterConnections_codec);
      int branch;
      if (message._unknownFields != null) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * 1 + 32;
      nextState = target;
    }

    /// <summary>
    /// Stores the value directly; it does no validation.
    /// </summary>
    static void SetTalkerEntityId(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, ulong value) {
      message.talkerEntityId_ = value;
      exitCode = 0;
    }

    /// <summary>
    /// RepeatedField.Equals compares the elements in order. A match gives state 19 and a mismatch
    /// gives 18.
    /// </summary>
    static bool CompareListenersEntityId(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      int target = (other.listenersEntityId_.Equals(message.listenersEntityId_) ? 1 : 0) * 1 + 18;
      nextState = target;
      bool result = default;
      return result;
    }

    /// <summary>
    /// A matching map gives state 21 and a mismatch gives 20.
    /// </summary>
    static bool CompareConnections(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      int target = (other.ListenerClusterToTalkerClusterConnections.Equals(message.ListenerClusterToTalkerClusterConnections) ? 1 : 0) * 1 + 20;
      nextState = target;
      bool result = default;
      return result;
    }

    static bool NotEqualResult3(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      bool result = false;
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Stores the talker id in the ref talker, then XORs its hash, the list hash and the map hash
    /// into the running value that BeginHash seeded with 1.
    /// </summary>
    static int HashAllFields(ref int nextState, ref int exitCode, ref int reserved, ref int hash, ref ulong talker, CreateChannelConnectionsRequest message) {
      int current = hash;
      ulong value = message.TalkerEntityId;
      talker = value;
      int combined = current ^ talker.GetHashCode();
      hash = combined;
      combined = hash ^ message.listenersEntityId_.GetHashCode();
      hash = combined;
      combined = hash ^ message.ListenerClusterToTalkerClusterConnections.GetHashCode();
      hash = combined;
      int branch;
      if (message._unknownFields != null) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * 1 + 25;
      nextState = target;
      int result = default;
      return result;
    }

    /// <summary>
    /// The null test reads the other argument as the equality target. Null moves to state 12,
    /// non-null to state 13.
    /// </summary>
    static bool CheckOtherNull(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      int branch;
      if (other == null) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * 1 + 12;
      nextState = target;
      bool result = default;
      return result;
    }

    /// <summary>
    /// Reached once every field comparison has matched.
    /// </summary>
    static bool EqualResult(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      bool result = true;
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Seeds the hash with 1. A non-zero talker gives state 23 and a zero talker gives 24.
    /// </summary>
    static int BeginHash(ref int nextState, ref int exitCode, ref int reserved, ref int hash, ref ulong talker, CreateChannelConnectionsRequest message) {
      int initial = 1;
      hash = initial;
      int branch;
      if (message.TalkerEntityId != 0UL) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * 1 + 23;
      nextState = target;
      int result = default;
      return result;
    }

    static pbr::MessageDescriptor GetDescriptor(ref int nextState, ref int exitCode, ref int reserved) {
      pbr::MessageDescriptor descriptor = Descriptor;
      exitCode = 0;
      return descriptor;
    }

    /// <summary>
    /// Wire type 4 in the low three bits of a tag marks an end-group tag.
    /// </summary>
    static void CheckEndGroupTag(ref int nextState, ref int exitCode, ref int reserved, ref uint tag, CreateChannelConnectionsRequest message, ref pb::ParseContext input) {
      // End-group: (1 - 1) * -1 + 47 = 47. Any other wire type: (0 - 1) * -1 + 47 = 48.
      int target = (((tag & 7u) == 4u ? 1 : 0) + -1) * -1 * 1 + 47;
      nextState = target;
    }

    /// <summary>
    /// Writes raw tag 8 and then the talker varint, before the list and map, so fields go out in
    /// field-number order.
    /// </summary>
    static void WriteAllFields(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, ref pb::WriteContext output) {
      output.WriteRawTag(8);
      output.WriteUInt64(message.TalkerEntityId);
      message.listenersEntityId_.WriteTo(ref output, _repeated_listenersEntityId_codec);
      message.listenerClusterToTalkerClusterConnections_.WriteTo(ref output, _map_listenerClusterToTalkerClusterConnections_codec);
      int branch;
      if (message._unknownFields != null) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * 1 + 32;
      nextState = target;
    }

    /// <summary>
    /// ReadRawMessage fills this instance from the stream and does not create a new one.
    /// </summary>
    static void ReadFromStream(ref int nextState, ref int exitCode, ref int reserved, pb::CodedInputStream input, CreateChannelConnectionsRequest message) {
      input.ReadRawMessage(message);
      exitCode = 0;
    }

    /// <summary>
    /// Produces the JSON diagnostic text that DebuggerDisplay shows through ToString.
    /// </summary>
    static string FormatDiagnosticString(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message) {
      string text = pb::JsonFormatter.ToDiagnosticString(message);
      exitCode = 0;
      return text;
    }

    static bool NotEqualResult4(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, CreateChannelConnectionsRequest other) {
      bool result = false;
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Decides whether the talker field is written: non-zero gives state 30, zero gives 31.
    /// </summary>
    static void CheckWriteTalker(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, ref pb::WriteContext output) {
      int branch;
      if (message.TalkerEntityId != 0UL) branch = 0;
      else {
         branch = 1;
      }
      int target = branch * 1 + 30;
      nextState = target;
    }

    /// <summary>
    /// The as cast turns an object of any other type into null, so the typed Equals gets null for a
    /// mismatched type.
    /// </summary>
    static bool EqualsObject(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest message, object other) {
      bool result = message.Equals(other as CreateChannelConnectionsRequest);
      exitCode = 0;
      return result;
    }

    /// <summary>
    /// Used when the source talker id is non-zero; it copies that id over the target's, then
    /// appends and merges the collections.
    /// </summary>
    static void MergeAllFields(ref int nextState, ref int exitCode, ref int reserved, CreateChannelConnectionsRequest source, CreateChannelConnectionsRequest target) {
      target.TalkerEntityId = source.TalkerEntityId;
      target.listenersEntityId_.Add(source.listenersEntityId_);
      target.listenerClusterToTalkerClusterConnections_.MergeFrom(source.listenerClusterToTalkerClusterConnections_);
      target._unknownFields = pb::UnknownFieldSet.MergeFrom(target._unknownFields, source._unknownFields);
      exitCode = 0;
    }

    [global::System.Serializable]
    sealed partial class MessageFactory {
      /// <summary>
      /// The single factory instance, set by InitializeInstance; the shared parser takes it when it
      /// is built.
      /// </summary>
      public static CreateChannelConnectionsRequest.MessageFactory Instance;
      static nint[] stateTable;

      /// <summary>
      /// Creates an empty message, with a zero talker id and empty collections.
      /// </summary>
      static CreateChannelConnectionsRequest NewMessage(ref int nextState, ref int exitCode, ref int reserved) {
        CreateChannelConnectionsRequest message = new CreateChannelConnectionsRequest();
        exitCode = 0;
        return message;
      }

      /// <summary>
      /// Sets exitCode to 2, like GetParser.
      /// </summary>
      static void InitializeInstance(ref int nextState, ref int exitCode, ref int reserved) {
        Instance = new CreateChannelConnectionsRequest.MessageFactory();
        exitCode = 2;
      }
    }
  }
  #endregion

}
#endregion Designer generated code
