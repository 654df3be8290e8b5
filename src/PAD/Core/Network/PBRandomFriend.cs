/*
 * Holds one friend entry as 14 optional fields and converts it to and from the protocol buffer
 * wire format through the PacketDistributed overrides. The fields are a 64-bit id, a name string
 * and twelve int32 values. Setters mark presence and clear the cached size, and SerializedSize and
 * WriteTo walk the present fields in field-number order. MergeFrom fills an existing instance from
 * a tag stream until it ends, and IsInitialized requires all 14 fields. Field numbers are
 * independent of PBPlayer's: Name is field 2 here but field 5 there.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  /// <summary>
  /// Fields use the same pattern of constant, has-flag, backing value and setter. The last three
  /// constants are spelled hpGrowthRateFieldNumber, atGrowthRateFieldNumber and
  /// rcuGrowthRateFieldNumber, with lowercase first letters, while their properties are
  /// HpGrowthRate, AtGrowthRate and RcuGrowthRate.
  /// </summary>
  [global::System.Serializable]
  public class PBRandomFriend : PacketDistributed {
    public const int FriendIdFieldNumber = 1;
    private bool hasFriendId;
    /// <summary>
    /// The only 64-bit field here. It is sized, written and read with the Int64 calls, so changing
    /// its type means changing all three.
    /// </summary>
    private long FriendId_;
    public bool HasFriendId {
      get { return hasFriendId; }
    }
    public long FriendId {
      get { return FriendId_; }
      set { SetFriendId(value); }
    }
    public void SetFriendId(long value) {
      hasFriendId = true;
      memoizedSerializedSize = -1;
      FriendId_ = value;
    }

    public const int NameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Empty by default with HasName false. MergeFrom sets it from tag 18, and it is written only
    /// once a setter has run.
    /// </summary>
    private string Name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return Name_; }
      set { SetName(value); }
    }
    public void SetName(string value) {
      hasName = true;
      memoizedSerializedSize = -1;
      Name_ = value;
    }

    public const int LevelFieldNumber = 3;
    private bool hasLevel;
    private int Level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return Level_; }
      set { SetLevel(value); }
    }
    public void SetLevel(int value) {
      hasLevel = true;
      memoizedSerializedSize = -1;
      Level_ = value;
    }

    public const int TableHeroIdFieldNumber = 4;
    private bool hasTableHeroId;
    /// <summary>
    /// Int32 on the wire, so a negative value costs 10 value bytes and can make the cached size
    /// much larger than the same magnitude would when positive.
    /// </summary>
    private int TableHeroId_;
    public bool HasTableHeroId {
      get { return hasTableHeroId; }
    }
    public int TableHeroId {
      get { return TableHeroId_; }
      set { SetTableHeroId(value); }
    }
    public void SetTableHeroId(int value) {
      hasTableHeroId = true;
      memoizedSerializedSize = -1;
      TableHeroId_ = value;
    }

    public const int PropertyFieldNumber = 5;
    private bool hasProperty;
    private int Property_;
    public bool HasProperty {
      get { return hasProperty; }
    }
    public int Property {
      get { return Property_; }
      set { SetProperty(value); }
    }
    public void SetProperty(int value) {
      hasProperty = true;
      memoizedSerializedSize = -1;
      Property_ = value;
    }

    public const int HpAddValueFieldNumber = 6;
    private bool hasHpAddValue;
    private int HpAddValue_;
    public bool HasHpAddValue {
      get { return hasHpAddValue; }
    }
    public int HpAddValue {
      get { return HpAddValue_; }
      set { SetHpAddValue(value); }
    }
    public void SetHpAddValue(int value) {
      hasHpAddValue = true;
      memoizedSerializedSize = -1;
      HpAddValue_ = value;
    }

    public const int AtkAddValueFieldNumber = 7;
    private bool hasAtkAddValue;
    private int AtkAddValue_;
    public bool HasAtkAddValue {
      get { return hasAtkAddValue; }
    }
    public int AtkAddValue {
      get { return AtkAddValue_; }
      set { SetAtkAddValue(value); }
    }
    public void SetAtkAddValue(int value) {
      hasAtkAddValue = true;
      memoizedSerializedSize = -1;
      AtkAddValue_ = value;
    }

    public const int RcuAddValueFieldNumber = 8;
    private bool hasRcuAddValue;
    private int RcuAddValue_;
    public bool HasRcuAddValue {
      get { return hasRcuAddValue; }
    }
    public int RcuAddValue {
      get { return RcuAddValue_; }
      set { SetRcuAddValue(value); }
    }
    public void SetRcuAddValue(int value) {
      hasRcuAddValue = true;
      memoizedSerializedSize = -1;
      RcuAddValue_ = value;
    }

    public const int HeroLevelFieldNumber = 9;
    private bool hasHeroLevel;
    private int HeroLevel_;
    public bool HasHeroLevel {
      get { return hasHeroLevel; }
    }
    public int HeroLevel {
      get { return HeroLevel_; }
      set { SetHeroLevel(value); }
    }
    public void SetHeroLevel(int value) {
      hasHeroLevel = true;
      memoizedSerializedSize = -1;
      HeroLevel_ = value;
    }

    public const int HeroSkillIdFieldNumber = 10;
    private bool hasHeroSkillId;
    private int HeroSkillId_;
    public bool HasHeroSkillId {
      get { return hasHeroSkillId; }
    }
    public int HeroSkillId {
      get { return HeroSkillId_; }
      set { SetHeroSkillId(value); }
    }
    public void SetHeroSkillId(int value) {
      hasHeroSkillId = true;
      memoizedSerializedSize = -1;
      HeroSkillId_ = value;
    }

    public const int StarLevelFieldNumber = 11;
    private bool hasStarLevel;
    private int StarLevel_;
    public bool HasStarLevel {
      get { return hasStarLevel; }
    }
    public int StarLevel {
      get { return StarLevel_; }
      set { SetStarLevel(value); }
    }
    public void SetStarLevel(int value) {
      hasStarLevel = true;
      memoizedSerializedSize = -1;
      StarLevel_ = value;
    }

    /// <summary>
    /// Fields 12 to 14 still fit a one-byte tag (14 &lt;&lt; 3 = 112, below 128), so every field of
    /// this message uses a single tag byte.
    /// </summary>
    public const int hpGrowthRateFieldNumber = 12;
    private bool hasHpGrowthRate;
    private int hpGrowthRate_;
    public bool HasHpGrowthRate {
      get { return hasHpGrowthRate; }
    }
    public int HpGrowthRate {
      get { return hpGrowthRate_; }
      set { SetHpGrowthRate(value); }
    }
    public void SetHpGrowthRate(int value) {
      hasHpGrowthRate = true;
      memoizedSerializedSize = -1;
      hpGrowthRate_ = value;
    }

    public const int atGrowthRateFieldNumber = 13;
    private bool hasAtGrowthRate;
    private int atGrowthRate_;
    public bool HasAtGrowthRate {
      get { return hasAtGrowthRate; }
    }
    public int AtGrowthRate {
      get { return atGrowthRate_; }
      set { SetAtGrowthRate(value); }
    }
    public void SetAtGrowthRate(int value) {
      hasAtGrowthRate = true;
      memoizedSerializedSize = -1;
      atGrowthRate_ = value;
    }

    public const int rcuGrowthRateFieldNumber = 14;
    private bool hasRcuGrowthRate;
    private int rcuGrowthRate_;
    public bool HasRcuGrowthRate {
      get { return hasRcuGrowthRate; }
    }
    public int RcuGrowthRate {
      get { return rcuGrowthRate_; }
      set { SetRcuGrowthRate(value); }
    }
    public void SetRcuGrowthRate(int value) {
      hasRcuGrowthRate = true;
      memoizedSerializedSize = -1;
      rcuGrowthRate_ = value;
    }
    
    /// <summary>
    /// -1 means not computed yet. A message with no fields present caches 0, which is still a real
    /// size and is not recounted until a setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds the tag plus the encoded value for each present field and caches the total. FriendId =
    /// 300 gives 1 tag byte plus 2 varint bytes, since 300 needs 9 bits, for 3 in total. With only
    /// Name = "" set, the total is 2: one tag byte and a zero length byte.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasFriendId) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, FriendId);
      }
      if (HasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (HasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (HasTableHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, TableHeroId);
      }
      if (HasProperty) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Property);
      }
      if (HasHpAddValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, HpAddValue);
      }
      if (HasAtkAddValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, AtkAddValue);
      }
      if (HasRcuAddValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, RcuAddValue);
      }
      if (HasHeroLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, HeroLevel);
      }
      if (HasHeroSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, HeroSkillId);
      }
      if (HasStarLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, StarLevel);
      }
      if (HasHpGrowthRate) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, HpGrowthRate);
      }
      if (HasAtGrowthRate) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, AtGrowthRate);
      }
      if (HasRcuGrowthRate) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, RcuGrowthRate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Mirrors SerializedSize field by field, so both must list the same fields for the cached size
    /// to describe the bytes written. Absent fields are left out rather than written as zero.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasFriendId) {
        output.WriteInt64(1, FriendId);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
      if (HasLevel) {
        output.WriteInt32(3, Level);
      }
      if (HasTableHeroId) {
        output.WriteInt32(4, TableHeroId);
      }
      if (HasProperty) {
        output.WriteInt32(5, Property);
      }
      if (HasHpAddValue) {
        output.WriteInt32(6, HpAddValue);
      }
      if (HasAtkAddValue) {
        output.WriteInt32(7, AtkAddValue);
      }
      if (HasRcuAddValue) {
        output.WriteInt32(8, RcuAddValue);
      }
      if (HasHeroLevel) {
        output.WriteInt32(9, HeroLevel);
      }
      if (HasHeroSkillId) {
        output.WriteInt32(10, HeroSkillId);
      }
      if (HasStarLevel) {
        output.WriteInt32(11, StarLevel);
      }
      if (HasHpGrowthRate) {
        output.WriteInt32(12, HpGrowthRate);
      }
      if (HasAtGrowthRate) {
        output.WriteInt32(13, AtGrowthRate);
      }
      if (HasRcuGrowthRate) {
        output.WriteInt32(14, RcuGrowthRate);
      }
    }

    /// <summary>
    /// Casts _base to PBRandomFriend, throwing InvalidCastException for any other packet type, and
    /// updates it in place. Fields absent from the stream keep their prior state, and repeated tags
    /// overwrite. The returned object is _base itself.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
      PBRandomFriend result = (PBRandomFriend)_base;
      while (true) {
        // A 0 tag marks the end of input and is the only case that returns.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // Unknown tags, and known numbers with another wire type, are skipped and dropped.
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            result.FriendId = input.ReadInt64();
            break;
          }
          // 2 << 3 | 2 = 18, because the name arrives length-delimited. The other cases use wire
          // type 0, so their tag is just the number times 8, for example 14 × 8 = 112.
          case 18: {
            result.Name = input.ReadString();
            break;
          }
          case 24: {
            result.Level = input.ReadInt32();
            break;
          }
          case 32: {
            result.TableHeroId = input.ReadInt32();
            break;
          }
          case 40: {
            result.Property = input.ReadInt32();
            break;
          }
          case 48: {
            result.HpAddValue = input.ReadInt32();
            break;
          }
          case 56: {
            result.AtkAddValue = input.ReadInt32();
            break;
          }
          case 64: {
            result.RcuAddValue = input.ReadInt32();
            break;
          }
          case 72: {
            result.HeroLevel = input.ReadInt32();
            break;
          }
          case 80: {
            result.HeroSkillId = input.ReadInt32();
            break;
          }
          case 88: {
            result.StarLevel = input.ReadInt32();
            break;
          }
          case 96: {
            result.HpGrowthRate = input.ReadInt32();
            break;
          }
          case 104: {
            result.AtGrowthRate = input.ReadInt32();
            break;
          }
          case 112: {
            result.RcuGrowthRate = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Requires every one of the 14 has-flags and returns false at the first missing one. Merging a
    /// stream that lacks StarLevel, for example, leaves the result uninitialized even if all other
    /// fields arrived.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasFriendId) return false;
      if (!hasName) return false;
      if (!hasLevel) return false;
      if (!hasTableHeroId) return false;
      if (!hasProperty) return false;
      if (!hasHpAddValue) return false;
      if (!hasAtkAddValue) return false;
      if (!hasRcuAddValue) return false;
      if (!hasHeroLevel) return false;
      if (!hasHeroSkillId) return false;
      if (!hasStarLevel) return false;
      if (!hasHpGrowthRate) return false;
      if (!hasAtGrowthRate) return false;
      if (!hasRcuGrowthRate) return false;
      return true;
    }
    
  }
  
}
#endregion
