/*
 * Implements a protobuf message that carries one unsigned 64-bit identifier as field 1, plus any
 * unknown fields. Parsing, writing, sizing, hashing, equality, merging and cloning are each split
 * into small static blocks that all take the same three ref integers. A block either sets
 * nextBlock to pick the block that runs next or sets exitCode to end the sequence. Each branch
 * turns a condition into 0 or 1 and scales it into one of two block numbers. The blocks share
 * state only through the message instance and ref arguments such as tag, size and hash. A zero
 * identifier counts as the default, so it is skipped when writing, sizing, hashing and merging.
 */
using pb = global::Google.Protobuf;
namespace ElleLio.GRPC
{
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed partial class RemoveSystemIdRequest : pb::IMessage<RemoveSystemIdRequest>
      , pb::IMessage
      , global::System.IEquatable<RemoveSystemIdRequest>
      , pb::IDeepCloneable<RemoveSystemIdRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that CreateParser builds from ParserFactory.Instance, so
    /// ParserFactory.CreateInstance has to run before CreateParser.
    /// </summary>
    private static pb::MessageParser<RemoveSystemIdRequest> _parser;
    /// <summary>
    /// Holds fields read or merged that this message does not define; it stays null until one
    /// arrives, and the size, hash and write paths test it for null before choosing their next
    /// block.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Field 1 with the varint wire type gives the tag (1 &lt;&lt; 3) | 0 = 8, which is the value
    /// the read and write blocks test and emit.
    /// </summary>
    public const int IdentifierFieldNumber = 1;
    /// <summary>
    /// Backing value behind Identifier; 0 is the protobuf default and produces no output bytes.
    /// </summary>
    private ulong identifier_;

