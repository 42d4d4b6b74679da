/*
 * Carries a request holding two lists as a protobuf message: 64-bit listener entity ids in field 1
 * and 32-bit cluster indexes in field 2. Writing goes through WriteTo, which hands off to
 * InternalWriteTo, and CalculateSize predicts the byte count. Reading goes through
 * MergeFrom(CodedInputStream), which hands off to InternalMergeFrom. Fields with numbers it does
 * not know are kept in _unknownFields so they survive a parse-then-write round trip. The two lists
 * are read-only references, so callers change their contents instead of replacing them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ElleLio.GRPC
{
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class RemoveChannelConnectionsRequest : pb::IMessage<RemoveChannelConnectionsRequest>, pb::IBufferMessage
    {
        /// <summary>
        /// One shared parser builds a fresh empty message for each parse through the factory
        /// lambda.
        /// </summary>
        private static readonly pb::MessageParser<RemoveChannelConnectionsRequest> _parser = new pb::MessageParser<RemoveChannelConnectionsRequest>(() => new RemoveChannelConnectionsRequest());
        /// <summary>
        /// Stays null until an unrecognised field is read or merged in, which is why the members
        /// below check it for null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        public static pb::MessageParser<RemoveChannelConnectionsRequest> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor
        {
            // Looks the schema up by its position in the message list of ControllerReflection, so
            // the index must match the order in which that list was generated.
            get { return ControllerReflection.Descriptor.MessageTypes[28]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        public RemoveChannelConnectionsRequest()
        {
        }

        /// <summary>
        /// Clones both lists and the unknown fields, so later changes to the copy do not show up in
        /// other.
        /// </summary>
        public RemoveChannelConnectionsRequest(RemoveChannelConnectionsRequest other) : this()
        {
            listenersEntityId_ = other.listenersEntityId_.Clone();
            clusterIndexes_ = other.clusterIndexes_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        public RemoveChannelConnectionsRequest Clone()
        {
            return new RemoveChannelConnectionsRequest(this);
        }

        public const int ListenersEntityIdFieldNumber = 1;
        private static readonly pb::FieldCodec<ulong> _repeated_listenersEntityId_codec
            = pb::FieldCodec.ForUInt64(10);
        private readonly pbc::RepeatedField<ulong> listenersEntityId_ = new pbc::RepeatedField<ulong>();
        public pbc::RepeatedField<ulong> ListenersEntityId
        {
            get { return listenersEntityId_; }
        }

        public const int ClusterIndexesFieldNumber = 2;
        private static readonly pb::FieldCodec<uint> _repeated_clusterIndexes_codec
            = pb::FieldCodec.ForUInt32(18);
        private readonly pbc::RepeatedField<uint> clusterIndexes_ = new pbc::RepeatedField<uint>();
        public pbc::RepeatedField<uint> ClusterIndexes
        {
            get { return clusterIndexes_; }
        }

        public override bool Equals(object other)
        {
            return Equals(other as RemoveChannelConnectionsRequest);
        }

        public bool Equals(RemoveChannelConnectionsRequest other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // List equality compares elements in order, so the same values in a different order
            // make the messages unequal.
            if (!listenersEntityId_.Equals(other.listenersEntityId_)) return false;
            if (!clusterIndexes_.Equals(other.clusterIndexes_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode()
        {
            // XOR is order independent across the three parts, but each list's own hash still
            // depends on element order.
            int hash = 1;
            hash ^= listenersEntityId_.GetHashCode();
            hash ^= clusterIndexes_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Field 1 is written before field 2, then any preserved unknown fields, which keeps
            // the output in field-number order.
            listenersEntityId_.WriteTo(ref output, _repeated_listenersEntityId_codec);
            clusterIndexes_.WriteTo(ref output, _repeated_clusterIndexes_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        public int CalculateSize()
        {
            int size = 0;
            size += listenersEntityId_.CalculateSize(_repeated_listenersEntityId_codec);
            size += clusterIndexes_.CalculateSize(_repeated_clusterIndexes_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        public void MergeFrom(RemoveChannelConnectionsRequest other)
        {
            if (other == null)
            {
                return;
            }
            // Appends other's entries after the existing ones rather than replacing them, so
            // duplicates are kept.
            listenersEntityId_.Add(other.listenersEntityId_);
            clusterIndexes_.Add(other.clusterIndexes_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // A low three bits of 4 mark the end of a group, so parsing stops here and
                        // control returns to the enclosing reader.
                        if ((tag & 7) == 4)
                        {
                            return;
                        }
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    // Tag 10 is packed input and tag 8 is (1 << 3) | 0, a single unpacked varint.
                    // Both forms are accepted for field 1.
                    case 10:
                    case 8:
                        {
                            listenersEntityId_.AddEntriesFrom(ref input, _repeated_listenersEntityId_codec);
                            break;
                        }
                    // Same pairing for field 2: tag 18 is packed and tag 16 is one unpacked
                    // varint.
                    case 18:
                    case 16:
                        {
                            clusterIndexes_.AddEntriesFrom(ref input, _repeated_clusterIndexes_codec);
                            break;
                        }
                }
            }
        }
    }
}
#endregion
