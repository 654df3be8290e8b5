/*
 * Carries an int64 id, a string name, three int32 values and one nested PBHero message as protobuf
 * fields 1 to 6. Setters mark fields present and clear the cached size. SerializedSize and WriteTo
 * handle fields 1 to 5 only when present but always include field 6. MergeFrom reads tags until
 * the end of input and replaces Hero with a newly read message for each field-6 record.
 * IsInitialized requires fields 1 to 5 and, when HasHero is set, an initialized hero.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

namespace PAD.Core.Network
{
    [System.Serializable]
    public class SCSearchFriendReply : PacketDistributed
    {
        public const int FriendIdFieldNumber = 1;
        private bool hasFriendId;
        private long FriendId_;
        public bool HasFriendId
        {
            get { return hasFriendId; }
        }
        public long FriendId
        {
            get { return FriendId_; }
            set { SetFriendId(value); }
        }

        public void SetFriendId(long value)
        {
            hasFriendId = true;
            memoizedSerializedSize = -1;
            FriendId_ = value;
        }

        public const int FriendNameFieldNumber = 2;
        private bool hasFriendName;
        /// <summary>
        /// Starts as an empty string. HasFriendName, not the text, decides whether the name is
        /// written, so an empty name that was set is still sent.
        /// </summary>
        private string FriendName_ = string.Empty;
        public bool HasFriendName
        {
            get { return hasFriendName; }
        }
        public string FriendName
        {
            get { return FriendName_; }
            set { SetFriendName(value); }
        }

        public void SetFriendName(string value)
        {
            hasFriendName = true;
            memoizedSerializedSize = -1;
            FriendName_ = value;
        }

        public const int FriendNumFieldNumber = 3;
        private bool hasFriendNum;
        private int FriendNum_;
        public bool HasFriendNum
        {
            get { return hasFriendNum; }
        }
        public int FriendNum
        {
            get { return FriendNum_; }
            set { SetFriendNum(value); }
        }

        public void SetFriendNum(int value)
        {
            hasFriendNum = true;
            memoizedSerializedSize = -1;
            FriendNum_ = value;
        }

        public const int FriendMaxNumFieldNumber = 4;
        private bool hasFriendMaxNum;
        private int FriendMaxNum_;
        public bool HasFriendMaxNum
        {
            get { return hasFriendMaxNum; }
        }
        public int FriendMaxNum
        {
            get { return FriendMaxNum_; }
            set { SetFriendMaxNum(value); }
        }

        public void SetFriendMaxNum(int value)
        {
            hasFriendMaxNum = true;
            memoizedSerializedSize = -1;
            FriendMaxNum_ = value;
        }

        public const int FriendLevelFieldNumber = 5;
        private bool hasFriendLevel;
        private int FriendLevel_;
        public bool HasFriendLevel
        {
            get { return hasFriendLevel; }
        }
        public int FriendLevel
        {
            get { return FriendLevel_; }
            set { SetFriendLevel(value); }
        }

        public void SetFriendLevel(int value)
        {
            hasFriendLevel = true;
            memoizedSerializedSize = -1;
            FriendLevel_ = value;
        }

        public const int HeroFieldNumber = 6;
        private bool hasHero;
        /// <summary>
        /// Created at construction, so Hero is not null unless a null is assigned. Both
        /// SerializedSize and WriteTo dereference it without a check.
        /// </summary>
        private PBHero Hero_ = new PBHero();
        public bool HasHero
        {
            get { return hasHero; }
        }
        public PBHero Hero
        {
            get { return Hero_; }
            // Assigning replaces the object outright and does not merge into the existing hero.
            set { SetHero(value); }
        }

        public void SetHero(PBHero value)
        {
            hasHero = true;
            memoizedSerializedSize = -1;
            Hero_ = value;
        }

        /// <summary>
        /// A value of -1 marks a stale size. Only the setters reset it, so edits made inside the
        /// current Hero object after a size was cached are not seen here.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public SCSearchFriendReply()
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
                if (this.HasFriendId)
                {
                    // An int64 id of 5,000,000,000 needs a 5-byte varint, so the field costs 6
                    // bytes.
                    size += CodedOutputStream.ComputeInt64Size(1, this.FriendId);
                }
                if (this.HasFriendName)
                {
                    // A string costs its tag, a length varint and its UTF-8 bytes, so "abc" is 1 +
                    // 1 + 3 = 5.
                    size += CodedOutputStream.ComputeStringSize(2, this.FriendName);
                }
                if (this.HasFriendNum)
                {
                    size += CodedOutputStream.ComputeInt32Size(3, this.FriendNum);
                }
                if (this.HasFriendMaxNum)
                {
                    size += CodedOutputStream.ComputeInt32Size(4, this.FriendMaxNum);
                }
                if (this.HasFriendLevel)
                {
                    size += CodedOutputStream.ComputeInt32Size(5, this.FriendLevel);
                }
                // There is no HasHero check, so field 6 is always counted. A reply whose Hero was
                // never set still carries the bytes of the default PBHero created at construction.
                size += CodedOutputStream.ComputeTagSize(6)
                 + CodedOutputStream.ComputeRawVarint32Size((uint)this.Hero.SerializedSize())
                     + this.Hero.SerializedSize();
                this.memoizedSerializedSize = size;
                result = size;
            }
            return result;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasFriendId)
            {
                output.WriteInt64(1, this.FriendId);
            }
            if (this.HasFriendName)
            {
                output.WriteString(2, this.FriendName);
            }
            if (this.HasFriendNum)
            {
                output.WriteInt32(3, this.FriendNum);
            }
            if (this.HasFriendMaxNum)
            {
                output.WriteInt32(4, this.FriendMaxNum);
            }
            if (this.HasFriendLevel)
            {
                output.WriteInt32(5, this.FriendLevel);
            }
            // Written unconditionally to match the size computation. Changing one side but not the
            // other would make the cached size disagree with the bytes written.
            output.WriteTag(6, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.Hero.SerializedSize());
            this.Hero.WriteTo(output);
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // The cast throws InvalidCastException if _base is another packet type. Fields not in
            // the input keep their earlier values.
            SCSearchFriendReply result = (SCSearchFriendReply)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tags 8, 24, 32 and 40 are fields 1, 3, 4 and 5 as varints. Tag 18 is field 2
                // length-delimited (a string) and 50 is field 6 length-delimited (a message).
                // Other tags are skipped.
                if (tag != 8u)
                {
                    if (tag != 18u)
                    {
                        if (tag != 24u)
                        {
                            if (tag != 32u)
                            {
                                if (tag != 40u)
                                {
                                    if (tag == 50u)
                                    {
                                        // Each field-6 record replaces Hero with a new object, so
                                        // when several arrive the last one wins.
                                        PBHero value = new PBHero();
                                        input.ReadMessage(value);
                                        result.Hero = value;
                                    }
                                    else
                                    {
                                        input.SkipField();
                                    }
                                }
                                else
                                {
                                    result.FriendLevel = input.ReadInt32();
                                }
                            }
                            else
                            {
                                result.FriendMaxNum = input.ReadInt32();
                            }
                        }
                        else
                        {
                            result.FriendNum = input.ReadInt32();
                        }
                    }
                    else
                    {
                        // ReadString decodes the length-prefixed UTF-8 bytes.
                        result.FriendName = input.ReadString();
                    }
                }
                else
                {
                    result.FriendId = input.ReadInt64();
                }
            }
            return result;
        }

        public override bool IsInitialized()
        {
            bool result;
            // Fields 1 to 5 must all be present, and an empty name still counts once its flag is
            // set.
            if (!this.hasFriendId)
            {
                result = false;
            }
            else
            {
                if (!this.hasFriendName)
                {
                    result = false;
                }
                else
                {
                    if (!this.hasFriendNum)
                    {
                        result = false;
                    }
                    else
                    {
                        if (!this.hasFriendMaxNum)
                        {
                            result = false;
                        }
                        else
                        {
                            if (!this.hasFriendLevel)
                            {
                                result = false;
                            }
                            else
                            {
                                // Hero is optional here. The result is false only when a hero was
                                // set and fails its own check, so a reply with no hero set passes
                                // even though one is still serialized.
                                result = !(this.HasHero && !this.Hero.IsInitialized());
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
