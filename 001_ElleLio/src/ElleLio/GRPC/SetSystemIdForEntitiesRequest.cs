/*
 * Defines two protocol buffer messages: SetSystemIdForEntitiesRequest holds a map in field 1 from
 * unsigned 64-bit keys to SystemID messages, and ObserveSystemIdsEvent holds two repeated SystemID
 * lists in fields 2 and 3. Each message operation (parsing, writing, sizing, merging, equality,
 * hashing, cloning and formatting) is split into static step methods that share the same ref
 * state, done and spare arguments. A branching step turns a 0/1 flag into the next state number
 * with a small formula. A finishing step sets done and returns the result. Each class builds its
 * own static parser and codecs in StaticInitStep, and its parse, write and size steps depend on
 * them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ElleLio.GRPC {

  /// <summary>
  ///system id setter
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetSystemIdForEntitiesRequest : pb::IMessage<SetSystemIdForEntitiesRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser, built in StaticInitStep from ParserFactory.Instance.Create, so the factory
    /// singleton must exist before StaticInitStep runs; ParserStep hands out this same instance.
    /// </summary>
    private static pb::MessageParser<SetSystemIdForEntitiesRequest> _parser;
    /// <summary>
    /// Fields read from the wire that this message does not recognise. It stays null until one is
    /// merged in, which is why the write, size and hash paths test it for null before calling
    /// methods on it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>Field number for the "new_system_id_for_entities" field.</summary>
    public const int NewSystemIdForEntitiesFieldNumber = 1;
    /// <summary>
    /// Map codec created in StaticInitStep: each entry's key uses tag 8 (field 1, varint), its
    /// value uses tag 18 (field 2, length-delimited SystemID), and the whole entry is framed under
    /// tag 10.
    /// </summary>
    private static pbc::MapField<ulong, global::ElleLio.GRPC.SystemID>.Codec _map_newSystemIdForEntities_codec;
    /// <summary>
    /// Readonly, so parsing and merging add entries into this one map instance instead of replacing
    /// it.
    /// </summary>
    private readonly pbc::MapField<ulong, global::ElleLio.GRPC.SystemID> newSystemIdForEntities_;
    private static nint[] dispatchTable;
    /// <summary>
    /// Casts with as, so an argument of any other type reaches the typed Equals as null and is
    /// handled by its null check.
    /// </summary>
    private static bool EqualsObjectStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest message, object other) {
      bool result = message.Equals(other as SetSystemIdForEntitiesRequest);
      done = 0;
      return result;
    }
  
    private static global::Google.Protobuf.Reflection.MessageDescriptor DescriptorStep(ref int state, ref int done, ref int spare) {
      global::Google.Protobuf.Reflection.MessageDescriptor descriptor = Descriptor;
      done = 0;
      return descriptor;
    }
  
    private static void ParseDoneStep(ref int state, ref int done, ref int spare, ref uint tag, SetSystemIdForEntitiesRequest message, ref pb::ParseContext input) {
      done = 0;
    }
  
    private static void MergeFromExitStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      done = 0;
    }
  
    /// <summary>
    /// Starts a parse by reading the first tag. ReadTag returns 0 at the end of input, so an empty
    /// message gives 0*-6+37 = 37, while a real tag such as 10 gives 1*-6+37 = 31 and goes on to be
    /// classified.
    /// </summary>
    private static void ReadFirstTagStep(ref int state, ref int done, ref int spare, ref uint tag, SetSystemIdForEntitiesRequest message, ref pb::ParseContext input) {
      uint readTag = input.ReadTag();
      uint current = readTag;
      tag = current;
      int more;
      if (readTag == 0)
        more = 0;
      else {
      
        more = 1;
      }
      int nextState = more * -6 + 37;
      state = nextState;
    }
  
    /// <summary>
    /// Formats the message with the library's diagnostic JSON formatter.
    /// </summary>
    private static string ToStringStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest message) {
      string text = pb::JsonFormatter.ToDiagnosticString(message);
      done = 0;
      return text;
    }
  
    /// <summary>
    /// Typed equality begins here: a null other gives 0+9 = 9, a non-null one 1+9 = 10. The bool
    /// returned is only a default; the real answer comes from a later step that sets done.
    /// </summary>
    private static bool EqualsNullCheckStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      int notNull;
      if (other == null)
        notNull = 0;
      else {
      
        notNull = 1;
      }
      int nextState = notNull * 1 + 9;
      state = nextState;
      bool result = default;
      return result;
    }
  
    /// <summary>
    /// Calls WriteTo on _unknownFields directly, so it depends on WriteFieldsStep having sent a
    /// null set elsewhere.
    /// </summary>
    private static void WriteUnknownFieldsStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest message, ref pb::WriteContext output) {
      message._unknownFields.WriteTo(ref output);
      done = 0;
    }
  
    /// <summary>
    /// Writes the map first, then picks the next state from whether unknown fields exist: non-null
    /// gives 0+21 = 21, null gives 1+21 = 22. On this path unknown fields are written after the
    /// known field.
    /// </summary>
    private static void WriteFieldsStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest message, ref pb::WriteContext output) {
      message.newSystemIdForEntities_.WriteTo(ref output, _map_newSystemIdForEntities_codec);
      int noUnknown;
      if (message._unknownFields != null)
        noUnknown = 0;
      else {
      
        noUnknown = 1;
      }
      int nextState = noUnknown * 1 + 21;
      state = nextState;
    }
  
    /// <summary>
    /// Tests the low three bits for wire type 4 (end group). Tag 12 gives 12 &amp; 7 = 4, so
    /// (1-1)*-1+32 = 32; tag 10 gives 10 &amp; 7 = 2, so (0-1)*-1+32 = 33.
    /// </summary>
    private static void CheckEndGroupTagStep(ref int state, ref int done, ref int spare, ref uint tag, SetSystemIdForEntitiesRequest message, ref pb::ParseContext input) {
      int nextState = (((tag & 7) == 4 ? 1 : 0) + -1) * -1 * 1 + 32;
      state = nextState;
    }
  
    /// <summary>
    /// Reads one map entry from the input, then reads the next tag itself and branches the same way
    /// as ReadFirstTagStep: 0 ends the loop at state 37, and any other tag returns to state 31.
    /// </summary>
    private static void ReadMapEntriesStep(ref int state, ref int done, ref int spare, ref uint tag, SetSystemIdForEntitiesRequest message, ref pb::ParseContext input) {
      message.newSystemIdForEntities_.AddEntriesFrom(ref input, _map_newSystemIdForEntities_codec);
      uint readTag = input.ReadTag();
      uint current = readTag;
      tag = current;
      int more;
      if (readTag == 0)
        more = 0;
      else {
      
        more = 1;
      }
      int nextState = more * -6 + 37;
      state = nextState;
    }
  
    /// <summary>
    /// Merges other into message. Entries from other are added to the map, and under protobuf map
    /// semantics a key present in both takes other's value. The two unknown-field sets are then
    /// combined.
    /// </summary>
    private static void MergeFieldsStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      message.newSystemIdForEntities_.MergeFrom(other.newSystemIdForEntities_);
      message._unknownFields = pb::UnknownFieldSet.MergeFrom(message._unknownFields, other._unknownFields);
      done = 0;
    }
  
    /// <summary>
    /// Terminal write step; it only sets done because the field bytes were already written by
    /// earlier steps.
    /// </summary>
    private static void WriteExitStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest message, ref pb::WriteContext output) {
      done = 0;
    }
  
    /// <summary>
    /// Recognises field 1 by its whole tag: 10 is field number 1 shifted left three bits plus wire
    /// type 2. A match gives 1*1+34 = 35, and any other tag gives 34.
    /// </summary>
    private static void CheckMapTagStep(ref int state, ref int done, ref int spare, ref uint tag, SetSystemIdForEntitiesRequest message, ref pb::ParseContext input) {
      int nextState = (tag == 10 ? 1 : 0) * 1 + 34;
      state = nextState;
    }
  
    /// <summary>
    /// Folds the unknown-field hash into the running value with XOR. It calls GetHashCode directly,
    /// so it needs _unknownFields to be non-null.
    /// </summary>
    private static int HashUnknownFieldsStep(ref int state, ref int done, ref int spare, ref int hash, SetSystemIdForEntitiesRequest message) {
      int combined = hash ^ message._unknownFields.GetHashCode();
      hash = combined;
      int result = hash;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Uses static object.Equals, so two null unknown-field sets count as equal, and a null set
    /// never equals a non-null one.
    /// </summary>
    private static bool EqualsUnknownFieldsStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      bool result = Equals(message._unknownFields, other._unknownFields);
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Returns the shared parser. Unlike the other terminal steps, it sets done to 2 rather than 0.
    /// </summary>
    private static pb::MessageParser<SetSystemIdForEntitiesRequest> ParserStep(ref int state, ref int done, ref int spare) {
      pb::MessageParser<SetSystemIdForEntitiesRequest> parser = _parser;
      done = 2;
      return parser;
    }
  
    /// <summary>
    /// Result when other is the very same instance, so no fields need comparing.
    /// </summary>
    private static bool EqualsSameReferenceStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      bool result = true;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Builds the parser and the map codec. The parser is bound to ParserFactory.Instance.Create at
    /// this point, so the factory's CreateInstanceStep has to run first.
    /// </summary>
    private static void StaticInitStep(ref int state, ref int done, ref int spare) {
      _parser = new pb::MessageParser<SetSystemIdForEntitiesRequest>(ParserFactory.Instance.Create);
      _map_newSystemIdForEntities_codec = new pbc::MapField<ulong, global::ElleLio.GRPC.SystemID>.Codec(pb::FieldCodec.ForUInt64(8, 0UL), pb::FieldCodec.ForMessage(18, global::ElleLio.GRPC.SystemID.Parser), 10);
      done = 0;
    }
  
    /// <summary>
    /// Resets size to 0 and adds the encoded map size; an empty map adds 0. Non-null unknown fields
    /// then give 0+24 = 24 so their size can be added, while null gives 1+24 = 25.
    /// </summary>
    private static int CalculateFieldsSizeStep(ref int state, ref int done, ref int spare, ref int size, SetSystemIdForEntitiesRequest message) {
      int total = 0;
      size = total;
      total += message.newSystemIdForEntities_.CalculateSize(_map_newSystemIdForEntities_codec);
      size = total;
      int noUnknown;
      if (message._unknownFields != null)
        noUnknown = 0;
      else {
      
        noUnknown = 1;
      }
      int nextState = noUnknown * 1 + 24;
      state = nextState;
      int result = default;
      return result;
    }
  
    /// <summary>
    /// Moves to state 36 without consuming anything, the same state MergeUnknownFieldStep continues
    /// to.
    /// </summary>
    private static void SkipUnknownTagStep(ref int state, ref int done, ref int spare, ref uint tag, SetSystemIdForEntitiesRequest message, ref pb::ParseContext input) {
      state = 36;
    }
  
    /// <summary>
    /// Entry point for a stream: CodedInputStream.ReadRawMessage reads into message through its
    /// IBufferMessage implementation.
    /// </summary>
    private static void MergeFromStreamStep(ref int state, ref int done, ref int spare, pb::CodedInputStream input, SetSystemIdForEntitiesRequest message) {
      input.ReadRawMessage(message);
      done = 0;
    }
  
    /// <summary>
    /// Hands back the accumulated size when there are no unknown fields to add.
    /// </summary>
    private static int ReturnSizeStep(ref int state, ref int done, ref int spare, ref int size, SetSystemIdForEntitiesRequest message) {
      int result = size;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// The same instance gives 0+11 = 11; a different instance gives 1+11 = 12 so the fields get
    /// compared.
    /// </summary>
    private static bool EqualsReferenceCheckStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      int nextState = (other == message ? 0 : 1) + 11;
      state = nextState;
      bool result = default;
      return result;
    }
  
    /// <summary>
    /// Entry point for a stream: CodedOutputStream.WriteRawMessage writes message through its
    /// IBufferMessage implementation.
    /// </summary>
    private static void WriteToStreamStep(ref int state, ref int done, ref int spare, pb::CodedOutputStream output, SetSystemIdForEntitiesRequest message) {
      output.WriteRawMessage(message);
      done = 0;
    }
  
    /// <summary>
    /// Seeds the hash with 1 and XORs in the map's hash, so messages whose maps are equal get the
    /// same value. Non-null unknown fields then give 16 so they can be folded in; null gives 17.
    /// </summary>
    private static int HashFieldsStep(ref int state, ref int done, ref int spare, ref int hash, SetSystemIdForEntitiesRequest message) {
      int combined = 1;
      hash = combined;
      combined = hash ^ message.NewSystemIdForEntities.GetHashCode();
      hash = combined;
      int noUnknown;
      if (message._unknownFields != null)
        noUnknown = 0;
      else {
      
        noUnknown = 1;
      }
      int nextState = noUnknown * 1 + 16;
      state = nextState;
      int result = default;
      return result;
    }
  
    /// <summary>
    /// Terminal parse step that only sets done, since every field read has already stored its data
    /// in message.
    /// </summary>
    private static void ParseReturnStep(ref int state, ref int done, ref int spare, ref uint tag, SetSystemIdForEntitiesRequest message, ref pb::ParseContext input) {
      done = 0;
    }
  
    /// <summary>
    /// A message never equals null, so the answer is false.
    /// </summary>
    private static bool EqualsNullResultStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      bool result = false;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Guards a merge: a null other gives 0+27 = 27 and a non-null one gives 1+27 = 28, so a null
    /// source can be skipped without being dereferenced.
    /// </summary>
    private static void MergeNullCheckStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      int notNull;
      if (other == null)
        notNull = 0;
      else {
      
        notNull = 1;
      }
      int nextState = notNull * 1 + 27;
      state = nextState;
    }
  
    /// <summary>
    /// Looks up this message's descriptor at index 4 in the generated file descriptor; the index
    /// has to match the message's position there.
    /// </summary>
    private static global::Google.Protobuf.Reflection.MessageDescriptor MessageTypeDescriptorStep(ref int state, ref int done, ref int spare) {
      global::Google.Protobuf.Reflection.MessageDescriptor descriptor = global::ElleLio.GRPC.SystemIdReflection.Descriptor.MessageTypes[4];
      done = 0;
      return descriptor;
    }
  
    private static int ReturnHashStep(ref int state, ref int done, ref int spare, ref int hash, SetSystemIdForEntitiesRequest message) {
      int result = hash;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Returns the message's own map rather than a copy, so changes made through it change the
    /// message.
    /// </summary>
    private static pbc::MapField<ulong, global::ElleLio.GRPC.SystemID> NewSystemIdForEntitiesStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest message) {
      pbc::MapField<ulong, global::ElleLio.GRPC.SystemID> map = message.newSystemIdForEntities_;
      done = 0;
      return map;
    }
  
    /// <summary>
    /// Adds the unknown-field bytes to the running total. For example, 12 bytes of map plus 3
    /// unknown bytes gives 15. This requires _unknownFields to be non-null.
    /// </summary>
    private static int AddUnknownFieldsSizeStep(ref int state, ref int done, ref int spare, ref int size, SetSystemIdForEntitiesRequest message) {
      int total = size + message._unknownFields.CalculateSize();
      size = total;
      int result = size;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Keeps an unrecognised field by merging it into _unknownFields. The library creates the set
    /// when it is still null. Parsing then continues at state 36.
    /// </summary>
    private static void MergeUnknownFieldStep(ref int state, ref int done, ref int spare, ref uint tag, SetSystemIdForEntitiesRequest message, ref pb::ParseContext input) {
      message._unknownFields = pb::UnknownFieldSet.MergeFieldFrom(message._unknownFields, ref input);
      state = 36;
    }
  
    /// <summary>
    /// Compares the maps entry by entry: equal maps give 1*1+13 = 14, unequal maps give 13.
    /// </summary>
    private static bool EqualsMapStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      int nextState = (message.NewSystemIdForEntities.Equals(other.NewSystemIdForEntities) ? 1 : 0) * 1 + 13;
      state = nextState;
      bool result = default;
      return result;
    }
  
    /// <summary>
    /// Copies through the class's copy constructor.
    /// </summary>
    private static SetSystemIdForEntitiesRequest CloneStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest message) {
      SetSystemIdForEntitiesRequest clone = new SetSystemIdForEntitiesRequest(message);
      done = 0;
      return clone;
    }
  
    /// <summary>
    /// Result when the maps differ.
    /// </summary>
    private static bool EqualsMismatchStep(ref int state, ref int done, ref int spare, SetSystemIdForEntitiesRequest other, SetSystemIdForEntitiesRequest message) {
      bool result = false;
      done = 0;
      return result;
    }
  
    [global::System.Serializable]
    private sealed partial class ParserFactory {
      public static ParserFactory Instance;
      private static nint[] dispatchTable;
      /// <summary>
      /// Creates the factory singleton that StaticInitStep binds the parser to; it finishes with
      /// done set to 1.
      /// </summary>
      private static void CreateInstanceStep(ref int state, ref int done, ref int spare) {
        Instance = new ParserFactory();
        done = 1;
      }
    
      /// <summary>
      /// Produces the empty message that the parser fills.
      /// </summary>
      private static SetSystemIdForEntitiesRequest NewMessageStep(ref int state, ref int done, ref int spare) {
        SetSystemIdForEntitiesRequest message = new SetSystemIdForEntitiesRequest();
        done = 0;
        return message;
      }
    }
  
  }

  /// <summary>
  ///for observing changes ion system ids
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ObserveSystemIdsEvent : pb::IMessage<ObserveSystemIdsEvent>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser for this message, built in StaticInitStep from this class's own nested
    /// ParserFactory.
    /// </summary>
    private static pb::MessageParser<ObserveSystemIdsEvent> _parser;
    /// <summary>
    /// Null until an unrecognised field is merged in, so the size, write and hash steps check it
    /// before calling methods on it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>Field number for the "added" field.</summary>
    public const int AddedFieldNumber = 2;
    /// <summary>
    /// Codec for added, using tag 18: field 2, length-delimited SystemID.
    /// </summary>
    private static pb::FieldCodec<global::ElleLio.GRPC.SystemID> _repeated_added_codec;
    /// <summary>
    /// Readonly list; merges append to this instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::ElleLio.GRPC.SystemID> added_;
    /// <summary>Field number for the "removed" field.</summary>
    public const int RemovedFieldNumber = 3;
    /// <summary>
    /// Codec for removed, using tag 26: field 3, length-delimited SystemID.
    /// </summary>
    private static pb::FieldCodec<global::ElleLio.GRPC.SystemID> _repeated_removed_codec;
    private readonly pbc::RepeatedField<global::ElleLio.GRPC.SystemID> removed_;
    private static nint[] dispatchTable;
    /// <summary>
    /// Result when other is the same instance.
    /// </summary>
    private static bool EqualsSameReferenceStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      bool result = true;
      done = 0;
      return result;
    }
  
    private static bool EqualsNullResultStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      bool result = false;
      done = 0;
      return result;
    }
  
    private static void WriteToStreamStep(ref int state, ref int done, ref int spare, pb::CodedOutputStream output, ObserveSystemIdsEvent message) {
      output.WriteRawMessage(message);
      done = 0;
    }
  
    /// <summary>
    /// Adds the unknown-field bytes to the running size; this requires _unknownFields to be
    /// non-null.
    /// </summary>
    private static int AddUnknownFieldsSizeStep(ref int state, ref int done, ref int spare, ref int size, ObserveSystemIdsEvent message) {
      int total = size + message._unknownFields.CalculateSize();
      size = total;
      int result = size;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Two null unknown-field sets compare equal here through static object.Equals.
    /// </summary>
    private static bool EqualsUnknownFieldsStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      bool result = Equals(message._unknownFields, other._unknownFields);
      done = 0;
      return result;
    }
  
    private static void MergeFromExitStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      done = 0;
    }
  
    /// <summary>
    /// Checks for the added field: tag 18 gives 1*2+37 = 39, and any other tag gives 37. The
    /// multiplier 2 jumps past state 38.
    /// </summary>
    private static void CheckAddedTagStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      int nextState = (tag == 18 ? 1 : 0) * 2 + 37;
      state = nextState;
    }
  
    /// <summary>
    /// Appends removed entries, then reads the next tag itself: 0 gives 0*-8+42 = 42 and ends
    /// parsing, while any other tag gives 34.
    /// </summary>
    private static void ReadRemovedEntriesStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      message.removed_.AddEntriesFrom(ref input, _repeated_removed_codec);
      uint readTag = input.ReadTag();
      uint current = readTag;
      tag = current;
      int more;
      if (readTag == 0)
        more = 0;
      else {
      
        more = 1;
      }
      int nextState = more * -8 + 42;
      state = nextState;
    }
  
    /// <summary>
    /// Starts the hash at 1 and XORs in the hashes of both lists. Non-null unknown fields give
    /// state 19 to fold them in; null gives 20.
    /// </summary>
    private static int HashFieldsStep(ref int state, ref int done, ref int spare, ref int hash, ObserveSystemIdsEvent message) {
      int combined = 1;
      hash = combined;
      combined = hash ^ message.added_.GetHashCode();
      hash = combined;
      combined = hash ^ message.removed_.GetHashCode();
      hash = combined;
      int noUnknown;
      if (message._unknownFields != null)
        noUnknown = 0;
      else {
      
        noUnknown = 1;
      }
      int nextState = noUnknown * 1 + 19;
      state = nextState;
      int result = default;
      return result;
    }
  
    /// <summary>
    /// Compares the added lists element by element: equal lists give 15, unequal ones 14.
    /// </summary>
    private static bool EqualsAddedStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      int nextState = (message.added_.Equals(other.added_) ? 1 : 0) * 1 + 14;
      state = nextState;
      bool result = default;
      return result;
    }
  
    /// <summary>
    /// The same instance gives 12; a different one gives 13.
    /// </summary>
    private static bool EqualsReferenceCheckStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      int nextState = (other == message ? 0 : 1) + 12;
      state = nextState;
      bool result = default;
      return result;
    }
  
    /// <summary>
    /// Adds the encoded sizes of both lists, with empty lists adding 0. Non-null unknown fields
    /// give 27, and null gives 28.
    /// </summary>
    private static int CalculateFieldsSizeStep(ref int state, ref int done, ref int spare, ref int size, ObserveSystemIdsEvent message) {
      int total = 0;
      size = total;
      total += message.added_.CalculateSize(_repeated_added_codec);
      size = total;
      total += message.removed_.CalculateSize(_repeated_removed_codec);
      size = total;
      int noUnknown;
      if (message._unknownFields != null)
        noUnknown = 0;
      else {
      
        noUnknown = 1;
      }
      int nextState = noUnknown * 1 + 27;
      state = nextState;
      int result = default;
      return result;
    }
  
    /// <summary>
    /// Checks for the removed field: tag 26 gives 1*2+38 = 40, and any other tag gives 38.
    /// </summary>
    private static void CheckRemovedTagStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      int nextState = (tag == 26 ? 1 : 0) * 2 + 38;
      state = nextState;
    }
  
    /// <summary>
    /// Merging concatenates rather than de-duplicates: two added entries plus one from other leave
    /// three. Removed is handled the same way, and unknown fields are combined.
    /// </summary>
    private static void MergeFieldsStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      message.added_.Add(other.added_);
      message.removed_.Add(other.removed_);
      message._unknownFields = pb::UnknownFieldSet.MergeFrom(message._unknownFields, other._unknownFields);
      done = 0;
    }
  
    private static void MergeFromStreamStep(ref int state, ref int done, ref int spare, pb::CodedInputStream input, ObserveSystemIdsEvent message) {
      input.ReadRawMessage(message);
      done = 0;
    }
  
    /// <summary>
    /// Appends added entries and moves to state 41 without reading a tag. ReadRemovedEntriesStep,
    /// by contrast, reads the next tag itself.
    /// </summary>
    private static void ReadAddedEntriesStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      message.added_.AddEntriesFrom(ref input, _repeated_added_codec);
      state = 41;
    }
  
    private static bool EqualsMismatchStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      bool result = false;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// An end-group tag (tag &amp; 7 equal to 4) gives (1-1)*-1+35 = 35; any other gives
    /// (0-1)*-1+35 = 36.
    /// </summary>
    private static void CheckEndGroupTagStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      int nextState = (((tag & 7) == 4 ? 1 : 0) + -1) * -1 * 1 + 35;
      state = nextState;
    }
  
    private static int ReturnSizeStep(ref int state, ref int done, ref int spare, ref int size, ObserveSystemIdsEvent message) {
      int result = size;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Result when a list differs.
    /// </summary>
    private static bool EqualsFieldMismatchStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      bool result = false;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// Stores an unrecognised field in _unknownFields, which the library creates if it is null,
    /// then continues at state 41.
    /// </summary>
    private static void MergeUnknownFieldStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      message._unknownFields = pb::UnknownFieldSet.MergeFieldFrom(message._unknownFields, ref input);
      state = 41;
    }
  
    /// <summary>
    /// Returns the shared parser, setting done to 2.
    /// </summary>
    private static pb::MessageParser<ObserveSystemIdsEvent> ParserStep(ref int state, ref int done, ref int spare) {
      pb::MessageParser<ObserveSystemIdsEvent> parser = _parser;
      done = 2;
      return parser;
    }
  
    /// <summary>
    /// A null other gives 30; a non-null one gives 31.
    /// </summary>
    private static void MergeNullCheckStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      int notNull;
      if (other == null)
        notNull = 0;
      else {
      
        notNull = 1;
      }
      int nextState = notNull * 1 + 30;
      state = nextState;
    }
  
    private static bool EqualsObjectStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent message, object other) {
      bool result = message.Equals(other as ObserveSystemIdsEvent);
      done = 0;
      return result;
    }
  
    private static void ParseDoneStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      done = 0;
    }
  
    /// <summary>
    /// Copies through the class's copy constructor.
    /// </summary>
    private static ObserveSystemIdsEvent CloneStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent message) {
      ObserveSystemIdsEvent clone = new ObserveSystemIdsEvent(message);
      done = 0;
      return clone;
    }
  
    /// <summary>
    /// Returns the live removed list, so edits through it change the message.
    /// </summary>
    private static pbc::RepeatedField<global::ElleLio.GRPC.SystemID> RemovedStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent message) {
      pbc::RepeatedField<global::ElleLio.GRPC.SystemID> list = message.removed_;
      done = 0;
      return list;
    }
  
    /// <summary>
    /// Equal removed lists give 17; unequal ones give 16.
    /// </summary>
    private static bool EqualsRemovedStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      int nextState = (message.removed_.Equals(other.removed_) ? 1 : 0) * 1 + 16;
      state = nextState;
      bool result = default;
      return result;
    }
  
    /// <summary>
    /// Calls WriteTo on _unknownFields directly, so it relies on the null test in WriteFieldsStep.
    /// </summary>
    private static void WriteUnknownFieldsStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent message, ref pb::WriteContext output) {
      message._unknownFields.WriteTo(ref output);
      done = 0;
    }
  
    private static void ParseReturnStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      done = 0;
    }
  
    private static int ReturnHashStep(ref int state, ref int done, ref int spare, ref int hash, ObserveSystemIdsEvent message) {
      int result = hash;
      done = 0;
      return result;
    }
  
    /// <summary>
    /// XORs the unknown-field hash into the running value; requires a non-null set.
    /// </summary>
    private static int HashUnknownFieldsStep(ref int state, ref int done, ref int spare, ref int hash, ObserveSystemIdsEvent message) {
      int combined = hash ^ message._unknownFields.GetHashCode();
      hash = combined;
      int result = hash;
      done = 0;
      return result;
    }
  
    private static string ToStringStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent message) {
      string text = pb::JsonFormatter.ToDiagnosticString(message);
      done = 0;
      return text;
    }
  
    private static void WriteExitStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent message, ref pb::WriteContext output) {
      done = 0;
    }
  
    /// <summary>
    /// Moves to state 41 without consuming input.
    /// </summary>
    private static void SkipUnknownTagStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      state = 41;
    }
  
    /// <summary>
    /// Looks up this message's descriptor at index 5 in the generated file descriptor.
    /// </summary>
    private static global::Google.Protobuf.Reflection.MessageDescriptor MessageTypeDescriptorStep(ref int state, ref int done, ref int spare) {
      global::Google.Protobuf.Reflection.MessageDescriptor descriptor = global::ElleLio.GRPC.SystemIdReflection.Descriptor.MessageTypes[5];
      done = 0;
      return descriptor;
    }
  
    /// <summary>
    /// Creates the parser and both list codecs. The two codecs share SystemID.Parser and differ
    /// only in their tags, 18 and 26.
    /// </summary>
    private static void StaticInitStep(ref int state, ref int done, ref int spare) {
      _parser = new pb::MessageParser<ObserveSystemIdsEvent>(ParserFactory.Instance.Create);
      _repeated_added_codec = pb::FieldCodec.ForMessage(18, global::ElleLio.GRPC.SystemID.Parser);
      _repeated_removed_codec = pb::FieldCodec.ForMessage(26, global::ElleLio.GRPC.SystemID.Parser);
      done = 0;
    }
  
    /// <summary>
    /// Returns the live added list, so edits through it change the message.
    /// </summary>
    private static pbc::RepeatedField<global::ElleLio.GRPC.SystemID> AddedStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent message) {
      pbc::RepeatedField<global::ElleLio.GRPC.SystemID> list = message.added_;
      done = 0;
      return list;
    }
  
    /// <summary>
    /// A null other gives 10; a non-null one gives 11.
    /// </summary>
    private static bool EqualsNullCheckStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent other, ObserveSystemIdsEvent message) {
      int notNull;
      if (other == null)
        notNull = 0;
      else {
      
        notNull = 1;
      }
      int nextState = notNull * 1 + 10;
      state = nextState;
      bool result = default;
      return result;
    }
  
    /// <summary>
    /// Reads the first tag: 0 (end of input) gives 42, and any other tag gives 1*-8+42 = 34. This
    /// is the same formula ReadRemovedEntriesStep uses.
    /// </summary>
    private static void ReadFirstTagStep(ref int state, ref int done, ref int spare, ref uint tag, ObserveSystemIdsEvent message, ref pb::ParseContext input) {
      uint readTag = input.ReadTag();
      uint current = readTag;
      tag = current;
      int more;
      if (readTag == 0)
        more = 0;
      else {
      
        more = 1;
      }
      int nextState = more * -8 + 42;
      state = nextState;
    }
  
    private static global::Google.Protobuf.Reflection.MessageDescriptor DescriptorStep(ref int state, ref int done, ref int spare) {
      global::Google.Protobuf.Reflection.MessageDescriptor descriptor = Descriptor;
      done = 0;
      return descriptor;
    }
  
    /// <summary>
    /// Writes added before removed, then sends non-null unknown fields to state 24 and null to 25.
    /// </summary>
    private static void WriteFieldsStep(ref int state, ref int done, ref int spare, ObserveSystemIdsEvent message, ref pb::WriteContext output) {
      message.added_.WriteTo(ref output, _repeated_added_codec);
      message.removed_.WriteTo(ref output, _repeated_removed_codec);
      int noUnknown;
      if (message._unknownFields != null)
        noUnknown = 0;
      else {
      
        noUnknown = 1;
      }
      int nextState = noUnknown * 1 + 24;
      state = nextState;
    }
  
    [global::System.Serializable]
    private sealed partial class ParserFactory {
      public static ParserFactory Instance;
      private static nint[] dispatchTable;
      /// <summary>
      /// Produces the empty event that the parser fills.
      /// </summary>
      private static ObserveSystemIdsEvent NewMessageStep(ref int state, ref int done, ref int spare) {
        ObserveSystemIdsEvent message = new ObserveSystemIdsEvent();
        done = 0;
        return message;
      }
      /// <summary>
      /// Creates the factory singleton this class's StaticInitStep binds its parser to; it sets
      /// done to 1.
      /// </summary>
      private static void CreateInstanceStep(ref int state, ref int done, ref int spare) {
        Instance = new ParserFactory();
        done = 1;
      }
    }
  
  }

}

#endregion Designer generated code
