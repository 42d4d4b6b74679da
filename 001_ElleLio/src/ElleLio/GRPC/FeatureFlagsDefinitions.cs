/*
 * Defines two gRPC request messages for feature flags and their wire-format handling through
 * Google.Protobuf. ObserveFeatureFlagsRequest declares no fields and keeps only unknown fields.
 * SetFeatureFlagsRequest holds a repeated list of FeatureFlagStateEntry values under field 1.
 * Cloning, equality, hashing, sizing, writing, parsing and merging are split into static step
 * methods that share ref nextState, exitCode and spare counters. A step either ends its operation
 * by setting exitCode, or writes a state number into nextState to choose the step that follows.
 * Static parser, codec and factory fields must be set by their initialization steps before parsing
 * is used.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ElleLio.GRPC {

  #region Messages
  /// <summary>
  /// The request message from a client to request for observing state changes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ObserveFeatureFlagsRequest : pb::IMessage<ObserveFeatureFlagsRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Set only by InitializeParserStep and returned by GetParserStep, so it stays null until
    /// initialization has run.
    /// </summary>
    private static pb::MessageParser<ObserveFeatureFlagsRequest> _parser;
    /// <summary>
    /// Stays null until an unknown field is parsed or merged in, which is why the size, hash and
    /// write steps all branch on null before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    static nint[] dispatchTable;

    /// <summary>
    /// Builds the clone with the copy constructor and then ends the operation.
    /// </summary>
    private static ObserveFeatureFlagsRequest CloneStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest source ) {
      ObserveFeatureFlagsRequest copy = new ObserveFeatureFlagsRequest(source);
      exitCode = 0;
      return copy;
    }
    private static void CheckEndGroupTagStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, ObserveFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // Wire type 4 in the low three bits marks an end-group tag. Such a tag gives (1 - 1) * -1 +
      // 29 = 29, and any other tag gives (0 - 1) * -1 + 29 = 30.
      int state = ( ( ( tag & 7u ) == 4 ? 1 : 0 ) + -1 ) * -1 * 1 + 29;
      nextState = state;
    }
    private static int HashUnknownFieldsStep( ref int nextState, ref int exitCode, ref int spare, ref int hash, ObserveFeatureFlagsRequest message ) {
      // Dereferences _unknownFields, so it must only follow the branch in HashStartStep that found
      // the set non-null. It folds the set's hash into the running value with XOR.
      int combined = hash ^ ( (object)message._unknownFields ).GetHashCode();
      hash = combined;
      int result = hash;
      exitCode = 0;
      return result;
    }
    private static pbr::MessageDescriptor GetDescriptorStep( ref int nextState, ref int exitCode, ref int spare ) {
      // Passes on the type's static Descriptor property and ends the operation.
      pbr::MessageDescriptor descriptor = Descriptor;
      exitCode = 0;
      return descriptor;
    }
    private static void ParseDoneStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, ObserveFeatureFlagsRequest message, ref pb::ParseContext context ) {
      exitCode = 0;
    }
    /// <summary>
    /// Size counting starts at 0 because the message declares no fields. If unknown fields are
    /// present the state is 0 + 21 = 21; if they are absent it is 1 + 21 = 22.
    /// </summary>
    private static int SizeStartStep( ref int nextState, ref int exitCode, ref int spare, ref int size, ObserveFeatureFlagsRequest message ) {
      int initial = 0;
      size = initial;
      int hasNoUnknownFields;
      if( (object)message._unknownFields != null ) hasNoUnknownFields = 0; else {
        hasNoUnknownFields = 1;
      }
      int state = hasNoUnknownFields * 1 + 21;
      nextState = state;
      int result = default;
      return result;
    }
    private static int SizeReturnStep( ref int nextState, ref int exitCode, ref int spare, ref int size, ObserveFeatureFlagsRequest message ) {
      int result = size;
      exitCode = 0;
      return result;
    }
    private static pbr::MessageDescriptor GetMessageDescriptorStep( ref int nextState, ref int exitCode, ref int spare ) {
      // Index 0 picks the first message type in the file's reflection descriptor, and
      // SetFeatureFlagsRequest uses index 1. These indexes must follow the order in which the
      // messages are declared there.
      pbr::MessageDescriptor descriptor = global::ElleLio.GRPC.FeatureFlagsReflection.Descriptor.MessageTypes[0];
      exitCode = 0;
      return descriptor;
    }
    private static void MergeUnknownFieldsStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest other, ObserveFeatureFlagsRequest target ) {
      // UnknownFieldSet.MergeFrom accepts a null target set and returns the merged set, so its
      // result has to be assigned back to the field.
      target._unknownFields = pb::UnknownFieldSet.MergeFrom(target._unknownFields, other._unknownFields );
      exitCode = 0;
    }
    private static bool UnknownFieldsEqualStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest other, ObserveFeatureFlagsRequest self ) {
      // object.Equals treats two null sets as equal, so two messages that never saw unknown fields
      // compare equal at this step.
      bool result = object.Equals(self._unknownFields, other._unknownFields );
      exitCode = 0;
      return result;
    }
    private static pb::MessageParser<ObserveFeatureFlagsRequest> GetParserStep( ref int nextState, ref int exitCode, ref int spare ) {
      pb::MessageParser<ObserveFeatureFlagsRequest> parser = _parser;
      exitCode = 2;
      return parser;
    }
    /// <summary>
    /// Fixed false result that ends an equality operation; EqualStep returns the matching fixed
    /// true.
    /// </summary>
    private static bool NotEqualStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest other, ObserveFeatureFlagsRequest self ) {
      bool result = false;
      exitCode = 0;
      return result;
    }
    private static void WriteStartStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest message, ref pb::WriteContext output ) {
      int hasNoUnknownFields;
      if( (object)message._unknownFields != null ) hasNoUnknownFields = 0; else {
        hasNoUnknownFields = 1;
      }
      // Present unknown fields lead to state 18, and absent ones lead to 19, so writing skips the
      // set when it is null.
      int state = hasNoUnknownFields * 1 + 18;
      nextState = state;
    }
    private static bool EqualsReferenceCheckStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest other, ObserveFeatureFlagsRequest self ) {
      // The same reference gives (1 - 1) * -1 + 10 = 10; different references give (0 - 1) * -1 +
      // 10 = 11.
      int state = ( ( ( self == other ? 1 : 0 ) + -1 ) * -1 * 1 + 10 );
      nextState = state;
      bool result = default;
      return result;
    }
    private static bool EqualsNullCheckStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest other, ObserveFeatureFlagsRequest self ) {
      int isNotNull;
      if( other == null ) isNotNull = 0; else {
        isNotNull = 1;
      }
      // A null other gives state 8, and a non-null one gives 9.
      int state = isNotNull * 1 + 8;
      nextState = state;
      bool result = default;
      return result;
    }
    private static void MergeFromDoneStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest other, ObserveFeatureFlagsRequest target ) {
      exitCode = 0;
    }
    private static void MergeFromInputStep( ref int nextState, ref int exitCode, ref int spare, pb::CodedInputStream input, ObserveFeatureFlagsRequest target ) {
      // ReadRawMessage parses into the existing target through its buffer-based parse path, so
      // parsed data is merged into it and does not replace it.
      input.ReadRawMessage(target);
      exitCode = 0;
    }
    private static void MergeFromNullCheckStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest other, ObserveFeatureFlagsRequest target ) {
      int isNotNull;
      if( other == null ) isNotNull = 0; else {
        isNotNull = 1;
      }
      // A null source gives state 24 and a non-null one gives 25, so merging from null can end
      // without changing the target.
      int state = isNotNull * 1 + 24;
      nextState = state;
    }
    private static void ParseReturnStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, ObserveFeatureFlagsRequest message, ref pb::ParseContext context ) {
      exitCode = 0;
    }
    private static int SizeUnknownFieldsStep( ref int nextState, ref int exitCode, ref int spare, ref int size, ObserveFeatureFlagsRequest message ) {
      // Needs a non-null _unknownFields, which is guaranteed only on the branch from SizeStartStep
      // that found the set present.
      int total = size + message._unknownFields.CalculateSize();
      size = total;
      int result = size;
      exitCode = 0;
      return result;
    }
    private static void ParseUnknownFieldStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, ObserveFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // Stores the field for the current tag in the unknown-field set and creates the set if it
      // was null. The next tag is then read to keep the loop going.
      message._unknownFields = pb::UnknownFieldSet.MergeFieldFrom(message._unknownFields, ref context);
      uint readTag = context.ReadTag();
      uint current = readTag;
      tag = current;
      int hasTag;
      if( readTag == 0 ) hasTag = 0; else {
        hasTag = 1;
      }
      // A further tag gives 1 * -4 + 32 = 28, while tag 0 (end of input) gives 32.
      int state = hasTag * -4 + 32;
      nextState = state;
    }
    private static void WriteUnknownFieldsStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest message, ref pb::WriteContext output ) {
      message._unknownFields.WriteTo(ref output);
      exitCode = 0;
    }
    private static void ParseDefaultTagStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, ObserveFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // Routes to state 31 whatever the tag holds.
      nextState = 31;
    }
    private static int HashStartStep( ref int nextState, ref int exitCode, ref int spare, ref int hash, ObserveFeatureFlagsRequest message ) {
      // The hash starts at 1, so a message with no unknown fields hashes to 1.
      int initial = 1;
      hash = initial;
      int hasNoUnknownFields;
      if( (object)message._unknownFields != null ) hasNoUnknownFields = 0; else {
        hasNoUnknownFields = 1;
      }
      int state = hasNoUnknownFields * 1 + 13;
      nextState = state;
      int result = default;
      return result;
    }
    private static void WriteDoneStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest message, ref pb::WriteContext output ) {
      exitCode = 0;
    }
    private static void ParseFirstTagStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, ObserveFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // ReadTag returns 0 at end of input. That value selects state 32 here, and any real tag
      // selects 28.
      uint readTag = context.ReadTag();
      uint current = readTag;
      tag = current;
      int hasTag;
      if( readTag == 0 ) hasTag = 0; else {
        hasTag = 1;
      }
      int state = hasTag * -4 + 32;
      nextState = state;
    }
    private static int HashReturnStep( ref int nextState, ref int exitCode, ref int spare, ref int hash, ObserveFeatureFlagsRequest message ) {
      int result = hash;
      exitCode = 0;
      return result;
    }
    private static bool EqualsObjectStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest self, object other ) {
      // The as-cast turns an object of any other type into null, which then reaches the null check
      // in the typed comparison.
      bool result = self.Equals( other as ObserveFeatureFlagsRequest );
      exitCode = 0;
      return result;
    }
    private static void InitializeParserStep( ref int nextState, ref int exitCode, ref int spare ) {
      // Reads ParserFactory.Instance, so InitializeInstanceStep must already have run or this line
      // dereferences null.
      _parser = new pb::MessageParser<ObserveFeatureFlagsRequest>(ParserFactory.Instance.aay);
      exitCode = 0;
    }
    private static bool EqualStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest other, ObserveFeatureFlagsRequest self ) {
      bool result = true;
      exitCode = 0;
      return result;
    }
    private static string ToStringStep( ref int nextState, ref int exitCode, ref int spare, ObserveFeatureFlagsRequest message ) {
      // Produces JSON text from the Protobuf diagnostic formatter.
      string text = pb::JsonFormatter.ToDiagnosticString(message);
      exitCode = 0;
      return text;
    }
    private static void WriteToOutputStep( ref int nextState, ref int exitCode, ref int spare, pb::CodedOutputStream output, ObserveFeatureFlagsRequest message ) {
      // WriteRawMessage writes through the buffer-based write path, which runs the WriteStart,
      // unknown-field and WriteDone steps of this message.
      output.WriteRawMessage(message);
      exitCode = 0;
    }

    [global::System.Serializable]
    private sealed partial class ParserFactory {
      /// <summary>
      /// Singleton set by InitializeInstanceStep and read when the parser is built.
      /// </summary>
      public static ObserveFeatureFlagsRequest.ParserFactory Instance;
      static nint[] dispatchTable;
      private static void InitializeInstanceStep( ref int nextState, ref int exitCode, ref int spare ) {
        Instance =
        new ObserveFeatureFlagsRequest.ParserFactory();
        exitCode = 1;
      }
      private static ObserveFeatureFlagsRequest CreateMessageStep( ref int nextState, ref int exitCode, ref int spare ) {
        // Yields a new empty message for the parser to fill.
        ObserveFeatureFlagsRequest message = new ObserveFeatureFlagsRequest();
        exitCode = 0;
        return message;
      }
    }
  }

  /// <summary>
  /// The request message from a client to update flag states.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetFeatureFlagsRequest : pb::IMessage<SetFeatureFlagsRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Built by InitializeStaticsStep together with the list codec.
    /// </summary>
    private static pb::MessageParser<SetFeatureFlagsRequest> _parser;
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "flag_states" field.</summary>
    public const int FlagStatesFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 entries, using tag 10 and the FeatureFlagStateEntry parser. Parsing,
    /// writing and sizing of the list all depend on it.
    /// </summary>
    private static pb::FieldCodec<global::ElleLio.GRPC.FeatureFlagStateEntry> _repeated_flagStates_codec;
    /// <summary>
    /// Readonly, so parse, merge and add operations append to this one list instead of replacing
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ElleLio.GRPC.FeatureFlagStateEntry> flagStates_;
    static nint[] dispatchTable;

    private static void InitializeStaticsStep( ref int nextState, ref int exitCode, ref int spare ) {
      // Reads ParserFactory.Instance, so the factory must be initialized first. Tag 10 is (field 1
      // << 3) | wire type 2, which is the length-delimited encoding of an embedded message.
      _parser = new pb::MessageParser<SetFeatureFlagsRequest>(ParserFactory.Instance.aba);
      _repeated_flagStates_codec = pb::FieldCodec.ForMessage(10, global::ElleLio.GRPC.FeatureFlagStateEntry.Parser);
      exitCode = 0;
    }
    private static bool NotEqualStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest self ) {
      bool result = false;
      exitCode = 0;
      return result;
    }
    private static void WriteFlagStatesStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest message, ref pb::WriteContext output ) {
      // Writes every list entry with the shared codec before unknown fields, so known fields come
      // first on the wire. The branch below gives 21 when unknown fields exist and 22 when they do
      // not.
      message.flagStates_.WriteTo(ref output, _repeated_flagStates_codec);
      int hasNoUnknownFields;
      if( (object)message._unknownFields != null ) hasNoUnknownFields = 0; else {
        hasNoUnknownFields = 1;
      }
      int state = hasNoUnknownFields * 1 + 21;
      nextState = state;
    }
    private static void CheckFlagStatesTagStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, SetFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // Tag 10 gives state 35 to parse a list entry; any other tag gives 34.
      int state = ( tag == 10 ? 1 : 0 ) * 1 + 34;
      nextState = state;
    }
    private static void MergeFromInputStep( ref int nextState, ref int exitCode, ref int spare, pb::CodedInputStream input, SetFeatureFlagsRequest target ) {
      input.ReadRawMessage(target);
      exitCode = 0;
    }
    private static void MergeFromDoneStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest target ) {
      exitCode = 0;
    }
    private static pb::MessageParser<SetFeatureFlagsRequest> GetParserStep( ref int nextState, ref int exitCode, ref int spare ) {
      pb::MessageParser<SetFeatureFlagsRequest> parser = _parser;
      exitCode = 2;
      return parser;
    }
    private static void ParseDoneStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, SetFeatureFlagsRequest message, ref pb::ParseContext context ) {
      exitCode = 0;
    }
    private static int HashStartStep( ref int nextState, ref int exitCode, ref int spare, ref int hash, SetFeatureFlagsRequest message ) {
      // The hash starts at 1 and XORs in the list's hash, so two messages with equal lists and no
      // unknown fields hash the same. Present unknown fields lead to 16, absent ones to 17.
      int combined = 1;
      hash = combined;
      combined = hash ^ ( (object)message.flagStates_ ).GetHashCode();
      hash = combined;
      int hasNoUnknownFields;
      if( (object)message._unknownFields != null ) hasNoUnknownFields = 0; else {
        hasNoUnknownFields = 1;
      }
      int state = hasNoUnknownFields * 1 + 16;
      nextState = state;
      int result = default;
      return result;
    }
    private static int HashUnknownFieldsStep( ref int nextState, ref int exitCode, ref int spare, ref int hash, SetFeatureFlagsRequest message ) {
      int combined = hash ^ ( (object)message._unknownFields ).GetHashCode();
      hash = combined;
      int result = hash;
      exitCode = 0;
      return result;
    }
    private static int SizeStartStep( ref int nextState, ref int exitCode, ref int spare, ref int size, SetFeatureFlagsRequest message ) {
      int total = 0;
      size = total;
      // The size adds the list's encoded size to 0; unknown fields present lead to 24, absent to
      // 25.
      total = size + message.flagStates_.CalculateSize(_repeated_flagStates_codec);
      size = total;
      int hasNoUnknownFields;
      if( (object)message._unknownFields != null ) hasNoUnknownFields = 0; else {
        hasNoUnknownFields = 1;
      }
      int state = hasNoUnknownFields * 1 + 24;
      nextState = state;
      int result = default;
      return result;
    }
    private static void ParseDefaultTagStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, SetFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // Routes to state 36 whatever the tag holds.
      nextState = 36;
    }
    private static void WriteToOutputStep( ref int nextState, ref int exitCode, ref int spare, pb::CodedOutputStream output, SetFeatureFlagsRequest message ) {
      output.WriteRawMessage(message);
      exitCode = 0;
    }
    private static void ParseFlagStatesStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, SetFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // AddEntriesFrom appends the entry at the current tag, and the library also takes any
      // directly following entries with the same tag.
      message.flagStates_.AddEntriesFrom(ref context, _repeated_flagStates_codec);
      uint readTag = context.ReadTag();
      uint current = readTag;
      tag = current;
      int hasTag;
      if( readTag == 0 ) hasTag = 0; else {
        hasTag = 1;
      }
      // A further tag gives 1 * -6 + 37 = 31 to continue the loop, while end of input gives 37.
      int state = hasTag * -6 + 37;
      nextState = state;
    }
    private static pbc::RepeatedField<global::ElleLio.GRPC.FeatureFlagStateEntry> GetFlagStatesStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest message ) {
      // Hands back the message's own list, so changes made by the caller change the message.
      pbc::RepeatedField<global::ElleLio.GRPC.FeatureFlagStateEntry> flagStates = message.flagStates_;
      exitCode = 0;
      return flagStates;
    }
    private static void ParseFirstTagStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, SetFeatureFlagsRequest message, ref pb::ParseContext context ) {
      uint readTag = context.ReadTag();
      uint current = readTag;
      tag = current;
      int hasTag;
      if( readTag == 0 ) hasTag = 0; else {
        hasTag = 1;
      }
      // Same branch as after a list entry: a tag of 0 ends at 37, and any other tag goes on at 31.
      int state = hasTag * -6 + 37;
      nextState = state;
    }
    private static void MergeFieldsStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest target ) {
      // Appends the other list after the existing entries without removing duplicates. A target
      // with 2 entries merged with a source of 3 ends with 5.
      target.flagStates_.Add( other.flagStates_ );
      target._unknownFields = pb::UnknownFieldSet.MergeFrom(target._unknownFields, other._unknownFields );
      exitCode = 0;
    }
    private static pbr::MessageDescriptor GetMessageDescriptorStep( ref int nextState, ref int exitCode, ref int spare ) {
      // Index 1 selects the second message type, which matches this message's place after
      // ObserveFeatureFlagsRequest.
      pbr::MessageDescriptor descriptor = global::ElleLio.GRPC.FeatureFlagsReflection.Descriptor.MessageTypes[1];
      exitCode = 0;
      return descriptor;
    }
    private static bool EqualsObjectStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest self, object other ) {
      bool result = self.Equals( other as SetFeatureFlagsRequest );
      exitCode = 0;
      return result;
    }
    private static pbr::MessageDescriptor GetDescriptorStep( ref int nextState, ref int exitCode, ref int spare ) {
      pbr::MessageDescriptor descriptor = Descriptor;
      exitCode = 0;
      return descriptor;
    }
    private static void WriteUnknownFieldsStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest message, ref pb::WriteContext output ) {
      message._unknownFields.WriteTo(ref output);
      exitCode = 0;
    }
    private static bool FlagStatesEqualStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest self ) {
      // RepeatedField.Equals compares entries in order. Equal lists give state 14 and differing
      // lists give 13.
      int state = ( self.flagStates_.Equals( other.flagStates_ ) ? 1 : 0 ) * 1 + 13;
      nextState = state;
      bool result = default;
      return result;
    }
    private static SetFeatureFlagsRequest CloneStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest source ) {
      // Copying goes through the copy constructor, and the operation ends.
      SetFeatureFlagsRequest copy = new SetFeatureFlagsRequest(source);
      exitCode = 0;
      return copy;
    }
    private static int SizeUnknownFieldsStep( ref int nextState, ref int exitCode, ref int spare, ref int size, SetFeatureFlagsRequest message ) {
      // Requires the non-null branch from SizeStartStep, because it calls CalculateSize on the
      // set.
      int total = size + message._unknownFields.CalculateSize();
      size = total;
      int result = size;
      exitCode = 0;
      return result;
    }
    private static int SizeReturnStep( ref int nextState, ref int exitCode, ref int spare, ref int size, SetFeatureFlagsRequest message ) {
      int result = size;
      exitCode = 0;
      return result;
    }
    private static bool UnknownFieldsEqualStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest self ) {
      // Two null sets count as equal here, just as in ObserveFeatureFlagsRequest.
      bool result = object.Equals(self._unknownFields, other._unknownFields );
      exitCode = 0;
      return result;
    }
    private static bool EqualsNullCheckStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest self ) {
      int isNotNull;
      if( other == null ) isNotNull = 0; else {
        isNotNull = 1;
      }
      // A null other gives state 9, and a non-null one gives 10.
      int state = isNotNull * 1 + 9;
      nextState = state;
      bool result = default;
      return result;
    }
    private static void WriteDoneStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest message, ref pb::WriteContext output ) {
      exitCode = 0;
    }
    private static bool EqualStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest self ) {
      // Fixed true that ends the equality chain once every comparison has matched.
      bool result = true;
      exitCode = 0;
      return result;
    }
    private static int HashReturnStep( ref int nextState, ref int exitCode, ref int spare, ref int hash, SetFeatureFlagsRequest message ) {
      int result = hash;
      exitCode = 0;
      return result;
    }
    private static void MergeFromNullCheckStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest target ) {
      int isNotNull;
      if( other == null ) isNotNull = 0; else {
        isNotNull = 1;
      }
      // A null source gives 27 and a non-null one gives 28, so only a non-null source goes on to
      // MergeFieldsStep.
      int state = isNotNull * 1 + 27;
      nextState = state;
    }
    private static string ToStringStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest message ) {
      string text = pb::JsonFormatter.ToDiagnosticString(message);
      exitCode = 0;
      return text;
    }
    private static void ParseReturnStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, SetFeatureFlagsRequest message, ref pb::ParseContext context ) {
      exitCode = 0;
    }
    private static void ParseUnknownFieldStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, SetFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // After storing the unknown field, the next tag is read. As in the first message, a further
      // tag gives 31 and end of input gives 37.
      message._unknownFields = pb::UnknownFieldSet.MergeFieldFrom(message._unknownFields, ref context);
      uint readTag = context.ReadTag();
      tag = readTag;
      int hasTag;
      if( readTag == 0 ) hasTag = 0; else {
        hasTag = 1;
      }
      nextState = hasTag * -6 + 37;
    }
    private static bool FlagStatesDifferStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest self ) {
      // Fixed false result that ends equality on the branch where the lists differed.
      bool result = false;
      exitCode = 0;
      return result;
    }
    private static bool EqualsReferenceCheckStep( ref int nextState, ref int exitCode, ref int spare, SetFeatureFlagsRequest other, SetFeatureFlagsRequest self ) {
      // The same reference gives state 11 and different references give 12.
      int state = ( ( self == other ? 1 : 0 ) + -1 ) * -1 * 1 + 11;
      nextState = state;
      bool result = default;
      return result;
    }
    private static void CheckEndGroupTagStep( ref int nextState, ref int exitCode, ref int spare, ref uint tag, SetFeatureFlagsRequest message, ref pb::ParseContext context ) {
      // An end-group wire type (low bits 4) gives state 32, and any other tag gives 33.
      int state = ( ( ( tag & 7u ) == 4 ? 1 : 0 ) + -1 ) * -1 * 1 + 32;
      nextState = state;
    }

    [global::System.Serializable]
    private sealed partial class ParserFactory {
      public static SetFeatureFlagsRequest.ParserFactory Instance;
      static nint[] dispatchTable;
      private static void InitializeInstanceStep( ref int nextState, ref int exitCode, ref int spare ) {
        // Creates the singleton that InitializeStaticsStep reads to build the parser.
        Instance = new SetFeatureFlagsRequest.ParserFactory();
        exitCode = 1;
      }
      private static SetFeatureFlagsRequest CreateMessageStep( ref int nextState, ref int exitCode, ref int spare ) {
        // Yields a new message whose list starts empty, ready for parsing to fill.
        SetFeatureFlagsRequest message = new SetFeatureFlagsRequest();
        exitCode = 0;
        return message;
      }
    }
  }
  #endregion

}

#endregion Designer generated code
