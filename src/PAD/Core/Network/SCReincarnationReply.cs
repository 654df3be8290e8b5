/*
 * Holds eleven optional reply fields, ten int32 values and one int64 (field 3), each with a
 * presence flag, and converts them to and from the protobuf wire format. Every setter marks its
 * field present and sets the shared size cache to -1. SerializedSize then sums only the present
 * fields in field-number order and stores the total, and WriteTo refreshes that cache before
 * writing the same fields in the same order. MergeFrom reads tags until the end of input, assigns
 * each recognised field through its property, and skips the rest. Later occurrences of a field
 * overwrite earlier ones. IsInitialized requires only field 8.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

namespace PAD.Core.Network
{
    [System.Serializable]
    public class SCReincarnationReply : PacketDistributed
    {
        public const int moneyFieldNumber = 1;
        /// <summary>
        /// The flag, not the value, decides whether money is serialized, so a stored 0 with the
        /// flag set is still written.
        /// </summary>
        private bool hasMoney;
        private int money_;
        public bool HasMoney
        {
            get { return hasMoney; }
        }
        /// <summary>
        /// Reads 0 when never set. Check HasMoney to tell an absent field from a real 0.
        /// </summary>
        public int Money
        {
            get { return money_; }
            set { SetMoney(value); }
        }

        public void SetMoney(int value)
        {
            // Every setter follows this pattern. Dropping the cache reset would let SerializedSize
            // return a total that omits this field.
            hasMoney = true;
            memoizedSerializedSize = -1;
            money_ = value;
        }

        public const int iMoneyFieldNumber = 2;
        private bool hasIMoney;
        private int iMoney_;
        public bool HasIMoney
        {
            get { return hasIMoney; }
        }
        public int IMoney
        {
            get { return iMoney_; }
            set { SetIMoney(value); }
        }

        public void SetIMoney(int value)
        {
            hasIMoney = true;
            memoizedSerializedSize = -1;
            iMoney_ = value;
        }

        public const int hreoIdFieldNumber = 3;
        private bool hasHreoId;
        /// <summary>
        /// Field 3 is the only 64-bit field in the message, so it uses ComputeInt64Size, WriteInt64
        /// and ReadInt64 instead of the int32 calls.
        /// </summary>
        private long hreoId_;
        public bool HasHreoId
        {
            get { return hasHreoId; }
        }
        public long HreoId
        {
            get { return hreoId_; }
            set { SetHreoId(value); }
        }

        public void SetHreoId(long value)
        {
            hasHreoId = true;
            memoizedSerializedSize = -1;
            hreoId_ = value;
        }

        public const int typeFieldNumber = 4;
        private bool hasType;
        private int type_;
        public bool HasType
        {
            get { return hasType; }
        }
        public int Type
        {
            get { return type_; }
            set { SetType(value); }
        }

        public void SetType(int value)
        {
            hasType = true;
            memoizedSerializedSize = -1;
            type_ = value;
        }

        public const int hpGrowthRateFieldNumber = 5;
        private bool hasHpGrowthRate;
        private int hpGrowthRate_;
        public bool HasHpGrowthRate
        {
            get { return hasHpGrowthRate; }
        }
        public int HpGrowthRate
        {
            get { return hpGrowthRate_; }
            set { SetHpGrowthRate(value); }
        }

        public void SetHpGrowthRate(int value)
        {
            hasHpGrowthRate = true;
            memoizedSerializedSize = -1;
            hpGrowthRate_ = value;
        }

        public const int atGrowthRateFieldNumber = 6;
        private bool hasAtGrowthRate;
        private int atGrowthRate_;
        public bool HasAtGrowthRate
        {
            get { return hasAtGrowthRate; }
        }
        public int AtGrowthRate
        {
            get { return atGrowthRate_; }
            set { SetAtGrowthRate(value); }
        }

        public void SetAtGrowthRate(int value)
        {
            hasAtGrowthRate = true;
            memoizedSerializedSize = -1;
            atGrowthRate_ = value;
        }

        public const int rcuGrowthRateFieldNumber = 7;
        private bool hasRcuGrowthRate;
        private int rcuGrowthRate_;
        public bool HasRcuGrowthRate
        {
            get { return hasRcuGrowthRate; }
        }
        public int RcuGrowthRate
        {
            get { return rcuGrowthRate_; }
            set { SetRcuGrowthRate(value); }
        }

        public void SetRcuGrowthRate(int value)
        {
            hasRcuGrowthRate = true;
            memoizedSerializedSize = -1;
            rcuGrowthRate_ = value;
        }

        public const int statuFieldNumber = 8;
        /// <summary>
        /// Field 8 backs the only check in IsInitialized. A reply decoded without it still loads,
        /// but IsInitialized reports false.
        /// </summary>
        private bool hasStatu;
        private int statu_;
        public bool HasStatu
        {
            get { return hasStatu; }
        }
        public int Statu
        {
            get { return statu_; }
            set { SetStatu(value); }
        }

        public void SetStatu(int value)
        {
            hasStatu = true;
            memoizedSerializedSize = -1;
            statu_ = value;
        }

        public const int tableIdFieldNumber = 9;
        private bool hasTableId;
        private int tableId_;
        public bool HasTableId
        {
            get { return hasTableId; }
        }
        public int TableId
        {
            get { return tableId_; }
            set { SetTableId(value); }
        }

        public void SetTableId(int value)
        {
            hasTableId = true;
            memoizedSerializedSize = -1;
            tableId_ = value;
        }

        public const int LevelFieldNumber = 10;
        private bool hasLevel;
        private int Level_;
        public bool HasLevel
        {
            get { return hasLevel; }
        }
        public int Level
        {
            get { return Level_; }
            set { SetLevel(value); }
        }

        public void SetLevel(int value)
        {
            hasLevel = true;
            memoizedSerializedSize = -1;
            Level_ = value;
        }

        public const int ExpFieldNumber = 11;
        private bool hasExp;
        private int Exp_;
        public bool HasExp
        {
            get { return hasExp; }
        }
        public int Exp
        {
            get { return Exp_; }
            set { SetExp(value); }
        }

        public void SetExp(int value)
        {
            hasExp = true;
            memoizedSerializedSize = -1;
            Exp_ = value;
        }

        /// <summary>
        /// A single cache shared by all eleven fields, where -1 means it must be recomputed. Only
        /// the setters reset it.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public SCReincarnationReply()
        {
        }

        public override int SerializedSize()
        {
            // A cached non-negative value is returned as is, and -1 forces the full sum below.
            int size = this.memoizedSerializedSize;
            int result;
            if (size != -1)
            {
                result = size;
            }
            else
            {
                size = 0;
                if (this.HasMoney)
                {
                    // Each int32 field costs one tag byte (field numbers 1 to 11 all fit in one
                    // byte) plus its varint. Money = 300 needs 2 varint bytes, so 3 in total, and
                    // a negative value always costs 10 varint bytes.
                    size += CodedOutputStream.ComputeInt32Size(1, this.Money);
                }
                if (this.HasIMoney)
                {
                    size += CodedOutputStream.ComputeInt32Size(2, this.IMoney);
                }
                if (this.HasHreoId)
                {
                    // An int64 id of 1,000,000 takes 3 varint bytes plus the tag, 4 bytes in all.
                    size += CodedOutputStream.ComputeInt64Size(3, this.HreoId);
                }
                if (this.HasType)
                {
                    size += CodedOutputStream.ComputeInt32Size(4, this.Type);
                }
                if (this.HasHpGrowthRate)
                {
                    size += CodedOutputStream.ComputeInt32Size(5, this.HpGrowthRate);
                }
                if (this.HasAtGrowthRate)
                {
                    size += CodedOutputStream.ComputeInt32Size(6, this.AtGrowthRate);
                }
                if (this.HasRcuGrowthRate)
                {
                    size += CodedOutputStream.ComputeInt32Size(7, this.RcuGrowthRate);
                }
                if (this.HasStatu)
                {
                    size += CodedOutputStream.ComputeInt32Size(8, this.Statu);
                }
                if (this.HasTableId)
                {
                    size += CodedOutputStream.ComputeInt32Size(9, this.TableId);
                }
                if (this.HasLevel)
                {
                    size += CodedOutputStream.ComputeInt32Size(10, this.Level);
                }
                if (this.HasExp)
                {
                    size += CodedOutputStream.ComputeInt32Size(11, this.Exp);
                }
                // When no field is present the total is 0, which is cached like any other total.
                this.memoizedSerializedSize = size;
                result = size;
            }
            return result;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Fills memoizedSerializedSize before the write.
            int size = this.SerializedSize();
            // Fields go out in ascending field-number order, matching the sum in SerializedSize.
            if (this.HasMoney)
            {
                output.WriteInt32(1, this.Money);
            }
            if (this.HasIMoney)
            {
                output.WriteInt32(2, this.IMoney);
            }
            if (this.HasHreoId)
            {
                // Uses the 64-bit writer to match field 3's long type.
                output.WriteInt64(3, this.HreoId);
            }
            if (this.HasType)
            {
                output.WriteInt32(4, this.Type);
            }
            if (this.HasHpGrowthRate)
            {
                output.WriteInt32(5, this.HpGrowthRate);
            }
            if (this.HasAtGrowthRate)
            {
                output.WriteInt32(6, this.AtGrowthRate);
            }
            if (this.HasRcuGrowthRate)
            {
                output.WriteInt32(7, this.RcuGrowthRate);
            }
            if (this.HasStatu)
            {
                output.WriteInt32(8, this.Statu);
            }
            if (this.HasTableId)
            {
                output.WriteInt32(9, this.TableId);
            }
            if (this.HasLevel)
            {
                output.WriteInt32(10, this.Level);
            }
            if (this.HasExp)
            {
                output.WriteInt32(11, this.Exp);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // Fills the passed-in object, which must be an SCReincarnationReply or the cast
            // throws. Fields already present stay unless the input overwrites them.
            SCReincarnationReply result = (SCReincarnationReply)_base;
            while (true)
            {
                // ReadTag returns 0 at the end of input, which ends the loop.
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Each tag is the field number times 8 with wire type 0 (varint): 8 is field 1, 24
                // is field 3 and 88 is field 11. The nested checks go through fields 1 to 11 in
                // order.
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        if (tag != 24u)
                        {
                            if (tag != 32u)
                            {
                                if (tag != 40u)
                                {
                                    if (tag != 48u)
                                    {
                                        if (tag != 56u)
                                        {
                                            if (tag != 64u)
                                            {
                                                if (tag != 72u)
                                                {
                                                    if (tag != 80u)
                                                    {
                                                        // A recognised field number that arrives with a
                                                        // different wire type fails every comparison and is
                                                        // skipped like an unknown field.
                                                        if (tag == 88u)
                                                        {
                                                            result.Exp = input.ReadInt32();
                                                        }
                                                        else
                                                        {
                                                            // SkipField consumes the unknown field's bytes, so
                                                            // the next ReadTag starts at the following field.
                                                            input.SkipField();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        result.Level = input.ReadInt32();
                                                    }
                                                }
                                                else
                                                {
                                                    result.TableId = input.ReadInt32();
                                                }
                                            }
                                            else
                                            {
                                                result.Statu = input.ReadInt32();
                                            }
                                        }
                                        else
                                        {
                                            result.RcuGrowthRate = input.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        result.AtGrowthRate = input.ReadInt32();
                                    }
                                }
                                else
                                {
                                    result.HpGrowthRate = input.ReadInt32();
                                }
                            }
                            else
                            {
                                result.Type = input.ReadInt32();
                            }
                        }
                        else
                        {
                            // Field 3 is read as 64-bit to match how it is written.
                            result.HreoId = input.ReadInt64();
                        }
                    }
                    else
                    {
                        result.IMoney = input.ReadInt32();
                    }
                }
                else
                {
                    // Assigning through the property calls SetMoney, so decoding also sets the
                    // presence flag and clears the cache.
                    result.Money = input.ReadInt32();
                }
            }
            // Returns the same object it was given, now holding the merged fields.
            return result;
        }

        public override bool IsInitialized()
        {
            // Only field 8 is required. A reply with just that field set is initialized, and one
            // missing it is not, whatever else is present.
            return this.hasStatu;
        }
    }
}
