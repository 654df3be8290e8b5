/*
 * Holds a reply message made of a list of heroes and one lottery info sub-message, and converts it
 * to and from the protocol buffer wire format. It uses the same size-caching scheme as the other
 * reply messages: setters and AddHero reset the cached size, and SerializedSize and WriteTo list
 * the fields in the same order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace PAD.Core.Network {
  [global::System.Serializable]
  public class SCLotteryReply : PacketDistributed {
    public SCLotteryReply() {}
    public const int HeroFieldNumber = 1;
    private pbc::PopsicleList<PBHero> Hero_ = new pbc::PopsicleList<PBHero>();
    public scg::IList<PBHero> HeroList {
      get { return pbc::Lists.AsReadOnly(Hero_); }
    }
    public int HeroCount {
      get { return Hero_.Count; }
    }
    public PBHero GetHero(int index) {
      return Hero_[index];
    }
    public void AddHero(PBHero value) {
      Hero_.Add(value);
      memoizedSerializedSize = -1;
    }

    public const int lotteryInfoFieldNumber = 2;
    private bool hasLotteryInfo;
    private PBLotteryInfo lotteryInfo_ = new PBLotteryInfo();
    public bool HasLotteryInfo {
      get { return hasLotteryInfo; }
    }
    public PBLotteryInfo LotteryInfo {
      get { return lotteryInfo_; }
      set { SetLotteryInfo(value); }
    }
    public void SetLotteryInfo(PBLotteryInfo value) {
      hasLotteryInfo = true;
      memoizedSerializedSize = -1;
      lotteryInfo_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each hero costs a one-byte tag, a length varint and its body. LotteryInfo is always counted,
    /// whether or not it was set.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (PBHero element in HeroList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      {
        int msgSize = LotteryInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (PBHero element in HeroList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      // Written unconditionally to match SerializedSize, so an unset field still sends the default
      // empty instance.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) LotteryInfo.SerializedSize());
      LotteryInfo.WriteTo(output);
    }

    /// <summary>
    /// Fills and returns base_, which must be an SCLotteryReply. Tag 10 is field 1
    /// length-delimited, tag 18 is field 2, and 0 means end of input.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed base_) {
      SCLotteryReply other = (SCLotteryReply)base_;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return other;
          default: {
            input.SkipField();
            break;
          }
          case 10: {
            PBHero subBuilder = new PBHero();
            input.ReadMessage(subBuilder);
            other.AddHero(subBuilder);
            break;
          }
          case 18: {
            PBLotteryInfo subBuilder = new PBLotteryInfo();
            input.ReadMessage(subBuilder);
            other.LotteryInfo = subBuilder;
            break;
          }
        }
      }
    }
    /// <summary>
    /// The message has no required fields: only hero entries and a set LotteryInfo are checked for
    /// completeness.
    /// </summary>
    public override bool IsInitialized() {
      foreach (PBHero element in HeroList) {
        if (!element.IsInitialized()) return false;
      }
      if (HasLotteryInfo) {
        if (!LotteryInfo.IsInitialized()) return false;
      }
      return true;
    }
  }

}
