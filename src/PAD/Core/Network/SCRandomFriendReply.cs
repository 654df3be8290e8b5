/*
 * Carries a repeated list of PBRandomFriend messages as protobuf field 1 and converts it to and
 * from the wire format. AddRandomFriend appends an entry and clears the cached size.
 * SerializedSize totals each entry's length-prefixed bytes and caches the sum, and WriteTo emits
 * every entry in list order. MergeFrom appends one entry per field-1 tag until the end of input.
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
    public class SCRandomFriendReply : PacketDistributed
    {
        public const int RandomFriendFieldNumber = 1;
        /// <summary>
        /// Exposed only through a read-only wrapper, so appends go through AddRandomFriend and keep
        /// the size cache consistent.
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
            int size = this.memoizedSerializedSize;
            int result;
            if (size != -1)
            {
                result = size;
            }
            else
            {
                size = 0;
                foreach (PBRandomFriend current in this.RandomFriendList)
                {
                    // An empty list totals 0, and WriteTo then writes nothing. Two 10-byte entries
                    // cost (1 + 1 + 10) × 2 = 24 bytes.
                    size += CodedOutputStream.ComputeTagSize(1)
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
            int size = this.SerializedSize();
            foreach (PBRandomFriend current in this.RandomFriendList)
            {
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)current.SerializedSize());
                current.WriteTo(output);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            SCRandomFriendReply result = (SCRandomFriendReply)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 10 is field 1, length-delimited. Entries are appended in wire order, so
                // merging twice doubles the list rather than replacing it.
                if (tag == 10u)
                {
                    PBRandomFriend value = new PBRandomFriend();
                    input.ReadMessage(value);
                    result.AddRandomFriend(value);
                }
                else
                {
                    input.SkipField();
                }
            }
            return result;
        }

        public override bool IsInitialized()
        {
            // No field is required, so an empty list counts as initialized. The method returns
            // false only when a nested entry fails its own check.
            foreach (PBRandomFriend current in this.RandomFriendList)
            {
                if (!current.IsInitialized())
                {
                    return false;
                }
            }
            return true;
        }
    }
}
