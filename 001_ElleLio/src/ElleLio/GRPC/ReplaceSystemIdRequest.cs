/*
 * Defines a protobuf message with a 64-bit identifier in field 1 and a string name in field 2, and
 * supports copying, equality, hashing, sizing, writing and parsing. Fields left at their defaults
 * (zero or empty string) are skipped when writing, sizing, hashing and merging, so InternalWriteTo
 * and CalculateSize must use the same conditions. Tags that are not recognized during parsing are
 * kept in _unknownFields and written back after the known fields.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace ElleLio.GRPC
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class ReplaceSystemIdRequest : IMessage<ReplaceSystemIdRequest>, IMessage, IEquatable<ReplaceSystemIdRequest>, IDeepCloneable<ReplaceSystemIdRequest>, IBufferMessage
    {
        /// <summary>
        /// Shared parser that builds a new empty instance for each parse and then fills it through
        /// MergeFrom.
        /// </summary>
        private static readonly MessageParser<ReplaceSystemIdRequest> _parser = new MessageParser<ReplaceSystemIdRequest>(() => new ReplaceSystemIdRequest());
        private UnknownFieldSet _unknownFields;

        public static MessageParser<ReplaceSystemIdRequest> Parser => _parser;

        /// <summary>
        /// Index 3 selects the fourth message type declared in the generated file descriptor.
        /// </summary>
        public static MessageDescriptor Descriptor => SystemIdReflection.Descriptor.MessageTypes[3];

        MessageDescriptor IMessage.Descriptor => Descriptor;

        public ReplaceSystemIdRequest()
        {
        }

        public ReplaceSystemIdRequest(ReplaceSystemIdRequest other) : this()
        {
            identifierToReplace_ = other.identifierToReplace_;
            newName_ = other.newName_;
            // The unknown-field set is cloned so that the copy and the source do not share one
            // mutable set.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public ReplaceSystemIdRequest Clone()
        {
            return new ReplaceSystemIdRequest(this);
        }

        public const int IdentifierToReplaceFieldNumber = 1;
        private ulong identifierToReplace_;
        public ulong IdentifierToReplace
        {
            get { return identifierToReplace_; }
            set { identifierToReplace_ = value; }
        }

        public const int NewNameFieldNumber = 2;
        private string newName_ = "";
        public string NewName
        {
            get { return newName_; }
            // A null value throws ArgumentNullException, and the empty string is the default, so
            // NewName is never null.
            set { newName_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public override bool Equals(object other)
        {
            return Equals(other as ReplaceSystemIdRequest);
        }

        public bool Equals(ReplaceSystemIdRequest other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (IdentifierToReplace != other.IdentifierToReplace)
            {
                return false;
            }
            if (NewName != other.NewName)
            {
                return false;
            }
            // Two null sets compare equal, so messages without unknown fields match on their known
            // fields alone.
            return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode()
        {
            // Fields at their default are skipped, so a message with all defaults and no unknown
            // fields hashes to 1.
            int hash = 1;
            if (IdentifierToReplace != 0UL)
            {
                hash ^= IdentifierToReplace.GetHashCode();
            }
            if (NewName.Length != 0)
            {
                hash ^= NewName.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (IdentifierToReplace != 0UL)
            {
                // Tag 8 is field 1 shifted left by 3 with wire type 0 (varint), and tag 18 below
                // is field 2 with wire type 2 (length-delimited).
                output.WriteRawTag(8);
                output.WriteUInt64(IdentifierToReplace);
            }
            if (NewName.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(NewName);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        public int CalculateSize()
        {
            int size = 0;
            if (IdentifierToReplace != 0UL)
            {
                // The 1 counts the single tag byte. For example, an identifier of 300 takes a
                // 2-byte varint, so this field adds 3 bytes.
                size += 1 + CodedOutputStream.ComputeUInt64Size(IdentifierToReplace);
            }
            if (NewName.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(NewName);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        public void MergeFrom(ReplaceSystemIdRequest other)
        {
            if (other == null)
            {
                return;
            }
            if (other.IdentifierToReplace != 0UL)
            {
                IdentifierToReplace = other.IdentifierToReplace;
            }
            if (other.NewName.Length != 0)
            {
                NewName = other.NewName;
            }
            // Unknown fields from other are appended to this message's set rather than replacing
            // it.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // Wire type 4 marks the end of a group, so parsing stops here and the enclosing
                // reader continues from this point.
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    default:
                        // The unrecognized field is read whole and kept, so it survives a later
                        // WriteTo.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        IdentifierToReplace = input.ReadUInt64();
                        break;
                    case 18:
                        // A repeated occurrence of the field overwrites the earlier value, so the
                        // last one read wins.
                        NewName = input.ReadString();
                        break;
                }
            }
        }
    }
}
