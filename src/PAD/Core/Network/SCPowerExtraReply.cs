using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

namespace PAD.Core.Network
{
    /// <summary>
    /// Reply to an extra stamina purchase with four int fields. IsInitialized requires all four.
    /// </summary>
    [System.Serializable]
    public class SCPowerExtraReply : PacketDistributed
    {
        public const int PowerCurrentFieldNumber = 1;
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

        /// <summary>
        /// The flag is set even for 0, so a zero counts as present and gets written.
        /// </summary>
        public void SetPowerCurrent(int value)
        {
            hasPowerCurrent = true;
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

        private int memoizedSerializedSize = -1;

        public SCPowerExtraReply()
        {
        }

        public override int SerializedSize()
        {
            int num = this.memoizedSerializedSize;
            bool flag = num != -1;
            int result;
            if (flag)
            {
                result = num;
            }
            else
            {
                num = 0;
                bool hasPowerCurrent = this.HasPowerCurrent;
                if (hasPowerCurrent)
                {
                    // Each field costs one tag byte plus its varint. PowerCurrent 120 adds 2
                    // bytes, 300 adds 3, and any negative value adds 11 because negatives take a
                    // 10-byte varint.
                    num += CodedOutputStream.ComputeInt32Size(1, this.PowerCurrent);
                }
                bool hasPowerTimeSec = this.HasPowerTimeSec;
                if (hasPowerTimeSec)
                {
                    num += CodedOutputStream.ComputeInt32Size(2, this.PowerTimeSec);
                }
                bool hasDecGemNum = this.HasDecGemNum;
                if (hasDecGemNum)
                {
                    num += CodedOutputStream.ComputeInt32Size(3, this.DecGemNum);
                }
                bool hasBuyPowerNumber = this.HasBuyPowerNumber;
                if (hasBuyPowerNumber)
                {
                    num += CodedOutputStream.ComputeInt32Size(4, this.BuyPowerNumber);
                }
                this.memoizedSerializedSize = num;
                result = num;
            }
            return result;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            int num = this.SerializedSize();
            // Fields go out in field-number order from 1 to 4, which matches the order
            // SerializedSize counts them in.
            bool hasPowerCurrent = this.HasPowerCurrent;
            if (hasPowerCurrent)
            {
                output.WriteInt32(1, this.PowerCurrent);
            }
            bool hasPowerTimeSec = this.HasPowerTimeSec;
            if (hasPowerTimeSec)
            {
                output.WriteInt32(2, this.PowerTimeSec);
            }
            bool hasDecGemNum = this.HasDecGemNum;
            if (hasDecGemNum)
            {
                output.WriteInt32(3, this.DecGemNum);
            }
            bool hasBuyPowerNumber = this.HasBuyPowerNumber;
            if (hasBuyPowerNumber)
            {
                output.WriteInt32(4, this.BuyPowerNumber);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            SCPowerExtraReply result = (SCPowerExtraReply)_base;
            while (true)
            {
                // These fields are all varints, so their tags are 8, 16, 24 and 32 for fields 1 to
                // 4 (field * 8 + 0).
                uint num = input.ReadTag();
                if (num == 0u)
                {
                    break;
                }
                // If a field appears more than once, the last value read wins.
                if (num != 8u)
                {
                    if (num != 16u)
                    {
                        if (num != 24u)
                        {
                            if (num == 32u)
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

        /// <summary>
        /// This fails at the first unset field, checked in the order PowerCurrent, PowerTimeSec,
        /// DecGemNum, BuyPowerNumber. It returns true only when all four are present.
        /// </summary>
        public override bool IsInitialized()
        {
            bool flag = !this.hasPowerCurrent;
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                bool flag2 = !this.hasPowerTimeSec;
                if (flag2)
                {
                    result = false;
                }
                else
                {
                    bool flag3 = !this.hasDecGemNum;
                    if (flag3)
                    {
                        result = false;
                    }
                    else
                    {
                        bool flag4 = !this.hasBuyPowerNumber;
                        result = !flag4;
                    }
                }
            }
            return result;
        }
    }
}
