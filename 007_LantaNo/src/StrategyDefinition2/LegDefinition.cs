/*
 * Defines a protobuf message with seven scalar fields and two nested Cqg.Decimal fields, plus
 * copy, equality, hashing, sizing, writing and parsing members. Each scalar field has its own bit
 * in _hasBits0, so the getters can tell an unset field from one set to its default value. Only set
 * fields are written, sized, hashed or merged. The two nested fields have no bit; a non-null
 * reference is their presence. Writing runs WriteTo into InternalWriteTo, and parsing runs
 * MergeFrom(CodedInputStream) into InternalMergeFrom; CalculateSize must stay in step with
 * InternalWriteTo because it predicts the exact bytes written.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace StrategyDefinition2
{
    /// <summary>
    /// The debugger shows the JSON text from ToString, and nq drops the surrounding quotes.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class LegDefinition : IMessage<LegDefinition>, IMessage, IEquatable<LegDefinition>, IDeepCloneable<LegDefinition>, IBufferMessage
    {

        #region Fields
        /// <summary>
        /// Shared parser whose factory yields a fresh, empty instance for each message it reads.
        /// </summary>
        private static readonly MessageParser<LegDefinition> _parser = new MessageParser<LegDefinition>(() => new LegDefinition());
        /// <summary>
        /// Holds wire fields whose tags this type does not recognise, so they are written back out
        /// on re-serialization; stays null until such a field is read or merged in.
        /// </summary>
        private UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits for the scalar fields: 1 ContractId, 2 NodeIndex, 4 DoubleQtyRatio, 8
        /// PriceRatio, 16 PriceOffset, 32 CoveringPrice, 64 NodeNumber. The bits do not follow
        /// field numbers, so a new field needs an unused bit and matching Has and Clear members.
        /// </summary>
        private int _hasBits0;
        public const int ContractIdFieldNumber = 1;
        /// <summary>
        /// The getter returns this while bit 1 of _hasBits0 is clear, whatever contractId_ still
        /// holds.
        /// </summary>
        private static readonly uint ContractIdDefaultValue = 0U;
        private uint contractId_;
        public const int NodeIndexFieldNumber = 2;
        private static readonly uint NodeIndexDefaultValue = 0U;
        private uint nodeIndex_;
        /// <summary>
        /// Declared third but written last, because its field number is 9; its tag is 72 and it is
        /// zigzag encoded as sint32.
        /// </summary>
        public const int NodeNumberFieldNumber = 9;
        private static readonly int NodeNumberDefaultValue = 0;
        private int nodeNumber_;
        public const int DoubleQtyRatioFieldNumber = 3;
        private static readonly double DoubleQtyRatioDefaultValue = 0.0;
        private double doubleQtyRatio_;
        public const int QtyRatioFieldNumber = 8;
        /// <summary>
        /// No default constant and no presence bit: a null reference means the field is absent from
        /// the message.
        /// </summary>
        private Cqg.Decimal qtyRatio_;
        public const int PriceRatioFieldNumber = 4;
        private static readonly double PriceRatioDefaultValue = 0.0;
        private double priceRatio_;
        public const int PriceOffsetFieldNumber = 5;
        private static readonly double PriceOffsetDefaultValue = 0.0;
        private double priceOffset_;
        public const int CoveringPriceFieldNumber = 6;
        private static readonly double CoveringPriceDefaultValue = 0.0;
        private double coveringPrice_;
        public const int OptionDeltaFieldNumber = 7;
        private Cqg.Decimal optionDelta_;
        #endregion

        #region Properties
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<LegDefinition> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Index 2 selects the third message type in the file descriptor, and it must match
                // this message's position there. Otherwise reflection and JSON formatting would
                // describe this message with another type's fields.
                return StrategyDefinition2Reflection.Descriptor.MessageTypes[2];
            }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint ContractId
        {
            // Returns the stored value only when bit 1 is set, and the default otherwise. After
            // ClearContractId, a stale value is hidden rather than erased.
            get { return (_hasBits0 & 1) != 0 ? contractId_ : ContractIdDefaultValue; }
            set { _hasBits0 |= 1; contractId_ = value; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasContractId
        {
            get { return (_hasBits0 & 1) != 0; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearContractId()
        {
            // Only drops the presence bit; contractId_ keeps its old value, which the getter then
            // masks with the default.
            _hasBits0 &= ~1;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        [Obsolete]
        public uint NodeIndex
        {
            // Though marked obsolete, this field is still copied, compared, hashed, merged,
            // written as tag 16 and parsed like the others.
            get { return (_hasBits0 & 2) != 0 ? nodeIndex_ : NodeIndexDefaultValue; }
            set { _hasBits0 |= 2; nodeIndex_ = value; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        [Obsolete]
        public bool HasNodeIndex
        {
            get { return (_hasBits0 & 2) != 0; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        [Obsolete]
        public void ClearNodeIndex()
        {
            _hasBits0 &= ~2;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int NodeNumber
        {
            // Uses bit 64, the highest bit in use, even though its field number sits between
            // fields 8 and 10.
            get { return (_hasBits0 & 64) != 0 ? nodeNumber_ : NodeNumberDefaultValue; }
            set { _hasBits0 |= 64; nodeNumber_ = value; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasNodeNumber
        {
            get { return (_hasBits0 & 64) != 0; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearNodeNumber()
        {
            _hasBits0 &= ~64;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        [Obsolete]
        public double DoubleQtyRatio
        {
            // Obsolete, but still written as a fixed64 double under tag 25 whenever bit 4 is set.
            get { return (_hasBits0 & 4) != 0 ? doubleQtyRatio_ : DoubleQtyRatioDefaultValue; }
            set { _hasBits0 |= 4; doubleQtyRatio_ = value; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        [Obsolete]
        public bool HasDoubleQtyRatio
        {
            get { return (_hasBits0 & 4) != 0; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        [Obsolete]
        public void ClearDoubleQtyRatio()
        {
            _hasBits0 &= ~4;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Cqg.Decimal QtyRatio
        {
            get { return qtyRatio_; }
            // Setting null removes the field from output, since writing, sizing and hashing all
            // test qtyRatio_ for null. Any value assigned is stored by reference, not copied.
            set { qtyRatio_ = value; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double PriceRatio
        {
            get { return (_hasBits0 & 8) != 0 ? priceRatio_ : PriceRatioDefaultValue; }
            set { _hasBits0 |= 8; priceRatio_ = value; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasPriceRatio
        {
            get { return (_hasBits0 & 8) != 0; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearPriceRatio()
        {
            _hasBits0 &= ~8;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double PriceOffset
        {
            get { return (_hasBits0 & 16) != 0 ? priceOffset_ : PriceOffsetDefaultValue; }
            set { _hasBits0 |= 16; priceOffset_ = value; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasPriceOffset
        {
            get { return (_hasBits0 & 16) != 0; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearPriceOffset()
        {
            _hasBits0 &= ~16;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double CoveringPrice
        {
            // Like the other doubles, an explicit 0.0 sets bit 32 and is still written, costing 9
            // bytes.
            get { return (_hasBits0 & 32) != 0 ? coveringPrice_ : CoveringPriceDefaultValue; }
            set { _hasBits0 |= 32; coveringPrice_ = value; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasCoveringPrice
        {
            get { return (_hasBits0 & 32) != 0; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearCoveringPrice()
        {
            _hasBits0 &= ~32;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Cqg.Decimal OptionDelta
        {
            get { return optionDelta_; }
            // Same presence rule as QtyRatio: null means absent, and there is no Has or Clear
            // member.
            set { optionDelta_ = value; }
        }
        #endregion

        #region Constructors
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LegDefinition()
        {
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LegDefinition(LegDefinition other) : this()
        {
            // Copying the whole mask keeps presence exactly, so a field set to 0 in the source is
            // still reported and written as set in the copy.
            _hasBits0 = other._hasBits0;
            contractId_ = other.contractId_;
            nodeIndex_ = other.nodeIndex_;
            nodeNumber_ = other.nodeNumber_;
            doubleQtyRatio_ = other.doubleQtyRatio_;
            // Nested messages are cloned rather than shared, so later edits to the copy's QtyRatio
            // do not reach the source.
            qtyRatio_ = other.qtyRatio_ != null ? other.qtyRatio_.Clone() : null;
            priceRatio_ = other.priceRatio_;
            priceOffset_ = other.priceOffset_;
            coveringPrice_ = other.coveringPrice_;
            optionDelta_ = other.optionDelta_ != null ? other.optionDelta_.Clone() : null;
            // Unknown fields are cloned too, so a copy re-serializes the same extra bytes as its
            // source.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LegDefinition Clone()
        {
            // Deep copy through the copy constructor: scalars, presence bits, both nested messages
            // and unknown fields.
            return new LegDefinition(this);
        }
        #endregion

        #region Methods
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as LegDefinition);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(LegDefinition other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Comparison goes through the getters, so an unset field and one set explicitly to its
            // default compare equal, even though only the latter is written.
            if (ContractId != other.ContractId) return false;
            if (NodeIndex != other.NodeIndex) return false;
            if (NodeNumber != other.NodeNumber) return false;
            // Doubles compare by bit pattern: two NaN values with the same bits are equal, while
            // 0.0 and -0.0 are not.
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DoubleQtyRatio, other.DoubleQtyRatio)) return false;
            // The static object.Equals treats two nulls as equal, and a null as unequal to any
            // instance, before it calls the nested type's Equals.
            if (!object.Equals(QtyRatio, other.QtyRatio)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PriceRatio, other.PriceRatio)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PriceOffset, other.PriceOffset)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CoveringPrice, other.CoveringPrice)) return false;
            if (!object.Equals(OptionDelta, other.OptionDelta)) return false;
            // Unknown fields also take part, so two messages that differ only in unrecognised wire
            // data are unequal.
            return Equals(_unknownFields, other._unknownFields);
        }


        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Each present field is XORed into a seed of 1, and unset fields contribute nothing.
            int hash = 1;
            if (HasContractId) hash ^= ContractId.GetHashCode();
            if (HasNodeIndex) hash ^= NodeIndex.GetHashCode();
            if (HasNodeNumber) hash ^= NodeNumber.GetHashCode();
            if (HasDoubleQtyRatio) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DoubleQtyRatio);
            if (qtyRatio_ != null) hash ^= QtyRatio.GetHashCode();
            if (HasPriceRatio) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PriceRatio);
            if (HasPriceOffset) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PriceOffset);
            if (HasCoveringPrice) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CoveringPrice);
            if (optionDelta_ != null) hash ^= OptionDelta.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Produces JSON through the descriptor, so it depends on Descriptor returning the
            // right message type.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            // The stream calls back into InternalWriteTo through IBufferMessage.
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            // Fields are written in field-number order, 1 through 9. Each starts with a one-byte
            // tag, (field number << 3) | wire type: 8 is field 1 as a varint, and 25 is field 3 as
            // fixed64, (3 << 3) | 1.
            if (HasContractId)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(ContractId);
            }
            if (HasNodeIndex)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(NodeIndex);
            }
            if (HasDoubleQtyRatio)
            {
                output.WriteRawTag(25);
                output.WriteDouble(DoubleQtyRatio);
            }
            if (HasPriceRatio)
            {
                output.WriteRawTag(33);
                output.WriteDouble(PriceRatio);
            }
            if (HasPriceOffset)
            {
                output.WriteRawTag(41);
                output.WriteDouble(PriceOffset);
            }
            if (HasCoveringPrice)
            {
                output.WriteRawTag(49);
                output.WriteDouble(CoveringPrice);
            }
            if (optionDelta_ != null)
            {
                output.WriteRawTag(58);
                // Tag 58 is (7 << 3) | 2, a length-delimited field. WriteMessage then emits the
                // nested size as a varint, followed by the nested bytes.
                output.WriteMessage(OptionDelta);
            }
            if (qtyRatio_ != null)
            {
                output.WriteRawTag(66);
                output.WriteMessage(QtyRatio);
            }
            if (HasNodeNumber)
            {
                output.WriteRawTag(72);
                // SInt32 uses zigzag encoding, so -1 is sent as 1 and takes one byte, where a
                // plain negative int32 varint would take ten.
                output.WriteSInt32(NodeNumber);
            }
            if (_unknownFields != null)
            {
                // Unrecognised fields are appended after all known fields, in the order they were
                // collected.
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Must equal the byte count InternalWriteTo produces. The order of the terms differs
            // from the write order, but the total does not depend on it.
            int size = 0;
            if (HasContractId)
            {
                // One tag byte, since every field number here is below 16, plus the varint length.
                // For example, ContractId 300 needs two varint bytes, giving 3 in all.
                size += 1 + CodedOutputStream.ComputeUInt32Size(ContractId);
            }
            if (HasNodeIndex)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(NodeIndex);
            }
            if (HasNodeNumber)
            {
                // Zigzag size: NodeNumber -64 maps to 127 and fits in one byte, so the field costs
                // 2 bytes.
                size += 1 + CodedOutputStream.ComputeSInt32Size(NodeNumber);
            }
            if (HasDoubleQtyRatio)
            {
                // A fixed64 double always takes 8 bytes plus its tag, whatever the value.
                size += 1 + 8;
            }
            if (qtyRatio_ != null)
            {
                // ComputeMessageSize counts the length prefix as well as the nested body, so a
                // 3-byte QtyRatio costs 1 + 1 + 3 = 5 bytes.
                size += 1 + CodedOutputStream.ComputeMessageSize(QtyRatio);
            }
            if (HasPriceRatio)
            {
                size += 1 + 8;
            }
            if (HasPriceOffset)
            {
                size += 1 + 8;
            }
            if (HasCoveringPrice)
            {
                size += 1 + 8;
            }
            if (optionDelta_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(OptionDelta);
            }
            if (_unknownFields != null)
            {
                // Unknown fields report their own tags and lengths, so no extra tag byte is added
                // here.
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(LegDefinition other)
        {
            // Merging from null is a no-op rather than an error.
            if (other == null)
            {
                return;
            }
            // Scalars are overwritten only when set in other, so fields left unset there keep this
            // instance's values and presence bits.
            if (other.HasContractId)
            {
                ContractId = other.ContractId;
            }
            if (other.HasNodeIndex)
            {
                NodeIndex = other.NodeIndex;
            }
            if (other.HasNodeNumber)
            {
                NodeNumber = other.NodeNumber;
            }
            if (other.HasDoubleQtyRatio)
            {
                DoubleQtyRatio = other.DoubleQtyRatio;
            }
            // Nested messages are merged field by field into the existing one instead of being
            // replaced. When this side has none, a new empty Cqg.Decimal is created first and
            // receives other's fields.
            if (other.qtyRatio_ != null)
            {
                if (qtyRatio_ == null)
                {
                    QtyRatio = new Cqg.Decimal();
                }
                QtyRatio.MergeFrom(other.QtyRatio);
            }
            if (other.HasPriceRatio)
            {
                PriceRatio = other.PriceRatio;
            }
            if (other.HasPriceOffset)
            {
                PriceOffset = other.PriceOffset;
            }
            if (other.HasCoveringPrice)
            {
                CoveringPrice = other.CoveringPrice;
            }
            if (other.optionDelta_ != null)
            {
                if (optionDelta_ == null)
                {
                    OptionDelta = new Cqg.Decimal();
                }
                OptionDelta.MergeFrom(other.OptionDelta);
            }
            // Appends other's unknown fields to this instance's set, creating the set if needed.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            // ReadRawMessage reads until the input ends and calls InternalMergeFrom through
            // IBufferMessage. Fields already set here are overwritten or merged, not cleared
            // first.
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                // The low three bits of a tag hold the wire type, and 4 closes a group. Returning
                // here hands control back to whatever opened that group.
                if ((tag & 7) == 4)
                {
                    // Abort on any end group tag.
                    return;
                }
                switch (tag)
                {
                    default:
                        // Unrecognised tags are kept in _unknownFields rather than dropped. This
                        // includes a known field number sent with another wire type, such as field
                        // 1 as length-delimited (tag 10).
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        {
                            // A repeated scalar tag overwrites the value, so the last occurrence
                            // wins; each assignment through the setter also sets the presence bit.
                            ContractId = input.ReadUInt32();
                            break;
                        }
                    case 16:
                        {
                            NodeIndex = input.ReadUInt32();
                            break;
                        }
                    case 25:
                        {
                            DoubleQtyRatio = input.ReadDouble();
                            break;
                        }
                    case 33:
                        {
                            PriceRatio = input.ReadDouble();
                            break;
                        }
                    case 41:
                        {
                            PriceOffset = input.ReadDouble();
                            break;
                        }
                    case 49:
                        {
                            CoveringPrice = input.ReadDouble();
                            break;
                        }
                    case 58:
                        {
                            if (optionDelta_ == null)
                            {
                                OptionDelta = new Cqg.Decimal();
                            }
                            // A second occurrence of field 7 is read into the existing
                            // OptionDelta, merging with it instead of replacing it.
                            input.ReadMessage(OptionDelta);
                            break;
                        }
                    case 66:
                        {
                            if (qtyRatio_ == null)
                            {
                                QtyRatio = new Cqg.Decimal();
                            }
                            // Same handling as OptionDelta: a new instance is created only when
                            // absent, and later occurrences merge into it.
                            input.ReadMessage(QtyRatio);
                            break;
                        }
                    case 72:
                        {
                            // Decodes the zigzag value written under tag 72, so an encoded 1
                            // becomes -1.
                            NodeNumber = input.ReadSInt32();
                            break;
                        }
                }
            }
        }
        #endregion

    }

}
