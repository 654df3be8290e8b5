/*
 * Holds four int32 fields (1 to 4) and a repeated list of PBHero messages (field 5), and converts
 * them to and from the protobuf wire format. Setters and AddIncrHero mark data present and clear
 * the shared size cache. SerializedSize sums the present scalars and every hero's length-prefixed
 * bytes, and WriteTo writes them in the same field order. MergeFrom sends each tag to a setter,
 * appends a hero for each field-5 record and skips anything else. IsInitialized requires all four
 * scalars and an initialized state in each hero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

namespace PAD.Core.Network
{
    [System.Serializable]
    public class SCRewardReply : PacketDistributed
    {
        public const int IdFieldNumber = 1;
        private bool hasId;
        private int Id_;
        public bool HasId
        {
            get { return hasId; }
        }
        public int Id
        {
            get { return Id_; }
            set { SetId(value); }
        }

        public void SetId(int value)
        {
            hasId = true;
            memoizedSerializedSize = -1;
            Id_ = value;
        }

        public const int IncrMoneyFieldNumber = 2;
        private bool hasIncrMoney;
        private int IncrMoney_;
        public bool HasIncrMoney
        {
            get { return hasIncrMoney; }
        }
        public int IncrMoney
        {
            get { return IncrMoney_; }
            set { SetIncrMoney(value); }
        }

        public void SetIncrMoney(int value)
        {
            hasIncrMoney = true;
            memoizedSerializedSize = -1;
            IncrMoney_ = value;
        }

        public const int IncrPointFieldNumber = 3;
        private bool hasIncrPoint;
        private int IncrPoint_;
        public bool HasIncrPoint
        {
            get { return hasIncrPoint; }
        }
        public int IncrPoint
        {
            get { return IncrPoint_; }
            set { SetIncrPoint(value); }
        }

        public void SetIncrPoint(int value)
        {
            hasIncrPoint = true;
            memoizedSerializedSize = -1;
            IncrPoint_ = value;
        }

        public const int IncrStoneFieldNumber = 4;
        private bool hasIncrStone;
        private int IncrStone_;
        public bool HasIncrStone
        {
            get { return hasIncrStone; }
        }
        public int IncrStone
        {
            get { return IncrStone_; }
            set { SetIncrStone(value); }
        }

        public void SetIncrStone(int value)
        {
            hasIncrStone = true;
            memoizedSerializedSize = -1;
            IncrStone_ = value;
        }

        public const int IncrHeroFieldNumber = 5;
        /// <summary>
        /// Repeated field 5. It is exposed read-only through IncrHeroList, so AddIncrHero is the
        /// only way to append and the cache stays in step.
        /// </summary>
        private PopsicleList<PBHero> IncrHero_ = new PopsicleList<PBHero>();
        public IList<PBHero> IncrHeroList
        {
            get { return Lists.AsReadOnly(IncrHero_); }
        }
        public int IncrHeroCount
        {
            get { return IncrHero_.Count; }
        }
        public PBHero GetIncrHero(int index)
        {
            return IncrHero_[index];
        }
        public void AddIncrHero(PBHero value)
        {
            IncrHero_.Add(value);
            // Clearing the cache makes the next size include the new hero's bytes.
            memoizedSerializedSize = -1;
        }

        /// <summary>
        /// A value of -1 marks the size as stale. Every setter and AddIncrHero resets it.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public SCRewardReply()
        {
        }

        public override int SerializedSize()
        {
            int size = this.memoizedSerializedSize;
            int result;
            if (size != -1)
            {
                result = size;
            }
            else
            {
                size = 0;
                if (this.HasId)
                {
                    // Id = 7 costs 1 tag byte + 1 varint byte = 2, and IncrMoney = 1000 costs 1 +
                    // 2 = 3.
                    size += CodedOutputStream.ComputeInt32Size(1, this.Id);
                }
                if (this.HasIncrMoney)
                {
                    size += CodedOutputStream.ComputeInt32Size(2, this.IncrMoney);
                }
                if (this.HasIncrPoint)
                {
                    size += CodedOutputStream.ComputeInt32Size(3, this.IncrPoint);
                }
                if (this.HasIncrStone)
                {
                    size += CodedOutputStream.ComputeInt32Size(4, this.IncrStone);
                }
                foreach (PBHero current in this.IncrHeroList)
                {
                    // Each hero adds a one-byte tag for field 5, a varint length and its own
                    // bytes, so a 130-byte hero adds 1 + 2 + 130 = 133. An empty list adds
                    // nothing.
                    size += CodedOutputStream.ComputeTagSize(5)
                     + CodedOutputStream.ComputeRawVarint32Size((uint)current.SerializedSize())
                         + current.SerializedSize();
                }
                this.memoizedSerializedSize = size;
                result = size;
            }
            return result;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Fills the size cache before anything is written.
            int size = this.SerializedSize();
            if (this.HasId)
            {
                output.WriteInt32(1, this.Id);
            }
            if (this.HasIncrMoney)
            {
                output.WriteInt32(2, this.IncrMoney);
            }
            if (this.HasIncrPoint)
            {
                output.WriteInt32(3, this.IncrPoint);
            }
            if (this.HasIncrStone)
            {
                output.WriteInt32(4, this.IncrStone);
            }
            // The length prefix comes from the hero's own SerializedSize, so it must match what
            // that hero's WriteTo emits.
            foreach (PBHero current in this.IncrHeroList)
            {
                output.WriteTag(5, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)current.SerializedSize());
                current.WriteTo(output);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // The cast throws InvalidCastException for any other packet type. The given object is
            // filled and then returned.
            SCRewardReply result = (SCRewardReply)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tags 8, 16, 24 and 32 are fields 1 to 4 as varints, and 42 is field 5 (5 × 8 +
                // 2, length-delimited). Other tags are skipped.
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        if (tag != 24u)
                        {
                            if (tag != 32u)
                            {
                                if (tag == 42u)
                                {
                                    // A fresh hero is created per record. Repeated records and
                                    // repeated merges append, and they never replace existing
                                    // entries.
                                    PBHero value = new PBHero();
                                    input.ReadMessage(value);
                                    result.AddIncrHero(value);
                                }
                                else
                                {
                                    // SkipField consumes an unrecognised field, so parsing
                                    // continues at the next tag.
                                    input.SkipField();
                                }
                            }
                            else
                            {
                                result.IncrStone = input.ReadInt32();
                            }
                        }
                        else
                        {
                            result.IncrPoint = input.ReadInt32();
                        }
                    }
                    else
                    {
                        result.IncrMoney = input.ReadInt32();
                    }
                }
                else
                {
                    // Scalars are assigned through their properties, so decoding also sets the
                    // presence flags and resets the cache. A later value overwrites an earlier
                    // one.
                    result.Id = input.ReadInt32();
                }
            }
            return result;
        }

        public override bool IsInitialized()
        {
            bool result;
            // If any of the four scalars is missing, the result is false before the heroes are
            // checked. An empty hero list then passes.
            if (!this.hasId)
            {
                result = false;
            }
            else
            {
                if (!this.hasIncrMoney)
                {
                    result = false;
                }
                else
                {
                    if (!this.hasIncrPoint)
                    {
                        result = false;
                    }
                    else
                    {
                        if (!this.hasIncrStone)
                        {
                            result = false;
                        }
                        else
                        {
                            foreach (PBHero current in this.IncrHeroList)
                            {
                                // Stops at the first hero that is not initialized.
                                if (!current.IsInitialized())
                                {
                                    result = false;
                                    return result;
                                }
                            }
                            result = true;
                        }
                    }
                }
            }
            return result;
        }
    }
}
