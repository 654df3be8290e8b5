/*
 * Holds five optional 32-bit integers for one protobuf message and moves them between objects and
 * the wire. Each field pairs a value with a has-flag. The setters raise the flag and clear the
 * cached size, and SerializedSize sums only the flagged fields and caches the total. WriteTo emits
 * the same flagged fields in field-number order, so the bytes match that total. MergeFrom goes the
 * other way and feeds each decoded value through the same setters, and IsInitialized reports
 * whether all five were set.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network
{
  [System.Serializable]
  public class PBLotteryInfo : PacketDistributed {
    #region Fields

    #region Field Numbers
    /// <summary>
    /// These numbers must agree with the literal numbers in SerializedSize and WriteTo and with the
    /// tags in MergeFrom. Each tag is the field number shifted left three bits, so field 5 gives
    /// tag 40.
    /// </summary>
    public const int friendTimeCdFieldNumber = 1;
    public const int friendCountFieldNumber = 2;
    public const int gemTimeCdFieldNumber = 3;
    public const int gemCountFieldNumber = 4;
    public const int limitCountFieldNumber = 5;
    #endregion

    /// <summary>
    /// Each has-flag records presence apart from the value. A field set to 0 is still written,
    /// while an untouched field, which also reads 0, is left out.
    /// </summary>
    bool hasFriendTimeCd;
    private int friendTimeCd_;
    bool hasFriendCount;
    private int friendCount_;
    bool hasGemTimeCd;
    private int gemTimeCd_;
    bool hasGemCount;
    private int gemCount_;
    bool hasLimitCount;
    private int limitCount_;
    /// <summary>
    /// Holds -1 until SerializedSize first runs. Each setter resets it, so the size is counted
    /// again after a change.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    public PBLotteryInfo() {
    }

    #region Queries

    #region Property accessors

    #region FriendTimeCd

    public bool HasFriendTimeCd {
      get { return hasFriendTimeCd; }
    }
    public int FriendTimeCd {
      get { return friendTimeCd_; }
      set { SetFriendTimeCd(value); }
    }
    public void SetFriendTimeCd(int value) {
      hasFriendTimeCd = true;
      memoizedSerializedSize = -1;
      friendTimeCd_ = value;
    }

    #endregion

    #region FriendCount

    public bool HasFriendCount {
      get { return hasFriendCount; }
    }
    public int FriendCount {
      get { return friendCount_; }
      set { SetFriendCount(value); }
    }
    public void SetFriendCount(int value) {
      hasFriendCount = true;
      memoizedSerializedSize = -1;
      friendCount_ = value;
    }

    #endregion

    #region GemTimeCd

    public bool HasGemTimeCd {
      get { return hasGemTimeCd; }
    }
    public int GemTimeCd {
      get { return gemTimeCd_; }
      set { SetGemTimeCd(value); }
    }
    public void SetGemTimeCd(int value) {
      hasGemTimeCd = true;
      memoizedSerializedSize = -1;
      gemTimeCd_ = value;
    }

    #endregion

    #region GemCount

    public bool HasGemCount {
      get { return hasGemCount; }
    }
    public int GemCount {
      get { return gemCount_; }
      set { SetGemCount(value); }
    }
    public void SetGemCount(int value) {
      hasGemCount = true;
      memoizedSerializedSize = -1;
      gemCount_ = value;
    }

    #endregion

    #region LimitCount

    public bool HasLimitCount {
      get { return hasLimitCount; }
    }
    public int LimitCount {
      get { return limitCount_; }
      set { SetLimitCount(value); }
    }
    public void SetLimitCount(int value) {
      hasLimitCount = true;
      memoizedSerializedSize = -1;
      limitCount_ = value;
    }

    #endregion
    #endregion
    /// <summary>
    /// With only FriendTimeCd = 300 set, the tag takes 1 byte and 300 needs a 2-byte varint, so the
    /// result is 3. A negative value takes 10 value bytes, giving 11. With nothing set the result
    /// is 0, and that 0 is cached too.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      if (HasFriendTimeCd) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, FriendTimeCd);
      }
      if (HasFriendCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, FriendCount);
      }
      if (HasGemTimeCd) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, GemTimeCd);
      }
      if (HasGemCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GemCount);
      }
      if (HasLimitCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, LimitCount);
      }
      memoizedSerializedSize = size;
      return size;
    }

    #endregion



    #region Reading/Writing/Other methods
    public override void WriteTo(pb::CodedOutputStream output) {
      // This call fills the size cache, and the writes below follow the same order and conditions
      // that were counted there.
      int size = SerializedSize();
      if (HasFriendTimeCd) {
        output.WriteInt32(1, FriendTimeCd);
      }
      if (HasFriendCount) {
        output.WriteInt32(2, FriendCount);
      }
      if (HasGemTimeCd) {
        output.WriteInt32(3, GemTimeCd);
      }
      if (HasGemCount) {
        output.WriteInt32(4, GemCount);
      }
      if (HasLimitCount) {
        output.WriteInt32(5, LimitCount);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base){
      PBLotteryInfo _this = (PBLotteryInfo) _base;
      while (true) {
        // A tag of 0 means the input is used up and ends the loop. Any tag not listed is skipped,
        // including a known field sent with another wire type. A field seen twice keeps the last
        // value.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            // Assigning through the property sets the has-flag and clears the cached size, the
            // same as a caller's set would.
            _this.FriendTimeCd = input.ReadInt32();
            break;
          }
          case 16: {
            _this.FriendCount = input.ReadInt32();
            break;
          }
          case 24: {
            _this.GemTimeCd = input.ReadInt32();
            break;
          }
          case 32: {
            _this.GemCount = input.ReadInt32();
            break;
          }
          case 40: {
            _this.LimitCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // A message read from input that lacked any of the five fields fails here, because MergeFrom
      // leaves the missing flags clear.
      if (!hasFriendTimeCd) return false;
      if (!hasFriendCount) return false;
      if (!hasGemTimeCd) return false;
      if (!hasGemCount) return false;
      if (!hasLimitCount) return false;
      return true;
    }
    #endregion
  }
}