    /// <summary>
    /// Reads the next tag into the shared tag argument, where 0 means the input is exhausted; tag 0
    /// gives 0 * -6 + 46 = block 46, and any other tag gives 1 * -6 + 46 = block 40.
    /// </summary>
    private static void ReadNextTag(ref int nextBlock, ref int exitCode, ref int reserved, ref uint tag, RemoveSystemIdRequest message, ref pb::ParseContext input){
    uint readTag = input.ReadTag();
    uint current = readTag;
    tag = current;
    int hasTag;
    if (readTag == 0u){
      hasTag = 0;
    } else {
      hasTag = 1;
    }
    int target = hasTag * -6 + 46;
    nextBlock = target;
}
    /// <summary>
    /// Hashing branch with no identifier to mix in: non-null unknown fields go to block 19 and null
    /// goes to block 20; the returned int is a placeholder because the hash lives in the ref
    /// argument.
    /// </summary>
    private static int CheckUnknownFieldsForHash(ref int nextBlock, ref int exitCode, ref int reserved, ref int hash, ref ulong value, RemoveSystemIdRequest message){
    int isNull;
    if ((object)message._unknownFields != null){
      isNull = 0;
    } else {
      isNull = 1;
    }
    int target = isNull * 1 + 19;
    nextBlock = target;
    int result = default;
    return result;
}
    /// <summary>
    /// A zero tag ends parsing normally, with nothing more to read.
    /// </summary>
    private static void EndParseOnZeroTag(ref int nextBlock, ref int exitCode, ref int reserved, ref uint tag, RemoveSystemIdRequest message, ref pb::ParseContext input){
    exitCode = 0;
}
    /// <summary>
    /// Returns the shared parser and, unlike most blocks, ends with exitCode 1.
    /// </summary>
    private static pb::MessageParser<RemoveSystemIdRequest> GetParser(ref int nextBlock, ref int exitCode, ref int reserved){
    pb::MessageParser<RemoveSystemIdRequest> parser = _parser;
    exitCode = 1;
    return parser;
}
    /// <summary>
    /// Tag 8 (field 1, varint) gives block 44, and any other tag gives block 43.
    /// </summary>
    private static void CheckIdentifierTag(ref int nextBlock, ref int exitCode, ref int reserved, ref uint tag, RemoveSystemIdRequest message, ref pb::ParseContext input){
    int target = (tag == 8u ? 1 : 0) * 1 + 43;
    nextBlock = target;
}
    /// <summary>
    /// Calls WriteTo with no null test of its own, so it must only be reached once _unknownFields
    /// is known to be non-null.
    /// </summary>
    private static void WriteUnknownFields(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message, ref pb::WriteContext output){
    message._unknownFields.WriteTo(ref output);
    exitCode = 0;
}
    /// <summary>
    /// Reads the backing field directly rather than going through the Identifier property.
    /// </summary>
    private static ulong GetIdentifierValue(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message){
    ulong value = message.identifier_;
    exitCode = 0;
    return value;
}
    /// <summary>
    /// Runs when the other message's identifier is nonzero: that value replaces the target's, then
    /// the other's unknown fields are combined with the target's existing ones.
    /// </summary>
    private static void MergeIdentifierAndUnknownFields(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest target){
    target.Identifier = other.Identifier;
    target._unknownFields = pb::UnknownFieldSet.MergeFrom(target._unknownFields, other._unknownFields);
    exitCode = 0;
}
    /// <summary>
    /// Adds one byte for tag 8 plus the varint length of the value; for example, identifier 300
    /// needs two varint bytes, so size grows by 3. It then routes to block 31 when unknown fields
    /// exist and to block 32 when they are null.
    /// </summary>
    private static int AddIdentifierSize(ref int nextBlock, ref int exitCode, ref int reserved, ref int size, RemoveSystemIdRequest message){
    int newSize = size + (1 + pb::CodedOutputStream.ComputeUInt64Size(message.Identifier));
    size = newSize;
    int isNull;
    if ((object)message._unknownFields != null){
      isNull = 0;
    } else {
      isNull = 1;
    }
    int target = isNull * 1 + 31;
    nextBlock = target;
    int result = default;
    return result;
}
    /// <summary>
    /// tag &amp; 7 is the wire type, and 4 marks end-group: that case gives (1 - 1) * -1 + 41 = 41,
    /// while any other wire type gives (0 - 1) * -1 + 41 = 42.
    /// </summary>
    private static void CheckEndGroupTag(ref int nextBlock, ref int exitCode, ref int reserved, ref uint tag, RemoveSystemIdRequest message, ref pb::ParseContext input){
    int target = (((tag & 7u) == 4u ? 1 : 0) + -1) * -1 * 1 + 41;
    nextBlock = target;
}
    /// <summary>
    /// object.Equals treats two null sets as equal, so messages without unknown fields compare
    /// equal on this step.
    /// </summary>
    private static bool CompareUnknownFields(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest self){
    bool result = object.Equals(self._unknownFields, other._unknownFields);
    exitCode = 0;
    return result;
}
[global::System.Serializable]
sealed partial class ParserFactory {
    /// <summary>
    /// Singleton assigned by CreateInstance; CreateParser reads it, so it must be set first.
    /// </summary>
    public static ParserFactory Instance;
    /// <summary>
    /// Creates the singleton and ends with exitCode 2.
    /// </summary>
    private static void CreateInstance(ref int nextBlock, ref int exitCode, ref int reserved){
    Instance = new ParserFactory();
    exitCode = 2;
}
    /// <summary>
    /// Produces a fresh, empty message for the parser to fill.
    /// </summary>
    private static RemoveSystemIdRequest CreateMessage(ref int nextBlock, ref int exitCode, ref int reserved){
    RemoveSystemIdRequest message = new RemoveSystemIdRequest();
    exitCode = 0;
    return message;
}
  }
    /// <summary>
    /// Builds the shared parser from a member of the factory singleton, which must already exist.
    /// </summary>
    private static void CreateParser(ref int nextBlock, ref int exitCode, ref int reserved){
    _parser = new pb::MessageParser<RemoveSystemIdRequest>(ParserFactory.Instance.zv);
    exitCode = 0;
}
    /// <summary>
    /// Equality result when the other message is null.
    /// </summary>
    private static bool EqualsNullResult(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest self){
    bool result = false;
    exitCode = 0;
    return result;
}
    /// <summary>
    /// Hands the message to the stream's buffer-based writer, so the WriteContext blocks below
    /// produce the actual bytes.
    /// </summary>
    private static void WriteToStream(ref int nextBlock, ref int exitCode, ref int reserved, pb::CodedOutputStream output, RemoveSystemIdRequest message){
    output.WriteRawMessage(message);
    exitCode = 0;
}
    /// <summary>
    /// A null source goes to block 34 and a non-null one to block 35, so merging from null changes
    /// nothing.
    /// </summary>
    private static void MergeFromNullCheck(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest target){
    int isNotNull;
    if (other == null){
      isNotNull = 0;
    } else {
      isNotNull = 1;
    }
    int next = isNotNull * 1 + 34;
    nextBlock = next;
}
    private static bool EqualsMatchResult(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest self){
    bool result = true;
    exitCode = 0;
    return result;
}
    /// <summary>
    /// Closes a merge once the identifier and unknown fields are handled.
    /// </summary>
    private static void EndMergeFrom(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest target){
    exitCode = 0;
}
    /// <summary>
    /// Hands the message to the stream's buffer-based reader, so the ParseContext blocks above do
    /// the parsing.
    /// </summary>
    private static void MergeFromStream(ref int nextBlock, ref int exitCode, ref int reserved, pb::CodedInputStream input, RemoveSystemIdRequest message){
    input.ReadRawMessage(message);
    exitCode = 0;
}
    private static int ReturnHash(ref int nextBlock, ref int exitCode, ref int reserved, ref int hash, ref ulong value, RemoveSystemIdRequest message){
    int result = hash;
    exitCode = 0;
    return result;
}
    /// <summary>
    /// A null other goes to block 10 and a non-null one to block 11.
    /// </summary>
    private static bool EqualsNullCheck(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest self){
    int isNotNull;
    if (other == null){
      isNotNull = 0;
    } else {
      isNotNull = 1;
    }
    int target = isNotNull * 1 + 10;
    nextBlock = target;
    bool result = default;
    return result;
}
    /// <summary>
    /// A nonzero identifier goes to block 36 and zero to block 37, so a default value in the source
    /// never overwrites the target's identifier.
    /// </summary>
    private static void MergeFromIdentifierCheck(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest target){
    int isZero;
    if (other.Identifier != 0ul){
      isZero = 0;
    } else {
      isZero = 1;
    }
    int next = isZero * 1 + 36;
    nextBlock = next;
}
    private static global::Google.Protobuf.Reflection.MessageDescriptor GetDescriptor(ref int nextBlock, ref int exitCode, ref int reserved){
    global::Google.Protobuf.Reflection.MessageDescriptor descriptor = Descriptor;
    exitCode = 0;
    return descriptor;
}
    /// <summary>
    /// The hash starts at 1; a nonzero identifier goes to block 17 to be mixed in, and zero goes to
    /// block 18, which leaves the seed as it is.
    /// </summary>
    private static int StartHash(ref int nextBlock, ref int exitCode, ref int reserved, ref int hash, ref ulong value, RemoveSystemIdRequest message){
    int initial = 1;
    hash = initial;
    int isZero;
    if (message.Identifier != 0ul){
      isZero = 0;
    } else {
      isZero = 1;
    }
    int target = isZero * 1 + 17;
    nextBlock = target;
    int result = default;
    return result;
}
    /// <summary>
    /// The same reference goes to block 12, which counts as equal without comparing fields;
    /// different references go to block 13.
    /// </summary>
    private static bool EqualsReferenceCheck(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest self){
    int target = (((object)other == (object)self ? 1 : 0) + -1) * -1 * 1 + 12;
    nextBlock = target;
    bool result = default;
    return result;
}
    /// <summary>
    /// Emits tag 8 and then the varint value, then sends non-null unknown fields to block 26 and
    /// null to block 27.
    /// </summary>
    private static void WriteIdentifier(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message, ref pb::WriteContext output){
    output.WriteRawTag(8);
    output.WriteUInt64(message.Identifier);
    int isNull;
    if ((object)message._unknownFields != null){
      isNull = 0;
    } else {
      isNull = 1;
    }
    int target = isNull * 1 + 26;
    nextBlock = target;
}
    private static bool EqualsMismatchResult(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest self){
    bool result = false;
    exitCode = 0;
    return result;
}
    /// <summary>
    /// A nonzero identifier goes to block 24 to be written, and zero goes to block 25, so a default
    /// identifier adds no bytes.
    /// </summary>
    private static void WriteIdentifierCheck(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message, ref pb::WriteContext output){
    int isZero;
    if (message.Identifier != 0ul){
      isZero = 0;
    } else {
      isZero = 1;
    }
    int target = isZero * 1 + 24;
    nextBlock = target;
}
    /// <summary>
    /// Stores the value through the property, so a repeated field 1 overwrites the earlier one and
    /// the last value wins; it then reads the next tag with the same routing as ReadNextTag (46 on
    /// tag 0, otherwise 40).
    /// </summary>
    private static void ReadIdentifierField(ref int nextBlock, ref int exitCode, ref int reserved, ref uint tag, RemoveSystemIdRequest message, ref pb::ParseContext input){
    message.Identifier = input.ReadUInt64();
    uint readTag = input.ReadTag();
    uint current = readTag;
    tag = current;
    int hasTag;
    if (readTag == 0u){
      hasTag = 0;
    } else {
      hasTag = 1;
    }
    int target = hasTag * -6 + 46;
    nextBlock = target;
}
    /// <summary>
    /// Tags that match no known field continue at block 45.
    /// </summary>
    private static void JumpToUnknownField(ref int nextBlock, ref int exitCode, ref int reserved, ref uint tag, RemoveSystemIdRequest message, ref pb::ParseContext input){
    nextBlock = 45;
}
    /// <summary>
    /// XORs in the hash of the unknown-field set and ends the hash sequence.
    /// </summary>
    private static int AddUnknownFieldsHash(ref int nextBlock, ref int exitCode, ref int reserved, ref int hash, ref ulong value, RemoveSystemIdRequest message){
    int combined = hash ^ ((object)message._unknownFields).GetHashCode();
    hash = combined;
    int result = hash;
    exitCode = 0;
    return result;
}
    private static void SetIdentifierValue(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message, ulong value){
    message.identifier_ = value;
    exitCode = 0;
}
    /// <summary>
    /// Routes to the same targets as AddIdentifierSize (31 non-null, 32 null), so both size paths
    /// meet there.
    /// </summary>
    private static int CheckUnknownFieldsForSize(ref int nextBlock, ref int exitCode, ref int reserved, ref int size, RemoveSystemIdRequest message){
    int isNull;
    if ((object)message._unknownFields != null){
      isNull = 0;
    } else {
      isNull = 1;
    }
    int target = isNull * 1 + 31;
    nextBlock = target;
    int result = default;
    return result;
}
    /// <summary>
    /// Reads the current field's payload using the tag already consumed, keeps the set the helper
    /// returns, and continues at block 45.
    /// </summary>
    private static void ReadUnknownField(ref int nextBlock, ref int exitCode, ref int reserved, ref uint tag, RemoveSystemIdRequest message, ref pb::ParseContext input){
    message._unknownFields = pb::UnknownFieldSet.MergeFieldFrom(message._unknownFields, ref input);
    nextBlock = 45;
}
    /// <summary>
    /// Copies through the copy constructor.
    /// </summary>
    private static RemoveSystemIdRequest CloneMessage(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message){
    RemoveSystemIdRequest clone = new RemoveSystemIdRequest(message);
    exitCode = 0;
    return clone;
}
    /// <summary>
    /// Size starts at 0, so an empty message with no unknown fields measures 0 bytes; a nonzero
    /// identifier goes to block 29 and zero to block 30.
    /// </summary>
    private static int StartSize(ref int nextBlock, ref int exitCode, ref int reserved, ref int size, RemoveSystemIdRequest message){
    int initial = 0;
    size = initial;
    int isZero;
    if (message.Identifier != 0ul){
      isZero = 0;
    } else {
      isZero = 1;
    }
    int target = isZero * 1 + 29;
    nextBlock = target;
    int result = default;
    return result;
}
    private static void EndWrite(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message, ref pb::WriteContext output){
    exitCode = 0;
}
    /// <summary>
    /// Renders the message as JSON through the diagnostic formatter.
    /// </summary>
    private static string FormatMessage(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message){
    string text = pb::JsonFormatter.ToDiagnosticString(message);
    exitCode = 0;
    return text;
}
    /// <summary>
    /// Takes the third message type, at index 2, from the file descriptor.
    /// </summary>
    private static global::Google.Protobuf.Reflection.MessageDescriptor LoadDescriptor(ref int nextBlock, ref int exitCode, ref int reserved){
    global::Google.Protobuf.Reflection.MessageDescriptor descriptor = global::ElleLio.GRPC.SystemIdReflection.Descriptor.MessageTypes[2];
    exitCode = 0;
    return descriptor;
}
    /// <summary>
    /// An end-group tag ends this message's parse as well.
    /// </summary>
    private static void EndParseOnEndGroup(ref int nextBlock, ref int exitCode, ref int reserved, ref uint tag, RemoveSystemIdRequest message, ref pb::ParseContext input){
    exitCode = 0;
}
    /// <summary>
    /// Keeps the identifier in the ref value and XORs its hash into the running hash; for example,
    /// seed 1 with an identifier hash of 6 gives 7. It then routes to block 19 when unknown fields
    /// exist and to block 20 when they are null.
    /// </summary>
    private static int AddIdentifierHash(ref int nextBlock, ref int exitCode, ref int reserved, ref int hash, ref ulong value, RemoveSystemIdRequest message){
    int current = hash;
    ulong identifier = message.Identifier;
    value = identifier;
    int combined = current ^ value.GetHashCode();
    hash = combined;
    int isNull;
    if ((object)message._unknownFields != null){
      isNull = 0;
    } else {
      isNull = 1;
    }
    int target = isNull * 1 + 19;
    nextBlock = target;
    int result = default;
    return result;
}
    private static int ReturnSize(ref int nextBlock, ref int exitCode, ref int reserved, ref int size, RemoveSystemIdRequest message){
    int result = size;
    exitCode = 0;
    return result;
}
    /// <summary>
    /// Path for a zero source identifier: only the unknown fields are merged.
    /// </summary>
    private static void MergeUnknownFields(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest target){
    target._unknownFields = pb::UnknownFieldSet.MergeFrom(target._unknownFields, other._unknownFields);
    exitCode = 0;
}
    /// <summary>
    /// Equal identifiers go to block 15 and different ones to block 14.
    /// </summary>
    private static bool EqualsIdentifierCheck(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest other, RemoveSystemIdRequest self){
    int target = (self.Identifier == other.Identifier ? 1 : 0) * 1 + 14;
    nextBlock = target;
    bool result = default;
    return result;
}
    /// <summary>
    /// Adds the encoded size of the unknown fields and ends the size sequence.
    /// </summary>
    private static int AddUnknownFieldsSize(ref int nextBlock, ref int exitCode, ref int reserved, ref int size, RemoveSystemIdRequest message){
    int newSize = size + message._unknownFields.CalculateSize();
    size = newSize;
    int result = size;
    exitCode = 0;
    return result;
}
    /// <summary>
    /// Non-null unknown fields go to block 26 to be written, and null goes to block 27.
    /// </summary>
    private static void WriteUnknownFieldsCheck(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message, ref pb::WriteContext output){
    int isNull;
    if ((object)message._unknownFields != null){
      isNull = 0;
    } else {
      isNull = 1;
    }
    int target = isNull * 1 + 26;
    nextBlock = target;
}
    /// <summary>
    /// The as cast yields null for any other type, so that comparison goes down the null path and
    /// returns false.
    /// </summary>
    private static bool EqualsObject(ref int nextBlock, ref int exitCode, ref int reserved, RemoveSystemIdRequest message, object other){
    bool result = message.Equals(other as RemoveSystemIdRequest);
    exitCode = 0;
    return result;
}
}
}
