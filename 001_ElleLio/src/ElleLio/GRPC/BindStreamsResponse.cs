/*
 * Defines a protobuf message type that declares no fields of its own, so every field it reads is
 * kept in an unknown-field set and written back out unchanged. Parsing enters through the static
 * parser or MergeFrom(CodedInputStream), which hands off to the buffer-based InternalMergeFrom,
 * while WriteTo hands off to InternalWriteTo. Equality, hashing, size, cloning and merging all
 * depend only on that unknown-field set, which stays null until a field has been read or merged
 * in. Its schema description is looked up by position in the ControllerReflection file descriptor.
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
  public sealed partial class BindStreamsResponse : pb::IMessage<BindStreamsResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser instance is shared by all callers, and its factory builds a fresh empty message
    /// for each parse.
    /// </summary>
    private static readonly pb::MessageParser<BindStreamsResponse> _parser = new pb::MessageParser<BindStreamsResponse>(() => new BindStreamsResponse());
    /// <summary>
    /// Holds every field read from the wire, since none are declared; null means no fields have
    /// arrived, and each method below either checks for null or passes it on.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this message by its index in the file descriptor's message list, so the index must
      // keep matching this message's position in that file or reflection will describe a different
      // message.
      get { return global::ElleLio.GRPC.ControllerReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The non-generic interface member returns the same static descriptor, so both reflection
      // paths agree.
      get { return Descriptor; }
    }

    public BindStreamsResponse() {
      // OnConstruction is a partial hook, and with no implementing declaration the language
      // removes this call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    public BindStreamsResponse(BindStreamsResponse other) : this() {
      // Clones the unknown fields instead of sharing them, so later merges into the copy do not
      // change the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching .proto naming")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching .proto naming")]
    public static pb::MessageParser<BindStreamsResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public BindStreamsResponse Clone() {
      // Deep copy through the copy constructor.
      return new BindStreamsResponse(this);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public override bool Equals(object other) {
      // A different type turns into null through the as cast, and the typed overload then returns
      // false.
      return Equals(other as BindStreamsResponse);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public bool Equals(BindStreamsResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances that never read a field both hold null here, and the static object.Equals
      // treats two nulls as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public override int GetHashCode() {
      // Starts at 1 so an empty message has a fixed hash of 1, consistent with equality on null
      // unknown fields.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public override string ToString() {
      // Produces the protobuf JSON form, which is meant for debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage sends the write through the IBufferMessage path in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // With nothing stored, no bytes are written, so an empty message serializes to zero length.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public int CalculateSize() {
      // Must agree with InternalWriteTo: zero when nothing is stored, otherwise exactly the size
      // of the stored fields.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public void MergeFrom(BindStreamsResponse other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Adds the other message's unknown fields to this one's; repeated field numbers are combined
      // by the library rather than dropped here.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage sends the parse through the IBufferMessage path in InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "required by compiler for reflection-based implementation")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching casing from source .proto, may contain underscores")]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag yields 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // The low three bits of a tag give the wire type, and 4 marks the end of a group; for
        // example tag 12 is field 1 with wire type 4, and 12 & 7 is 4. Returning here leaves the
        // end-group tag for the enclosing group reader.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        // Any other tag, such as 8 for field 1 as a varint, is read together with its value and
        // kept, so it can be written back unchanged.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

  }
  #endregion

}

#endregion Designer generated code
