/*
 * Implements a protobuf message carrying two 64-bit ids and two 32-bit cluster numbers, plus a set
 * of unknown fields, with steps for parsing, writing, sizing, hashing, equality, merging and
 * cloning. Each operation is broken into small static steps that share the message and a few ref
 * locals (hash, size, tag). A step either picks the next step by storing its number in state, or
 * ends the operation by setting exit. Field steps follow proto3 rules: a zero field is skipped
 * when writing, sizing, hashing and merging, fields are handled in number order 1 to 4, and
 * unknown fields come last. Parse steps read a tag, branch on its value, store the decoded value
 * through the public property, and use ParseUnknownField to keep other fields in the unknown-field
 * set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ElleLio.GRPC {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ChannelConnection : pb::IMessage<ChannelConnection>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser instance. It is null until InitializeParser assigns it, and GetParser returns
    /// whatever is stored at that moment.
    /// </summary>
    private static pb::MessageParser<ChannelConnection> _parser;
    /// <summary>
    /// Stays null until a parse or merge adds unknown data. The write, size and hash paths test for
    /// null before using it. Equality uses object.Equals, so two nulls compare equal.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Field 1 with varint wire type gives tag (1 &lt;&lt; 3) | 0 = 8. WriteListenerId writes this
    /// tag and CheckListenerIdTag matches it.
    /// </summary>
    public const int ListenerIdFieldNumber = 1;
    /// <summary>
    /// Backing store that GetListenerId and SetListenerId touch directly; the other steps go
    /// through the ListenerId property.
    /// </summary>
    private ulong listenerId_;

    /// <summary>
    /// Field 2 gives tag (2 &lt;&lt; 3) | 0 = 16, as written by WriteListenerCluster and matched by
    /// CheckListenerClusterTag.
    /// </summary>
    public const int ListenerClusterFieldNumber = 2;
    private uint listenerCluster_;

    /// <summary>
    /// Field 3 gives tag (3 &lt;&lt; 3) | 0 = 24, as written by WriteTalkerId and matched by
    /// CheckTalkerIdTag.
    /// </summary>
    public const int TalkerIdFieldNumber = 3;
    private ulong talkerId_;

    /// <summary>
    /// Field 4 gives tag (4 &lt;&lt; 3) | 0 = 32, as written by WriteTalkerCluster and matched by
    /// CheckTalkerClusterTag.
    /// </summary>
    public const int TalkerClusterFieldNumber = 4;
    private uint talkerCluster_;

    /// <summary>
    /// XORs the cluster into the running hash. uint.GetHashCode returns the value itself, so a hash
    /// of 1 and a cluster of 3 gives 2. It then picks 33 when TalkerId is nonzero and 34 otherwise,
    /// the same pair CheckTalkerIdForHash picks, so the TalkerId decision is reached whether or not
    /// the cluster was hashed. As in the other branch steps, the returned value is always default
    /// and the real result lives in hash.
    /// </summary>
    private static int HashListenerCluster(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int previous = hash;
      uint value = message.ListenerCluster;
      intValue = value;
      int combined = previous ^ intValue.GetHashCode();
      hash = combined;
      int branch;
      if (message.TalkerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 33;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Sets 89 without reading anything. The single-field parse steps move to the same state after
    /// storing their value.
    /// </summary>
    private static void ContinueParse(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      state = 89;
    }

    /// <summary>
    /// Adds one byte for tag 24 plus the varint length of the id. For example, TalkerId 300 needs
    /// two varint bytes, so size grows by 3. It then picks 59 or 60 on TalkerCluster, the same pair
    /// CheckTalkerClusterForSize picks.
    /// </summary>
    private static int AddTalkerIdSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int total = size + (1 + pb::CodedOutputStream.ComputeUInt64Size(message.TalkerId));
      size = total;
      int branch;
      if (message.TalkerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 59;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Picks 68 when the other message's cluster is nonzero and 69 otherwise. MergeListenerId
    /// chooses between the same two, so the cluster test follows the id test whether or not the id
    /// was copied.
    /// </summary>
    private static void CheckListenerClusterForMerge(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int branch;
      if (other.ListenerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 68;
      state = target;
    }

    /// <summary>
    /// Compares references through object casts, so no overloaded operator is involved. For the
    /// same instance, (1 - 1) * -1 = 0 gives 18. For different instances, (0 - 1) * -1 = 1 gives
    /// 19.
    /// </summary>
    private static bool CheckSameReference(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int target = (((object)other == (object)self ? 1 : 0) + -1) * -1 * 1 + 18;
      state = target;
      bool unused = default(bool);
      return unused;
    }

    /// <summary>
    /// Decodes a varint as ulong and stores it through the property.
    /// </summary>
    private static void ParseListenerId(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      message.ListenerId = input.ReadUInt64();
      state = 89;
    }

    /// <summary>
    /// Equal clusters give 23 and different ones give 22, so here the larger number is the match
    /// case.
    /// </summary>
    private static bool CompareListenerCluster(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int target = (self.ListenerCluster == other.ListenerCluster ? 1 : 0) * 1 + 22;
      state = target;
      bool unused = default(bool);
      return unused;
    }

    /// <summary>
    /// Writes tag byte 8 and then the id as a varint. It then picks 44 or 45 on ListenerCluster,
    /// the same pair as CheckListenerClusterForWrite.
    /// </summary>
    private static void WriteListenerId(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      output.WriteRawTag(8);
      output.WriteUInt64(message.ListenerId);
      int branch;
      if (message.ListenerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 44;
      state = target;
    }

    /// <summary>
    /// Renders the message as JSON through the protobuf JsonFormatter diagnostic form and finishes.
    /// </summary>
    private static string FormatToString(ref int state, ref int exit, ref int spare, ChannelConnection message) {
      string text = pb::JsonFormatter.ToDiagnosticString(message);
      exit = 0;
      return text;
    }

    /// <summary>
    /// ulong.GetHashCode folds the high and low 32 bits together before the XOR. It then picks 35
    /// or 36 on TalkerCluster, matching CheckTalkerClusterForHash.
    /// </summary>
    private static int HashTalkerId(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int previous = hash;
      ulong value = message.TalkerId;
      longValue = value;
      int combined = previous ^ longValue.GetHashCode();
      hash = combined;
      int branch;
      if (message.TalkerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 35;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Writes tag byte 16 and the cluster varint. It then picks 46 or 47 on TalkerId, the same pair
    /// CheckTalkerIdForWrite uses.
    /// </summary>
    private static void WriteListenerCluster(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      output.WriteRawTag(16);
      output.WriteUInt32(message.ListenerCluster);
      int branch;
      if (message.TalkerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 46;
      state = target;
    }

    /// <summary>
    /// Nonzero TalkerId gives 46 and zero gives 47. A zero id is therefore never emitted.
    /// </summary>
    private static void CheckTalkerIdForWrite(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      int branch;
      if (message.TalkerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 46;
      state = target;
    }

    /// <summary>
    /// Picks 50 when unknown fields exist and 51 otherwise, so WriteTo is never called on a null
    /// set from this branch.
    /// </summary>
    private static void CheckUnknownFieldsForWrite(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      int branch;
      if (message._unknownFields != null) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 50;
      state = target;
    }

    /// <summary>
    /// Writes tag byte 24 and the id varint. It then picks 48 or 49 on TalkerCluster, like
    /// CheckTalkerClusterForWrite.
    /// </summary>
    private static void WriteTalkerId(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      output.WriteRawTag(24);
      output.WriteUInt64(message.TalkerId);
      int branch;
      if (message.TalkerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 48;
      state = target;
    }

    /// <summary>
    /// A null other gives 16 and a non-null one gives 17. The field comparisons read other's
    /// properties, so null has to branch away first.
    /// </summary>
    private static bool CheckOtherForEquals(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int branch;
      if (other == null) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 16;
      state = target;
      bool unused = default(bool);
      return unused;
    }

    /// <summary>
    /// Moves to 84, the same state CheckTalkerClusterTag picks when the tag is not 32.
    /// </summary>
    private static void GoToUnknownField(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      state = 84;
    }

    /// <summary>
    /// Reads the backing field directly and finishes.
    /// </summary>
    private static ulong GetListenerId(ref int state, ref int exit, ref int spare, ChannelConnection message) {
      ulong value = message.listenerId_;
      exit = 0;
      return value;
    }

    /// <summary>
    /// Adds one byte for tag 32 plus the varint length. For example, a cluster of 5 adds 1 + 1 = 2.
    /// It then picks 61 or 62 on unknown fields.
    /// </summary>
    private static int AddTalkerClusterSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int total = size + (1 + pb::CodedOutputStream.ComputeUInt32Size(message.TalkerCluster));
      size = total;
      int branch;
      if (message._unknownFields != null) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 61;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// A nonzero TalkerId in other gives 70 and zero gives 71, the pair MergeListenerCluster also
    /// picks.
    /// </summary>
    private static void CheckTalkerIdForMerge(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int branch;
      if (other.TalkerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 70;
      state = target;
    }

    /// <summary>
    /// XORs the cluster's hash into hash, then picks 37 or 38 depending on whether unknown fields
    /// exist.
    /// </summary>
    private static int HashTalkerCluster(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int previous = hash;
      uint value = message.TalkerCluster;
      intValue = value;
      int combined = previous ^ intValue.GetHashCode();
      hash = combined;
      int branch;
      if (message._unknownFields != null) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 37;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Adds the unknown set's encoded length and finishes with the total. It dereferences the set,
    /// so it must only follow a non-null check.
    /// </summary>
    private static int AddUnknownFieldsSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int total = size + message._unknownFields.CalculateSize();
      size = total;
      int result = size;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Stores the cluster and reads the next tag in one step. Tag 0 is returned when the input is
    /// used up.
    /// </summary>
    private static void ParseTalkerClusterAndReadTag(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      message.TalkerCluster = input.ReadUInt32();
      uint read = input.ReadTag();
      uint next = read;
      tag = next;
      int branch;
      if (read == 0U) branch = 0; else {
      branch = 1;
      }

      // For read 0, branch is 0 and the state is 90. Any other tag gives branch 1 and the state is
      // 90 - 14 = 76, the same pair ReadNextTag produces.
      int target = branch * -14 + 90;
      state = target;
    }

    /// <summary>
    /// A nonzero TalkerCluster gives 35 and zero gives 36.
    /// </summary>
    private static int CheckTalkerClusterForHash(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int branch;
      if (message.TalkerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 35;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Stores any ulong without checks. A stored 0 is later treated as absent by the write, size,
    /// hash and merge steps.
    /// </summary>
    private static void SetTalkerId(ref int state, ref int exit, ref int spare, ChannelConnection message, ulong value) {
      message.talkerId_ = value;
      exit = 0;
    }

    /// <summary>
    /// Decodes a varint as ulong for field 3 and then moves to 89.
    /// </summary>
    private static void ParseTalkerId(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      message.TalkerId = input.ReadUInt64();
      state = 89;
    }

    /// <summary>
    /// Reads the backing field directly and finishes.
    /// </summary>
    private static ulong GetTalkerId(ref int state, ref int exit, ref int spare, ChannelConnection message) {
      ulong value = message.talkerId_;
      exit = 0;
      return value;
    }

    /// <summary>
    /// Starting from hash 1 with ListenerId 5, ulong.GetHashCode gives 5 and the hash becomes 1 ^ 5
    /// = 4. It then picks 31 or 32 on ListenerCluster, matching CheckListenerClusterForHash.
    /// </summary>
    private static int HashListenerId(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int previous = hash;
      ulong value = message.ListenerId;
      longValue = value;
      int combined = previous ^ longValue.GetHashCode();
      hash = combined;
      int branch;
      if (message.ListenerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 31;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// ReadRawMessage parses the stream into the existing message, so values already present are
    /// kept unless the input overwrites them.
    /// </summary>
    private static void MergeFromCodedInput(ref int state, ref int exit, ref int spare, pb::CodedInputStream input, ChannelConnection message) {
      input.ReadRawMessage(message);
      exit = 0;
    }

    /// <summary>
    /// Returns the static Descriptor, which is the same for every instance.
    /// </summary>
    private static pbr::MessageDescriptor GetDescriptorForType(ref int state, ref int exit, ref int spare) {
      pbr::MessageDescriptor descriptor = Descriptor;
      exit = 0;
      return descriptor;
    }

    /// <summary>
    /// A nonzero TalkerCluster gives 48 and zero gives 49.
    /// </summary>
    private static void CheckTalkerClusterForWrite(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      int branch;
      if (message.TalkerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 48;
      state = target;
    }

    /// <summary>
    /// Adds one byte for tag 8 plus the varint length. An id of 1 adds 2, and the largest ulong
    /// needs 10 varint bytes, so it adds 11. It then picks 55 or 56 on ListenerCluster.
    /// </summary>
    private static int AddListenerIdSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int total = size + (1 + pb::CodedOutputStream.ComputeUInt64Size(message.ListenerId));
      size = total;
      int branch;
      if (message.ListenerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 55;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// object.Equals is true when both sets are null and false when only one is. Otherwise it
    /// defers to the set's own Equals. This result ends the equality check.
    /// </summary>
    private static bool CompareUnknownFields(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      bool result = object.Equals(self._unknownFields, other._unknownFields);
      exit = 0;
      return result;
    }

    /// <summary>
    /// ReadTag returns 0 at the end of the data, which gives state 90. Any other tag gives 76.
    /// </summary>
    private static void ReadNextTag(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      uint read = input.ReadTag();
      uint next = read;
      tag = next;
      int branch;
      if (read == 0U) branch = 0; else {
      branch = 1;
      }

      int target = branch * -14 + 90;
      state = target;
    }

    /// <summary>
    /// Ends the parse by setting exit only; tag and message are left as they are.
    /// </summary>
    private static void EndParse(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      exit = 0;
    }

    /// <summary>
    /// Existing unknown fields give 37 and a null set gives 38.
    /// </summary>
    private static int CheckUnknownFieldsForHash(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int branch;
      if (message._unknownFields != null) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 37;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// A null other gives 64 and a non-null one gives 65. The field tests that follow read other's
    /// properties.
    /// </summary>
    private static void CheckOtherForMerge(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int branch;
      if (other == null) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 64;
      state = target;
    }

    /// <summary>
    /// Resets size to 0 before any additions. A message with all four fields zero and no unknown
    /// fields therefore sizes to 0. It then picks 53 or 54 on ListenerId.
    /// </summary>
    private static int StartSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int total = 0;
      size = total;
      int branch;
      if (message.ListenerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 53;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Writes the backing field directly with no checks and finishes.
    /// </summary>
    private static void SetTalkerCluster(ref int state, ref int exit, ref int spare, ChannelConnection message, uint value) {
      message.talkerCluster_ = value;
      exit = 0;
    }

    /// <summary>
    /// A nonzero ListenerCluster gives 31 and zero gives 32.
    /// </summary>
    private static int CheckListenerClusterForHash(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int branch;
      if (message.ListenerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 31;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Writes the backing field directly with no checks and finishes.
    /// </summary>
    private static void SetListenerCluster(ref int state, ref int exit, ref int spare, ChannelConnection message, uint value) {
      message.listenerCluster_ = value;
      exit = 0;
    }

    /// <summary>
    /// Equal clusters give 27 and different ones give 26.
    /// </summary>
    private static bool CompareTalkerCluster(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int target = (self.TalkerCluster == other.TalkerCluster ? 1 : 0) * 1 + 26;
      state = target;
      bool unused = default(bool);
      return unused;
    }

    /// <summary>
    /// Adds one byte for tag 16 plus the varint length, then picks 57 or 58 on TalkerId.
    /// </summary>
    private static int AddListenerClusterSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int total = size + (1 + pb::CodedOutputStream.ComputeUInt32Size(message.ListenerCluster));
      size = total;
      int branch;
      if (message.TalkerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 57;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// A nonzero TalkerCluster gives 59 and zero gives 60.
    /// </summary>
    private static int CheckTalkerClusterForSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int branch;
      if (message.TalkerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 59;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Existing unknown fields give 61 and a null set gives 62.
    /// </summary>
    private static int CheckUnknownFieldsForSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int branch;
      if (message._unknownFields != null) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 61;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// MergeFieldFrom reads the field for the tag already consumed and returns the set to keep. The
    /// result is assigned back because a new set can be created here when the field was null.
    /// </summary>
    private static void ParseUnknownField(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      message._unknownFields = pb::UnknownFieldSet.MergeFieldFrom(message._unknownFields, ref input);
      state = 89;
    }

    /// <summary>
    /// Ends equality with false; the four methods below have the same body.
    /// </summary>
    private static bool ReturnNotEqual(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      bool result = false;
      exit = 0;
      return result;
    }

    private static bool ReturnNotEqual2(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      bool result = false;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Tag 24 gives 83 + 4 = 87; any other tag gives 83.
    /// </summary>
    private static void CheckTalkerIdTag(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      int target = (tag == 24U ? 1 : 0) * 4 + 83;
      state = target;
    }

    /// <summary>
    /// Decodes a varint as uint for field 2 and then moves to 89.
    /// </summary>
    private static void ParseListenerCluster(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      message.ListenerCluster = input.ReadUInt32();
      state = 89;
    }

    /// <summary>
    /// Equal ids give 25 and different ones give 24.
    /// </summary>
    private static bool CompareTalkerId(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int target = (self.TalkerId == other.TalkerId ? 1 : 0) * 1 + 24;
      state = target;
      bool unused = default(bool);
      return unused;
    }

    /// <summary>
    /// Ends the parse by setting exit only, like EndParse.
    /// </summary>
    private static void StopParse(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      exit = 0;
    }

    /// <summary>
    /// UnknownFieldSet.MergeFrom returns the combined set, which replaces self's reference.
    /// </summary>
    private static void MergeUnknownFields(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      self._unknownFields = pb::UnknownFieldSet.MergeFrom(self._unknownFields, other._unknownFields);
      exit = 0;
    }

    /// <summary>
    /// Writes the backing field directly with no checks and finishes.
    /// </summary>
    private static void SetListenerId(ref int state, ref int exit, ref int spare, ChannelConnection message, ulong value) {
      message.listenerId_ = value;
      exit = 0;
    }

    /// <summary>
    /// The hash starts at 1 rather than 0, so an all-zero message with no unknown fields hashes to
    /// 1. It then picks 29 or 30 on ListenerId.
    /// </summary>
    private static int StartHash(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int initial = 1;
      hash = initial;
      int branch;
      if (message.ListenerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 29;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Equal ids give 21 and different ones give 20.
    /// </summary>
    private static bool CompareListenerId(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int target = (self.ListenerId == other.ListenerId ? 1 : 0) * 1 + 20;
      state = target;
      bool unused = default(bool);
      return unused;
    }

    /// <summary>
    /// Tag 8 gives 80 + 5 = 85; any other tag gives 80.
    /// </summary>
    private static void CheckListenerIdTag(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      int target = (tag == 8U ? 1 : 0) * 5 + 80;
      state = target;
    }

    /// <summary>
    /// The low three bits of a tag are the wire type, and 4 marks an end-group. Tag 12 (field 1,
    /// type 4) gives 12 &amp; 7 = 4 and state 77; tag 8 gives 0 and state 78.
    /// </summary>
    private static void CheckEndGroupTag(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      int target = (((tag & 7U) == 4U ? 1 : 0) + -1) * -1 * 1 + 77;
      state = target;
    }

    /// <summary>
    /// Tag 32 gives 84 + 4 = 88; any other tag gives 84, the state GoToUnknownField also sets.
    /// </summary>
    private static void CheckTalkerClusterTag(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      int target = (tag == 32U ? 1 : 0) * 4 + 84;
      state = target;
    }

    /// <summary>
    /// A nonzero ListenerId gives 42 and zero gives 43.
    /// </summary>
    private static void CheckListenerIdForWrite(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      int branch;
      if (message.ListenerId != 0UL) branch = 0; else {
      branch = 1;
      }

      // Like every branch step, this one turns a bool into 0 or 1 and adds it to a base number.
      int target = branch * 1 + 42;
      state = target;
    }

    /// <summary>
    /// Ends equality with true for the same instance without comparing any fields.
    /// </summary>
    private static bool ReturnSameReference(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      bool result = true;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Takes entry 59 of the message types in ControllerReflection's file descriptor. The result
    /// depends on the order of messages in that descriptor.
    /// </summary>
    private static pbr::MessageDescriptor GetDescriptor(ref int state, ref int exit, ref int spare) {
      pbr::MessageDescriptor descriptor = global::ElleLio.GRPC.ControllerReflection.Descriptor.MessageTypes[59];
      exit = 0;
      return descriptor;
    }

    /// <summary>
    /// The factory lambda builds a fresh empty instance for each parse.
    /// </summary>
    private static void InitializeParser(ref int state, ref int exit, ref int spare)   {
      _parser = new pb::MessageParser<ChannelConnection>(() => new ChannelConnection());
      exit = 0;
    }

    /// <summary>
    /// Writes tag byte 32 and the cluster varint. It then picks 50 or 51 on unknown fields, the
    /// same pair as CheckUnknownFieldsForWrite.
    /// </summary>
    private static void WriteTalkerCluster(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      output.WriteRawTag(32);
      output.WriteUInt32(message.TalkerCluster);
      int branch;
      if (message._unknownFields != null) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 50;
      state = target;
    }

    /// <summary>
    /// A nonzero cluster in other gives 72 and zero gives 73, the pair MergeTalkerId also uses.
    /// </summary>
    private static void CheckTalkerClusterForMerge(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int branch;
      if (other.TalkerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 72;
      state = target;
    }

    /// <summary>
    /// XORs the unknown set's hash in and finishes. It dereferences the set, so it must follow a
    /// non-null check.
    /// </summary>
    private static int HashUnknownFields(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int combined = hash ^ message._unknownFields.GetHashCode();
      hash = combined;
      int result = hash;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Ends the size operation with the accumulated total when there is nothing more to add.
    /// </summary>
    private static int ReturnSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int result = size;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Ends the merge by setting exit only.
    /// </summary>
    private static void EndMerge(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      exit = 0;
    }

    /// <summary>
    /// A nonzero TalkerId gives 33 and zero gives 34.
    /// </summary>
    private static int CheckTalkerIdForHash(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int branch;
      if (message.TalkerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 33;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Writes the unknown data after all four known fields, so it always comes last in the output.
    /// </summary>
    private static void WriteUnknownFields(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      message._unknownFields.WriteTo(ref output);
      exit = 0;
    }

    /// <summary>
    /// Ends writing by setting exit only.
    /// </summary>
    private static void EndWrite(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      exit = 0;
    }

    /// <summary>
    /// Copies the id through the property, then picks 72 or 73 on other's TalkerCluster.
    /// </summary>
    private static void MergeTalkerId(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      self.TalkerId = other.TalkerId;
      int branch;
      if (other.TalkerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 72;
      state = target;
    }

    /// <summary>
    /// Tag 16 gives 81 + 5 = 86; any other tag gives 81.
    /// </summary>
    private static void CheckListenerClusterTag(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      int target = (tag == 16U ? 1 : 0) * 5 + 81;
      state = target;
    }

    /// <summary>
    /// Ends equality with false.
    /// </summary>
    private static bool ReturnNotEqual3(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      bool result = false;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Reads the backing field directly and finishes.
    /// </summary>
    private static uint GetTalkerCluster(ref int state, ref int exit, ref int spare, ChannelConnection message) {
      uint value = message.talkerCluster_;
      exit = 0;
      return value;
    }

    /// <summary>
    /// Ends hashing with the hash built so far.
    /// </summary>
    private static int ReturnHash(ref int state, ref int exit, ref int spare, ref int hash, ref ulong longValue, ref uint intValue, ChannelConnection message) {
      int result = hash;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Copies the id, then picks 68 or 69 on other's cluster.
    /// </summary>
    private static void MergeListenerId(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      self.ListenerId = other.ListenerId;
      int branch;
      if (other.ListenerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 68;
      state = target;
    }

    /// <summary>
    /// A nonzero ListenerCluster gives 44 and zero gives 45.
    /// </summary>
    private static void CheckListenerClusterForWrite(ref int state, ref int exit, ref int spare, ChannelConnection message, ref pb::WriteContext output) {
      int branch;
      if (message.ListenerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 44;
      state = target;
    }

    /// <summary>
    /// Copies the cluster and merges the unknown fields in one step, then finishes.
    /// </summary>
    private static void MergeTalkerClusterAndUnknownFields(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      self.TalkerCluster = other.TalkerCluster;
      self._unknownFields = pb::UnknownFieldSet.MergeFrom(self._unknownFields, other._unknownFields);
      exit = 0;
    }

    /// <summary>
    /// Builds the copy through the copy constructor and finishes.
    /// </summary>
    private static ChannelConnection CloneMessage(ref int state, ref int exit, ref int spare, ChannelConnection message) {
      ChannelConnection copy = new ChannelConnection(message);
      exit = 0;
      return copy;
    }

    /// <summary>
    /// A nonzero ListenerCluster gives 55 and zero gives 56.
    /// </summary>
    private static int CheckListenerClusterForSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int branch;
      if (message.ListenerCluster != 0) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 55;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Hands the whole message to CodedOutputStream.WriteRawMessage and finishes.
    /// </summary>
    private static void WriteToCodedOutput(ref int state, ref int exit, ref int spare, pb::CodedOutputStream output, ChannelConnection message) {
      output.WriteRawMessage(message);
      exit = 0;
    }

    /// <summary>
    /// Ends equality with false.
    /// </summary>
    private static bool ReturnNotEqual4(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      bool result = false;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Returns _parser as it stands, which is null before InitializeParser has run.
    /// </summary>
    private static pb::MessageParser<ChannelConnection> GetParser(ref int state, ref int exit, ref int spare) {
      pb::MessageParser<ChannelConnection> parser = _parser;
      exit = 1;
      return parser;
    }

    /// <summary>
    /// Copies the cluster, then picks 70 or 71 on other's TalkerId.
    /// </summary>
    private static void MergeListenerCluster(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      self.ListenerCluster = other.ListenerCluster;
      int branch;
      if (other.TalkerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 70;
      state = target;
    }

    /// <summary>
    /// Reads the backing field directly and finishes.
    /// </summary>
    private static uint GetListenerCluster(ref int state, ref int exit, ref int spare, ChannelConnection message) {
      uint value = message.listenerCluster_;
      exit = 0;
      return value;
    }

    /// <summary>
    /// A nonzero TalkerId gives 57 and zero gives 58.
    /// </summary>
    private static int CheckTalkerIdForSize(ref int state, ref int exit, ref int spare, ref int size, ChannelConnection message) {
      int branch;
      if (message.TalkerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 57;
      state = target;
      int unused = default(int);
      return unused;
    }

    /// <summary>
    /// Splits tags into two groups: tags above 16 (such as 24 and 32) give 79 + 3 = 82, while tags
    /// up to 16 (such as 8 and 16) give 79.
    /// </summary>
    private static void SplitOnTag(ref int state, ref int exit, ref int spare, ref uint tag, ChannelConnection message, ref pb::ParseContext input) {
      int target = (tag > 16U ? 1 : 0) * 3 + 79;
      state = target;
    }

    /// <summary>
    /// The as cast yields null for a null or non-ChannelConnection argument, so such a call reaches
    /// the typed Equals with null.
    /// </summary>
    private static bool EqualsObject(ref int state, ref int exit, ref int spare, ChannelConnection message, object other) {
      bool result = message.Equals(other as ChannelConnection);
      exit = 0;
      return result;
    }

    /// <summary>
    /// A nonzero ListenerId in other gives 66 and zero gives 67.
    /// </summary>
    private static void CheckListenerIdForMerge(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      int branch;
      if (other.ListenerId != 0UL) branch = 0; else {
      branch = 1;
      }

      int target = branch * 1 + 66;
      state = target;
    }

    /// <summary>
    /// Ends equality with false.
    /// </summary>
    private static bool ReturnNotEqual5(ref int state, ref int exit, ref int spare, ChannelConnection other, ChannelConnection self) {
      bool result = false;
      exit = 0;
      return result;
    }
  }
}
#endregion
