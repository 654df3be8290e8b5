/*
 * Holds a reply made of a repeated list of PBShop messages (field 1) and an int32 times value
 * (field 2), and converts it to and from the protobuf wire format. SetTimes and AddShop mark data
 * present and clear the cached size. SerializedSize computes the byte count and caches it, and
 * WriteTo emits the fields in field-number order. MergeFrom reads tags until the end of input and
 * routes each one to SetTimes or AddShop. IsInitialized reports whether times is present and every
 * listed shop is itself initialized.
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
    public class SCPersonalAuctionInfoReply : PacketDistributed
    {
        public const int shopFieldNumber = 1;
        /// <summary>
        /// Backing store for repeated field 1. Callers see it only through a read-only wrapper, so
        /// AddShop is the only way to append, and it keeps the size cache in step.
        /// </summary>
        private PopsicleList<PBShop> shop_ = new PopsicleList<PBShop>();
        public IList<PBShop> shopList
        {
            get { return Lists.AsReadOnly(shop_); }
        }
        public int shopCount
        {
            get { return shop_.Count; }
        }
        public PBShop GetShop(int index)
        {
            return shop_[index];
        }
        public void AddShop(PBShop value)
        {
            shop_.Add(value);
            // Clearing the cache makes the next SerializedSize count the new shop's bytes.
            memoizedSerializedSize = -1;
        }

        public const int timesFieldNumber = 2;
        private bool hasTimes;
        private int times_;
        public bool HasTimes
        {
            get { return hasTimes; }
        }
        public int Times
        {
            get { return times_; }
            set { SetTimes(value); }
        }

        public void SetTimes(int value)
        {
            hasTimes = true;
            memoizedSerializedSize = -1;
            times_ = value;
        }

        /// <summary>
        /// A value of -1 means the size is not yet computed, and any value of 0 or more is the last
        /// computed total. Only SetTimes and AddShop reset it.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public SCPersonalAuctionInfoReply()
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
                foreach (PBShop current in this.shopList)
                {
                    // Each shop costs a one-byte tag for field 1, a varint length prefix and its
                    // own bytes. A 200-byte shop adds 1 + 2 + 200 = 203.
                    size += CodedOutputStream.ComputeTagSize(1)
                     + CodedOutputStream.ComputeRawVarint32Size((uint)current.SerializedSize())
                         + current.SerializedSize();
                }
                if (this.HasTimes)
                {
                    size += CodedOutputStream.ComputeInt32Size(2, this.Times);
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
            foreach (PBShop current in this.shopList)
            {
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)current.SerializedSize());
                current.WriteTo(output);
            }
            if (this.HasTimes)
            {
                output.WriteInt32(2, this.Times);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            SCPersonalAuctionInfoReply result = (SCPersonalAuctionInfoReply)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 10 is field 1 with wire type 2 (a length-delimited message), and tag 16 is
                // field 2 as a varint. Any other tag is skipped, including field 2 sent with
                // another wire type.
                if (tag != 10u)
                {
                    if (tag == 16u)
                    {
                        result.Times = input.ReadInt32();
                    }
                    else
                    {
                        input.SkipField();
                    }
                }
                else
                {
                    // Each occurrence appends a new shop, so repeated records and repeated merges
                    // add entries rather than replace them.
                    PBShop value = new PBShop();
                    input.ReadMessage(value);
                    result.AddShop(value);
                }
            }
            return result;
        }
        public override bool IsInitialized()
        {
            bool result;
            // Times is required, but an empty shop list still passes.
            if (!this.hasTimes)
            {
                result = false;
            }
            else
            {
                foreach (PBShop current in this.shopList)
                {
                    if (!current.IsInitialized())
                    {
                        result = false;
                        return result;
                    }
                }
                result = true;
            }
            return result;
        }
    }
}
