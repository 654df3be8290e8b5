/*
 * Carries four int32 values as protobuf fields 1 to 4, each with its own presence flag. Each
 * setter marks its field present and clears the cached size. SerializedSize sums only the present
 * fields and caches the total, and WriteTo refreshes that cache before writing the present fields
 * in field-number order. MergeFrom reads tags until the end of input and sends each known tag to
 * its setter, so a later value for a field overwrites an earlier one. IsInitialized requires all
 * four fields.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

namespace PAD.Core.Network
{
    [System.Serializable]
    public class SCPowerExtraReply : PacketDistributed
    {
        public const int PowerCurrentFieldNumber = 1;
        /// <summary>
        /// Presence flags are kept apart from the values. A field set to 0 is still written, while
        /// a field never set is not, even though its value also reads as 0.
        /// </summary>
        private bool hasPowerCurrent;
        private int PowerCurrent_;
        public bool HasPowerCurrent
        {
            get { return hasPowerCurrent; }
        }
        public int PowerCurrent
        {
            get { return PowerCurrent_; }
            set { SetPowerCurrent(value); }
        }

        public void SetPowerCurrent(int value)
        {
            hasPowerCurrent = true;
            // Resetting the cache to -1 makes the next SerializedSize recompute the total. Without
            // it, a stale cached size would be returned.
            memoizedSerializedSize = -1;
            PowerCurrent_ = value;
        }

        public const int PowerTimeSecFieldNumber = 2;
        private bool hasPowerTimeSec;
        private int PowerTimeSec_;
        public bool HasPowerTimeSec
        {
            get { return hasPowerTimeSec; }
        }
        public int PowerTimeSec
        {
            get { return PowerTimeSec_; }
            set { SetPowerTimeSec(value); }
        }

        public void SetPowerTimeSec(int value)
        {
            hasPowerTimeSec = true;
            memoizedSerializedSize = -1;
            PowerTimeSec_ = value;
        }

        public const int DecGemNumFieldNumber = 3;
        private bool hasDecGemNum;
        private int DecGemNum_;
        public bool HasDecGemNum
        {
            get { return hasDecGemNum; }
        }
        public int DecGemNum
        {
            get { return DecGemNum_; }
            set { SetDecGemNum(value); }
        }

        public void SetDecGemNum(int value)
        {
            hasDecGemNum = true;
            memoizedSerializedSize = -1;
            DecGemNum_ = value;
        }

        public const int BuyPowerNumberFieldNumber = 4;
        private bool hasBuyPowerNumber;
        private int BuyPowerNumber_;
        public bool HasBuyPowerNumber
        {
            get { return hasBuyPowerNumber; }
        }
        public int BuyPowerNumber
        {
            get { return BuyPowerNumber_; }
            set { SetBuyPowerNumber(value); }
        }

        public void SetBuyPowerNumber(int value)
        {
            hasBuyPowerNumber = true;
            memoizedSerializedSize = -1;
            BuyPowerNumber_ = value;
        }

        /// <summary>
        /// Size cache shared by all four fields, where -1 means stale.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public SCPowerExtraReply()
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
                if (this.HasPowerCurrent)
                {
                    // ComputeInt32Size counts the tag byte plus the varint. A value of 5 gives 1 +
                    // 1 = 2 bytes, while a negative value is sign-extended to a 10-byte varint and
                    // gives 11.
                    size += CodedOutputStream.ComputeInt32Size(1, this.PowerCurrent);
                }
                if (this.HasPowerTimeSec)
                {
                    size += CodedOutputStream.ComputeInt32Size(2, this.PowerTimeSec);
                }
                if (this.HasDecGemNum)
                {
                    size += CodedOutputStream.ComputeInt32Size(3, this.DecGemNum);
                }
                if (this.HasBuyPowerNumber)
                {
                    size += CodedOutputStream.ComputeInt32Size(4, this.BuyPowerNumber);
                }
                this.memoizedSerializedSize = size;
                result = size;
            }
            return result;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Fills the size cache before the fields are written.
            int size = this.SerializedSize();
            if (this.HasPowerCurrent)
            {
                output.WriteInt32(1, this.PowerCurrent);
            }
            if (this.HasPowerTimeSec)
            {
                output.WriteInt32(2, this.PowerTimeSec);
            }
            if (this.HasDecGemNum)
            {
                output.WriteInt32(3, this.DecGemNum);
            }
            if (this.HasBuyPowerNumber)
            {
                output.WriteInt32(4, this.BuyPowerNumber);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // The cast throws InvalidCastException if _base is another packet type. The same
            // object is filled and then returned.
            SCPowerExtraReply result = (SCPowerExtraReply)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Each tag is the field number shifted left three bits with wire type 0 (varint),
                // so 8, 16, 24 and 32 map to fields 1 to 4. Anything else is skipped, including
                // one of these fields sent with another wire type.
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        if (tag != 24u)
                        {
                            if (tag == 32u)
                            {
                                result.BuyPowerNumber = input.ReadInt32();
                            }
                            else
                            {
                                input.SkipField();
                            }
                        }
                        else
                        {
                            result.DecGemNum = input.ReadInt32();
                        }
                    }
                    else
                    {
                        result.PowerTimeSec = input.ReadInt32();
                    }
                }
                else
                {
                    result.PowerCurrent = input.ReadInt32();
                }
            }
            return result;
        }

        public override bool IsInitialized()
        {
            bool result;
            // All four fields are required, and the first missing one yields false.
            if (!this.hasPowerCurrent)
            {
                result = false;
            }
            else
            {
                if (!this.hasPowerTimeSec)
                {
                    result = false;
                }
                else
                {
                    if (!this.hasDecGemNum)
                    {
                        result = false;
                    }
                    else
                    {
                        result = this.hasBuyPowerNumber;
                    }
                }
            }
            return result;
        }
    }
}
