/*
 * Holds one player record as 21 optional scalar and string fields and converts it to and from the
 * protocol buffer wire format by overriding the PacketDistributed hooks. Each setter records
 * presence in a has-flag and clears the cached byte size, so SerializedSize recounts only after a
 * change. WriteTo emits the present fields in field-number order. MergeFrom reads tags from a
 * stream into an existing instance until the stream ends, and IsInitialized reports whether all 21
 * fields have been set. Presence is tracked by the flags alone, so a field set to 0 or to an empty
 * string still counts as present and is written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  /// <summary>
  /// Every field follows one pattern: a FieldNumber constant, a private has-flag, a backing value,
  /// a read-only Has property, and a property whose setter delegates to a SetX method.
  /// SerializedSize, WriteTo, MergeFrom and IsInitialized each list the fields by hand. Adding or
  /// retyping a field therefore means changing all four methods as well as the pattern.
  /// </summary>
  [global::System.Serializable]
  public class PBPlayer : PacketDistributed {
    public const int AccountIdFieldNumber = 1;
    /// <summary>
    /// Starts false and is set to true only by SetAccountId. Nothing in this class clears it, so
    /// once set the field stays present for the life of the instance.
    /// </summary>
    private bool hasAccountId;
    private long AccountId_;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    public long AccountId {
      get { return AccountId_; }
      set { SetAccountId(value); }
    }
    /// <summary>
    /// Resetting the cache to -1 is what makes SerializedSize recount. Writing straight to
    /// AccountId_ would leave both a stale size and an unset flag.
    /// </summary>
    public void SetAccountId(long value) {
      hasAccountId = true;
      memoizedSerializedSize = -1;
      AccountId_ = value;
    }

    public const int PlayerIdFieldNumber = 2;
    private bool hasPlayerId;
    private long PlayerId_;
    public bool HasPlayerId {
      get { return hasPlayerId; }
    }
    public long PlayerId {
      get { return PlayerId_; }
      set { SetPlayerId(value); }
    }
    public void SetPlayerId(long value) {
      hasPlayerId = true;
      memoizedSerializedSize = -1;
      PlayerId_ = value;
    }

    public const int IsNewBieFieldNumber = 3;
    private bool hasIsNewBie;
    private int IsNewBie_;
    public bool HasIsNewBie {
      get { return hasIsNewBie; }
    }
    public int IsNewBie {
      get { return IsNewBie_; }
      set { SetIsNewBie(value); }
    }
    public void SetIsNewBie(int value) {
      hasIsNewBie = true;
      memoizedSerializedSize = -1;
      IsNewBie_ = value;
    }

    public const int DeviceIdFieldNumber = 4;
    private bool hasDeviceId;
    /// <summary>
    /// Defaults to an empty string, but HasDeviceId stays false until a setter runs. An untouched
    /// instance therefore reports the field absent even though the getter returns an empty string.
    /// </summary>
    private string DeviceId_ = "";
    public bool HasDeviceId {
      get { return hasDeviceId; }
    }
    public string DeviceId {
      get { return DeviceId_; }
      set { SetDeviceId(value); }
    }
    public void SetDeviceId(string value) {
      hasDeviceId = true;
      memoizedSerializedSize = -1;
      DeviceId_ = value;
    }

    public const int NameFieldNumber = 5;
    private bool hasName;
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

    public const int LevelFieldNumber = 6;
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

    public const int ExpFieldNumber = 7;
    private bool hasExp;
    private int Exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return Exp_; }
      set { SetExp(value); }
    }
    public void SetExp(int value) {
      hasExp = true;
      memoizedSerializedSize = -1;
      Exp_ = value;
    }

    public const int PropertyFieldNumber = 8;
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

    public const int MoneyFieldNumber = 9;
    private bool hasMoney;
    private int Money_;
    public bool HasMoney {
      get { return hasMoney; }
    }
    public int Money {
      get { return Money_; }
      set { SetMoney(value); }
    }
    public void SetMoney(int value) {
      hasMoney = true;
      memoizedSerializedSize = -1;
      Money_ = value;
    }

    public const int GoldFieldNumber = 10;
    private bool hasGold;
    private int Gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return Gold_; }
      set { SetGold(value); }
    }
    public void SetGold(int value) {
      hasGold = true;
      memoizedSerializedSize = -1;
      Gold_ = value;
    }

    public const int MainHeroIdFieldNumber = 11;
    private bool hasMainHeroId;
    /// <summary>
    /// MainHeroId is int64 while MainTableHeroId below is int32. Each uses its own Compute, Write
    /// and Read calls, so a type change must be made in every method that lists the field.
    /// </summary>
    private long MainHeroId_;
    public bool HasMainHeroId {
      get { return hasMainHeroId; }
    }
    public long MainHeroId {
      get { return MainHeroId_; }
      set { SetMainHeroId(value); }
    }
    public void SetMainHeroId(long value) {
      hasMainHeroId = true;
      memoizedSerializedSize = -1;
      MainHeroId_ = value;
    }

    public const int MainTableHeroIdFieldNumber = 12;
    private bool hasMainTableHeroId;
    private int MainTableHeroId_;
    public bool HasMainTableHeroId {
      get { return hasMainTableHeroId; }
    }
    public int MainTableHeroId {
      get { return MainTableHeroId_; }
      set { SetMainTableHeroId(value); }
    }
    public void SetMainTableHeroId(int value) {
      hasMainTableHeroId = true;
      memoizedSerializedSize = -1;
      MainTableHeroId_ = value;
    }

    public const int LastLoginTimeFieldNumber = 13;
    private bool hasLastLoginTime;
    /// <summary>
    /// Kept as a plain string with no time parsing here, and carried on the wire as
    /// length-delimited UTF-8 bytes.
    /// </summary>
    private string LastLoginTime_ = "";
    public bool HasLastLoginTime {
      get { return hasLastLoginTime; }
    }
    public string LastLoginTime {
      get { return LastLoginTime_; }
      set { SetLastLoginTime(value); }
    }
    public void SetLastLoginTime(string value) {
      hasLastLoginTime = true;
      memoizedSerializedSize = -1;
      LastLoginTime_ = value;
    }

    public const int PowerCurrentFieldNumber = 14;
    private bool hasPowerCurrent;
    private int PowerCurrent_;
    public bool HasPowerCurrent {
      get { return hasPowerCurrent; }
    }
    public int PowerCurrent {
      get { return PowerCurrent_; }
      set { SetPowerCurrent(value); }
    }
    public void SetPowerCurrent(int value) {
      hasPowerCurrent = true;
      memoizedSerializedSize = -1;
      PowerCurrent_ = value;
    }

    public const int PowerExtraFieldNumber = 15;
    private bool hasPowerExtra;
    private int PowerExtra_;
    public bool HasPowerExtra {
      get { return hasPowerExtra; }
    }
    public int PowerExtra {
      get { return PowerExtra_; }
      set { SetPowerExtra(value); }
    }
    public void SetPowerExtra(int value) {
      hasPowerExtra = true;
      memoizedSerializedSize = -1;
      PowerExtra_ = value;
    }

    public const int PowerTimeFieldNumber = 16;
    private bool hasPowerTime;
    private int PowerTime_;
    public bool HasPowerTime {
      get { return hasPowerTime; }
    }
    public int PowerTime {
      get { return PowerTime_; }
      set { SetPowerTime(value); }
    }
    public void SetPowerTime(int value) {
      hasPowerTime = true;
      memoizedSerializedSize = -1;
      PowerTime_ = value;
    }

    public const int LeadershipExtraFieldNumber = 17;
    private bool hasLeadershipExtra;
    private int LeadershipExtra_;
    public bool HasLeadershipExtra {
      get { return hasLeadershipExtra; }
    }
    public int LeadershipExtra {
      get { return LeadershipExtra_; }
      set { SetLeadershipExtra(value); }
    }
    public void SetLeadershipExtra(int value) {
      hasLeadershipExtra = true;
      memoizedSerializedSize = -1;
      LeadershipExtra_ = value;
    }

    public const int SlotExtraFieldNumber = 18;
    private bool hasSlotExtra;
    private int SlotExtra_;
    public bool HasSlotExtra {
      get { return hasSlotExtra; }
    }
    public int SlotExtra {
      get { return SlotExtra_; }
      set { SetSlotExtra(value); }
    }
    public void SetSlotExtra(int value) {
      hasSlotExtra = true;
      memoizedSerializedSize = -1;
      SlotExtra_ = value;
    }

    public const int FriendExtraFieldNumber = 19;
    private bool hasFriendExtra;
    private int FriendExtra_;
    public bool HasFriendExtra {
      get { return hasFriendExtra; }
    }
    public int FriendExtra {
      get { return FriendExtra_; }
      set { SetFriendExtra(value); }
    }
    public void SetFriendExtra(int value) {
      hasFriendExtra = true;
      memoizedSerializedSize = -1;
      FriendExtra_ = value;
    }

    public const int TeamExtraFieldNumber = 20;
    private bool hasTeamExtra;
    private int TeamExtra_;
    public bool HasTeamExtra {
      get { return hasTeamExtra; }
    }
    public int TeamExtra {
      get { return TeamExtra_; }
      set { SetTeamExtra(value); }
    }
    public void SetTeamExtra(int value) {
      hasTeamExtra = true;
      memoizedSerializedSize = -1;
      TeamExtra_ = value;
    }

    public const int FriendPointFieldNumber = 21;
    private bool hasFriendPoint;
    private int FriendPoint_;
    public bool HasFriendPoint {
      get { return hasFriendPoint; }
    }
    public int FriendPoint {
      get { return FriendPoint_; }
      set { SetFriendPoint(value); }
    }
    public void SetFriendPoint(int value) {
      hasFriendPoint = true;
      memoizedSerializedSize = -1;
      FriendPoint_ = value;
    }
    
    /// <summary>
    /// -1 marks "not computed yet", and any real size is 0 or more. A message with no fields
    /// present therefore caches 0 and is not recounted until a setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the encoded length of each present field, where each term counts the tag varint plus
    /// the value. For example, AccountId = 5 adds 1 tag byte and 1 value byte, 2 in total. Name =
    /// "abc" adds 1 tag byte, 1 length byte and 3 text bytes, 5 in total. The sum is stored in
    /// memoizedSerializedSize, and later calls return it until a setter resets it to -1.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasAccountId) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, AccountId);
      }
      if (HasPlayerId) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerId);
      }
      if (HasIsNewBie) {
        // A negative int32 is sign-extended to 64 bits before varint encoding, so IsNewBie = -1
        // costs 1 tag byte plus 10 value bytes. The same holds for every int32 field below.
        size += pb::CodedOutputStream.ComputeInt32Size(3, IsNewBie);
      }
      if (HasDeviceId) {
        size += pb::CodedOutputStream.ComputeStringSize(4, DeviceId);
      }
      if (HasName) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Name);
      }
      if (HasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Level);
      }
      if (HasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Exp);
      }
      if (HasProperty) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Property);
      }
      if (HasMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, Money);
      }
      if (HasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, Gold);
      }
      if (HasMainHeroId) {
        size += pb::CodedOutputStream.ComputeInt64Size(11, MainHeroId);
      }
      if (HasMainTableHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, MainTableHeroId);
      }
      if (HasLastLoginTime) {
        size += pb::CodedOutputStream.ComputeStringSize(13, LastLoginTime);
      }
      if (HasPowerCurrent) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, PowerCurrent);
      }
      if (HasPowerExtra) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, PowerExtra);
      }
      if (HasPowerTime) {
        // From field 16 on, the tag no longer fits in one varint byte: 16 << 3 = 128 needs two
        // bytes. PowerTime = 1 therefore adds 3 bytes rather than 2, and the same applies to
        // fields 17 to 21.
        size += pb::CodedOutputStream.ComputeInt32Size(16, PowerTime);
      }
      if (HasLeadershipExtra) {
        size += pb::CodedOutputStream.ComputeInt32Size(17, LeadershipExtra);
      }
      if (HasSlotExtra) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, SlotExtra);
      }
      if (HasFriendExtra) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, FriendExtra);
      }
      if (HasTeamExtra) {
        size += pb::CodedOutputStream.ComputeInt32Size(20, TeamExtra);
      }
      if (HasFriendPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(21, FriendPoint);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Writes the present fields in ascending field-number order, using the same presence checks as
    /// SerializedSize so the bytes written match the cached size. A field added to one of the two
    /// methods must be added to the other. Absent fields are skipped entirely rather than written
    /// as defaults.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Calling SerializedSize here fills the size cache as a side effect.
      int size = SerializedSize();
      if (HasAccountId) {
        output.WriteInt64(1, AccountId);
      }
      if (HasPlayerId) {
        output.WriteInt64(2, PlayerId);
      }
      if (HasIsNewBie) {
        output.WriteInt32(3, IsNewBie);
      }
      if (HasDeviceId) {
        output.WriteString(4, DeviceId);
      }
      if (HasName) {
        output.WriteString(5, Name);
      }
      if (HasLevel) {
        output.WriteInt32(6, Level);
      }
      if (HasExp) {
        output.WriteInt32(7, Exp);
      }
      if (HasProperty) {
        output.WriteInt32(8, Property);
      }
      if (HasMoney) {
        output.WriteInt32(9, Money);
      }
      if (HasGold) {
        output.WriteInt32(10, Gold);
      }
      if (HasMainHeroId) {
        output.WriteInt64(11, MainHeroId);
      }
      if (HasMainTableHeroId) {
        output.WriteInt32(12, MainTableHeroId);
      }
      if (HasLastLoginTime) {
        output.WriteString(13, LastLoginTime);
      }
      if (HasPowerCurrent) {
        output.WriteInt32(14, PowerCurrent);
      }
      if (HasPowerExtra) {
        output.WriteInt32(15, PowerExtra);
      }
      if (HasPowerTime) {
        output.WriteInt32(16, PowerTime);
      }
      if (HasLeadershipExtra) {
        output.WriteInt32(17, LeadershipExtra);
      }
      if (HasSlotExtra) {
        output.WriteInt32(18, SlotExtra);
      }
      if (HasFriendExtra) {
        output.WriteInt32(19, FriendExtra);
      }
      if (HasTeamExtra) {
        output.WriteInt32(20, TeamExtra);
      }
      if (HasFriendPoint) {
        output.WriteInt32(21, FriendPoint);
      }
    }
    
    /// <summary>
    /// Reads tag/value pairs into _base, which must be a PBPlayer or the cast throws
    /// InvalidCastException, and returns that same instance. Fields missing from the stream keep
    /// their earlier values and has-flags. A field that appears twice ends with the last value
    /// read, since each case just calls the setter.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
      PBPlayer result = (PBPlayer)_base;
      while (true) {
        // ReadTag returns 0 once the input is exhausted, and that is the loop's only normal exit.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // Any tag not listed is skipped, including a known field number sent with a different
          // wire type. Unknown data never stops the loop, but it is not kept either.
          default: {
            input.SkipField();
            break;
          }
          // Each case value is the tag: the field number shifted left by 3, plus the wire type.
          // For AccountId as a varint, 1 << 3 | 0 = 8.
          case 8: {
            result.AccountId = input.ReadInt64();
            break;
          }
          case 16: {
            result.PlayerId = input.ReadInt64();
            break;
          }
          case 24: {
            result.IsNewBie = input.ReadInt32();
            break;
          }
          // 4 << 3 | 2 = 34. Wire type 2 marks a length-delimited value, which is how strings
          // arrive.
          case 34: {
            result.DeviceId = input.ReadString();
            break;
          }
          case 42: {
            result.Name = input.ReadString();
            break;
          }
          case 48: {
            result.Level = input.ReadInt32();
            break;
          }
          case 56: {
            result.Exp = input.ReadInt32();
            break;
          }
          case 64: {
            result.Property = input.ReadInt32();
            break;
          }
          case 72: {
            result.Money = input.ReadInt32();
            break;
          }
          case 80: {
            result.Gold = input.ReadInt32();
            break;
          }
          case 88: {
            result.MainHeroId = input.ReadInt64();
            break;
          }
          case 96: {
            result.MainTableHeroId = input.ReadInt32();
            break;
          }
          case 106: {
            result.LastLoginTime = input.ReadString();
            break;
          }
          case 112: {
            result.PowerCurrent = input.ReadInt32();
            break;
          }
          case 120: {
            result.PowerExtra = input.ReadInt32();
            break;
          }
          // 16 << 3 = 128 is encoded as two bytes. ReadTag returns the decoded tag value, so this
          // single case still matches.
          case 128: {
            result.PowerTime = input.ReadInt32();
            break;
          }
          case 136: {
            result.LeadershipExtra = input.ReadInt32();
            break;
          }
          case 144: {
            result.SlotExtra = input.ReadInt32();
            break;
          }
          case 152: {
            result.FriendExtra = input.ReadInt32();
            break;
          }
          case 160: {
            result.TeamExtra = input.ReadInt32();
            break;
          }
          case 168: {
            result.FriendPoint = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Treats all 21 fields as required and returns false at the first one never set. A value of 0
    /// or an empty string counts as set if its setter ran. A message merged from a stream that
    /// omits any field therefore fails this check.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasAccountId) return false;
      if (!hasPlayerId) return false;
      if (!hasIsNewBie) return false;
      if (!hasDeviceId) return false;
      if (!hasName) return false;
      if (!hasLevel) return false;
      if (!hasExp) return false;
      if (!hasProperty) return false;
      if (!hasMoney) return false;
      if (!hasGold) return false;
      if (!hasMainHeroId) return false;
      if (!hasMainTableHeroId) return false;
      if (!hasLastLoginTime) return false;
      if (!hasPowerCurrent) return false;
      if (!hasPowerExtra) return false;
      if (!hasPowerTime) return false;
      if (!hasLeadershipExtra) return false;
      if (!hasSlotExtra) return false;
      if (!hasFriendExtra) return false;
      if (!hasTeamExtra) return false;
      if (!hasFriendPoint) return false;
      return true;
    }
    
  }
  
}
#endregion
