/*
 * Declares three server-to-client reply messages on PacketDistributed, using the same encode,
 * decode and presence-check scheme throughout. Setters set a has-flag and clear a cached byte
 * count, SerializedSize sums tag, length and body, WriteTo emits fields in field order, and
 * MergeFrom dispatches on tags until it reads a 0 tag. The three replies carry a single PBFriend,
 * three int32 values with a list of heroes, and a list of PBDailyActiveInfo records, in that
 * order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace PAD.Core.Network {
  #region Messages
  /// <summary>
  /// Has no required fields. Its one nested PBFriend is always sized and written, even when
  /// HasFriend is false, because friend_ starts as an empty instance.
  /// </summary>
  [global::System.Serializable]
  public class SCAcceptFriendReply : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    public const int friendFieldNumber = 1;
      private bool hasFriend;
      /// <summary>
      /// Not null before a set, which SerializedSize and WriteTo rely on, since both call into
      /// Friend unconditionally.
      /// </summary>
      private PBFriend friend_ = new PBFriend();
      public bool HasFriend {
        get { return hasFriend; }
      }
      public PBFriend Friend {
      get { return friend_; }
      set { SetFriend(value); }
    }
    
    public void SetFriend(PBFriend value) {
      hasFriend = true;
      memoizedSerializedSize = -1;
      friend_ = value;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        // A single friend record: a tag byte for field 1, a varint length and the body. A friend
        // of 40 bytes gives 1 + 1 + 40 = 42.
        int msgSize = Friend.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        // Tag 1 as length-delimited is 10 on the wire, the case MergeFrom matches.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Friend.SerializedSize());
        Friend.WriteTo(output);
    }
    
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      SCAcceptFriendReply result = (SCAcceptFriendReply) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          default: {
            input.SkipField();
            break;
          }
          // Replaces Friend with a newly read instance rather than merging, so the last field-1
          // record wins.
          case 10: {
            PBFriend subMessage = new PBFriend();
            input.ReadMessage(subMessage);
            result.Friend = subMessage;
            break;
          }
        } // switch
      } // while
    }
    
    /// <summary>
    /// Only a friend that was explicitly set or read in is checked; the default empty one is not
    /// validated.
    /// </summary>
    public override bool IsInitialized() {
      if (HasFriend) {
        if (!Friend.IsInitialized()) return false;
      }
      return true;
    }
    
  }
  
  /// <summary>
  /// Three required int32 fields numbered 1 to 3, plus a list of PBHero records at field 4, each
  /// its own length-delimited entry.
  /// </summary>
  [global::System.Serializable]
  public class SCActiveCodeReply : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    public const int moneyFieldNumber = 1;
      private bool hasMoney;
      private int money_;
      public bool HasMoney {
        get { return hasMoney; }
      }
      public int Money {
      get { return money_; }
      set { SetMoney(value); }
    }
    
    public void SetMoney(int value) {
      hasMoney = true;
      memoizedSerializedSize = -1;
      money_ = value;
    }
    
    public const int iMoneyFieldNumber = 2;
      private bool hasIMoney;
      private int iMoney_;
      public bool HasIMoney {
        get { return hasIMoney; }
      }
      public int IMoney {
      get { return iMoney_; }
      set { SetIMoney(value); }
    }
    
    public void SetIMoney(int value) {
      hasIMoney = true;
      memoizedSerializedSize = -1;
      iMoney_ = value;
    }
    
    public const int powerFieldNumber = 3;
      private bool hasPower;
      private int power_;
      public bool HasPower {
        get { return hasPower; }
      }
      public int Power {
      get { return power_; }
      set { SetPower(value); }
    }
    
    public void SetPower(int value) {
      hasPower = true;
      memoizedSerializedSize = -1;
      power_ = value;
    }
    
    public const int heroFieldNumber = 4;
    /// <summary>
    /// Grows only through AddHero and keeps insertion order, which is also the order written.
    /// </summary>
    private pbc::PopsicleList<global::PAD.Core.Network.PBHero> hero_ = new pbc::PopsicleList<global::PAD.Core.Network.PBHero>();
    public scg::IList<global::PAD.Core.Network.PBHero> heroList {
      get { return pbc::Lists.AsReadOnly(hero_); }
    }
    public int heroCount {
      get { return hero_.Count; }
    }
    public global::PAD.Core.Network.PBHero GetHero(int index) {
      return hero_[index];
    }
    public void AddHero(global::PAD.Core.Network.PBHero value) {
      hero_.Add(value); 
      memoizedSerializedSize = -1;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasMoney) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Money);
      }
      if (HasIMoney) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, IMoney);
      }
      if (HasPower) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Power);
      }
        // With Money 100, IMoney 0, Power 5 and no heroes, the size is (1+1) + (1+1) + (1+1) = 6
        // bytes. Each hero then adds 1 tag byte, a varint holding its length, and its body.
        foreach (global::PAD.Core.Network.PBHero element in heroList) {
          int msgSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasMoney) {
        output.WriteInt32(1, Money);
      }
      if (HasIMoney) {
        output.WriteInt32(2, IMoney);
      }
      if (HasPower) {
        output.WriteInt32(3, Power);
      }
        foreach (global::PAD.Core.Network.PBHero element in heroList) {
          output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
    }
    
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      SCActiveCodeReply result = (SCActiveCodeReply) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            result.Money = input.ReadInt32();
            break;
          }
          case 16: {
            result.IMoney = input.ReadInt32();
            break;
          }
          case 24: {
            result.Power = input.ReadInt32();
            break;
          }
          // 34 is field 4 with wire type 2: (4 << 3) | 2. Each match appends another hero.
          case 34: {
            PBHero subMessage = new PBHero();
            input.ReadMessage(subMessage);
            result.AddHero(subMessage);
            break;
          }
        } // switch
      } // while
    }
    
    public override bool IsInitialized() {
      if (!hasMoney) return false;
      if (!hasIMoney) return false;
      // Heroes are optional as a list, but every hero present must pass its own check.
      if (!hasPower) return false;
        foreach (global::PAD.Core.Network.PBHero items in heroList) {
          if (!items.IsInitialized()) return false;
        }
      return true;
    }
    
  }
  
  /// <summary>
  /// Holds only a list of PBDailyActiveInfo records at field 1. With an empty list the size is 0,
  /// WriteTo emits nothing and IsInitialized passes.
  /// </summary>
  [global::System.Serializable]
  public class SCActiveListReply : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    public const int activeFieldNumber = 1;
    private pbc::PopsicleList<global::PAD.Core.Network.PBDailyActiveInfo> active_ = new pbc::PopsicleList<global::PAD.Core.Network.PBDailyActiveInfo>();
    public scg::IList<global::PAD.Core.Network.PBDailyActiveInfo> activeList {
      get { return pbc::Lists.AsReadOnly(active_); }
    }
    public int activeCount {
      get { return active_.Count; }
    }
    public global::PAD.Core.Network.PBDailyActiveInfo GetActive(int index) {
      return active_[index];
    }
    public void AddActive(global::PAD.Core.Network.PBDailyActiveInfo value) {
      active_.Add(value); 
      memoizedSerializedSize = -1;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        // Each record costs 1 tag byte, a varint holding its length, and its body. Two records of
        // 10 and 200 bytes give (1+1+10) + (1+2+200) = 215.
        foreach (global::PAD.Core.Network.PBDailyActiveInfo element in activeList) {
          int msgSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        foreach (global::PAD.Core.Network.PBDailyActiveInfo element in activeList) {
          output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
    }
    
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      SCActiveListReply result = (SCActiveListReply) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          default: {
            input.SkipField();
            break;
          }
          // Tag 10 is field 1 as length-delimited. Records are appended in arrival order, after
          // any already in the instance passed as _base.
          case 10: {
            PBDailyActiveInfo subMessage = new PBDailyActiveInfo();
            input.ReadMessage(subMessage);
            result.AddActive(subMessage);
            break;
          }
        } // switch
      } // while
    }
    
    public override bool IsInitialized() {
        foreach (global::PAD.Core.Network.PBDailyActiveInfo items in activeList) {
          if (!items.IsInitialized()) return false;
        }
      return true;
    }
    
  }
  #endregion
}
