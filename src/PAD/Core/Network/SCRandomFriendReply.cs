using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

namespace PAD.Core.Network
{
    /// <summary>
    /// Reply carrying only a repeated list of random friend suggestions under field 1. It has no
    /// required scalar fields of its own.
    /// </summary>
    [System.Serializable]
    public class SCRandomFriendReply : PacketDistributed
    {
        public const int RandomFriendFieldNumber = 1;
        /// <summary>
        /// Suggestions keep their arrival order, and both sizing and writing walk the list in that
        /// order.
        /// </summary>
        private PopsicleList<PBRandomFriend> RandomFriend_ = new PopsicleList<PBRandomFriend>();
        public IList<PBRandomFriend> RandomFriendList
        {
            get { return Lists.AsReadOnly(RandomFriend_); }
        }
        public int RandomFriendCount
        {
            get { return RandomFriend_.Count; }
        }
        public PBRandomFriend GetRandomFriend(int index)
        {
            return RandomFriend_[index];
        }
        public void AddRandomFriend(PBRandomFriend value)
        {
            RandomFriend_.Add(value);
            memoizedSerializedSize = -1;
        }

        private int memoizedSerializedSize = -1;

        public SCRandomFriendReply()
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
                using (IEnumerator<PBRandomFriend> enumerator = this.RandomFriendList.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PBRandomFriend current = enumerator.Current;
                        // Each entry costs a tag byte, a varint length prefix and its body. A
                        // 60-byte friend adds 1 + 1 + 60 = 62 bytes.
                        num += CodedOutputStream.ComputeTagSize(1)
                         + CodedOutputStream.ComputeRawVarint32Size((uint)current.SerializedSize())
                             + current.SerializedSize();
                    }
                }
                this.memoizedSerializedSize = num;
                result = num;
            }
            return result;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            int num = this.SerializedSize();
            using (IEnumerator<PBRandomFriend> enumerator = this.RandomFriendList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PBRandomFriend current = enumerator.Current;
                    output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    output.WriteRawVarint32((uint)current.SerializedSize());
                    current.WriteTo(output);
                }
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            SCRandomFriendReply result = (SCRandomFriendReply)_base;
            while (true)
            {
                uint num = input.ReadTag();
                if (num == 0u)
                {
                    break;
                }
                // Only tag 10 (field 1, length-delimited, 1*8+2) is handled here.
                if (num == 10u)
                {
                    PBRandomFriend value = new PBRandomFriend();
                    input.ReadMessage(value);
                    // Entries are appended, so merging into a reply that already holds entries
                    // accumulates both sets.
                    result.AddRandomFriend(value);
                }
                else
                {
                    input.SkipField();
                }
            }
            return result;
        }

        /// <summary>
        /// This is true for an empty list and false as soon as any single friend fails its own
        /// check.
        /// </summary>
        public override bool IsInitialized()
        {
            using (IEnumerator<PBRandomFriend> enumerator = this.RandomFriendList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PBRandomFriend current = enumerator.Current;
                    bool flag = !current.IsInitialized();
                    if (flag)
                    {
                        bool result = false;
                        return result;
                    }
                }
            }
            return true;
        }
    }
}
