/*
 * Stores thirteen 32-bit integer fields of one protobuf message, each with its own has-flag, and
 * converts them to and from the wire format. The setters raise the flag and clear the cached size.
 * SerializedSize adds up only the flagged fields and caches the sum, and WriteTo writes those same
 * fields in ascending field-number order. MergeFrom loops over incoming tags and routes each value
 * through a setter, so decoded and hand-built objects behave alike. IsInitialized requires only
 * the first eight fields, so fields 9 to 13 may be absent.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network
{
  [System.Serializable]
  public class PBMonster : PacketDistributed {
    #region Fields

    #region Field Numbers
    /// <summary>
    /// Every field here uses wire type 0, so its tag in MergeFrom is the field number times eight:
    /// field 1 gives 8 and field 13 gives 104. Adding a field means updating SerializedSize,
    /// WriteTo, MergeFrom and possibly IsInitialized together.
    /// </summary>
    public const int TableIdFieldNumber = 1;
    public const int AttackFirstFieldNumber = 2;
    public const int DropMoneyFieldNumber = 3;
    public const int RandomMoneyFieldNumber = 4;
    public const int RandomHeroIdFieldNumber = 5;
    public const int RandomHeroLevelFieldNumber = 6;
    public const int PropertyFieldNumber = 7;
    public const int AIFieldNumber = 8;
    public const int RandomHpGrowthRateFieldNumber = 9;
    public const int RandomAtGrowthRateFieldNumber = 10;
    public const int RandomRcuGrowthRateFieldNumber = 11;
    public const int RandomHero1IdFieldNumber = 12;
    public const int RandomHero1LevelFieldNumber = 13;
    #endregion

    /// <summary>
    /// A has-flag keeps a set zero apart from an unset field. SetDropMoney(0) makes DropMoney count
    /// and be written, even though the value reads the same as before.
    /// </summary>
    bool hasTableId;
    /// <summary>
    /// The backing values start at 0, which is what the getters return while the matching flag is
    /// still false.
    /// </summary>
    private int TableId_;
    bool hasAttackFirst;
    private int AttackFirst_;
    bool hasDropMoney;
    private int DropMoney_;
    bool hasRandomMoney;
    private int RandomMoney_;
    bool hasRandomHeroId;
    private int RandomHeroId_;
    bool hasRandomHeroLevel;
    private int RandomHeroLevel_;
    bool hasProperty;
    private int Property_;
    bool hasAI;
    private int AI_;
    /// <summary>
    /// This pair and the four after it are optional as far as IsInitialized is concerned. The rest
    /// of the class treats them like the other fields.
    /// </summary>
    bool hasRandomHpGrowthRate;
    private int RandomHpGrowthRate_;
    bool hasRandomAtGrowthRate;
    private int RandomAtGrowthRate_;
    bool hasRandomRcuGrowthRate;
    private int RandomRcuGrowthRate_;
    bool hasRandomHero1Id;
    private int RandomHero1Id_;
    bool hasRandomHero1Level;
    private int RandomHero1Level_;
    /// <summary>
    /// Holds -1 until SerializedSize first runs. Each setter clears it, so a field set after the
    /// first size or write call is counted again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    public PBMonster() {
    }

    #region Queries

    #region Property accessors

    #region TableId

    public bool HasTableId {
      get { return hasTableId; }
    }
    public int TableId {
      get { return TableId_; }
      set { SetTableId(value); }
    }
    /// <summary>
    /// Setting a value, even the same one again, marks the field present and drops the cached size,
    /// so the next SerializedSize call recounts.
    /// </summary>
    public void SetTableId(int value) {
      hasTableId = true;
      memoizedSerializedSize = -1;
      TableId_ = value;
    }

    #endregion

    #region AttackFirst

    public bool HasAttackFirst {
      get { return hasAttackFirst; }
    }
    public int AttackFirst {
      get { return AttackFirst_; }
      set { SetAttackFirst(value); }
    }
    public void SetAttackFirst(int value) {
      hasAttackFirst = true;
      memoizedSerializedSize = -1;
      AttackFirst_ = value;
    }

    #endregion

    #region DropMoney

    public bool HasDropMoney {
      get { return hasDropMoney; }
    }
    public int DropMoney {
      get { return DropMoney_; }
      set { SetDropMoney(value); }
    }
    public void SetDropMoney(int value) {
      hasDropMoney = true;
      memoizedSerializedSize = -1;
      DropMoney_ = value;
    }

    #endregion

    #region RandomMoney

    public bool HasRandomMoney {
      get { return hasRandomMoney; }
    }
    public int RandomMoney {
      get { return RandomMoney_; }
      set { SetRandomMoney(value); }
    }
    public void SetRandomMoney(int value) {
      hasRandomMoney = true;
      memoizedSerializedSize = -1;
      RandomMoney_ = value;
    }

    #endregion

    #region RandomHeroId

    public bool HasRandomHeroId {
      get { return hasRandomHeroId; }
    }
    public int RandomHeroId {
      get { return RandomHeroId_; }
      set { SetRandomHeroId(value); }
    }
    public void SetRandomHeroId(int value) {
      hasRandomHeroId = true;
      memoizedSerializedSize = -1;
      RandomHeroId_ = value;
    }

    #endregion

    #region RandomHeroLevel

    public bool HasRandomHeroLevel {
      get { return hasRandomHeroLevel; }
    }
    public int RandomHeroLevel {
      get { return RandomHeroLevel_; }
      set { SetRandomHeroLevel(value); }
    }
    public void SetRandomHeroLevel(int value) {
      hasRandomHeroLevel = true;
      memoizedSerializedSize = -1;
      RandomHeroLevel_ = value;
    }

    #endregion

    #region Property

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

    #endregion

    #region AI

    public bool HasAI {
      get { return hasAI; }
    }
    public int AI {
      get { return AI_; }
      set { SetAI(value); }
    }
    public void SetAI(int value) {
      hasAI = true;
      memoizedSerializedSize = -1;
      AI_ = value;
    }

    #endregion

    #region RandomHpGrowthRate

    public bool HasRandomHpGrowthRate {
      get { return hasRandomHpGrowthRate; }
    }
    public int RandomHpGrowthRate {
      get { return RandomHpGrowthRate_; }
      set { SetRandomHpGrowthRate(value); }
    }
    public void SetRandomHpGrowthRate(int value) {
      hasRandomHpGrowthRate = true;
      memoizedSerializedSize = -1;
      RandomHpGrowthRate_ = value;
    }

    #endregion

    #region RandomAtGrowthRate

    public bool HasRandomAtGrowthRate {
      get { return hasRandomAtGrowthRate; }
    }
    public int RandomAtGrowthRate {
      get { return RandomAtGrowthRate_; }
      set { SetRandomAtGrowthRate(value); }
    }
    public void SetRandomAtGrowthRate(int value) {
      hasRandomAtGrowthRate = true;
      memoizedSerializedSize = -1;
      RandomAtGrowthRate_ = value;
    }

    #endregion

    #region RandomRcuGrowthRate

    public bool HasRandomRcuGrowthRate {
      get { return hasRandomRcuGrowthRate; }
    }
    public int RandomRcuGrowthRate {
      get { return RandomRcuGrowthRate_; }
      set { SetRandomRcuGrowthRate(value); }
    }
    public void SetRandomRcuGrowthRate(int value) {
      hasRandomRcuGrowthRate = true;
      memoizedSerializedSize = -1;
      RandomRcuGrowthRate_ = value;
    }

    #endregion

    #region RandomHero1Id

    public bool HasRandomHero1Id {
      get { return hasRandomHero1Id; }
    }
    public int RandomHero1Id {
      get { return RandomHero1Id_; }
      set { SetRandomHero1Id(value); }
    }
    public void SetRandomHero1Id(int value) {
      hasRandomHero1Id = true;
      memoizedSerializedSize = -1;
      RandomHero1Id_ = value;
    }

    #endregion

    #region RandomHero1Level

    public bool HasRandomHero1Level {
      get { return hasRandomHero1Level; }
    }
    public int RandomHero1Level {
      get { return RandomHero1Level_; }
      set { SetRandomHero1Level(value); }
    }
    public void SetRandomHero1Level(int value) {
      hasRandomHero1Level = true;
      memoizedSerializedSize = -1;
      RandomHero1Level_ = value;
    }

    #endregion
    #endregion
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // A cached value of -1 means there is no valid size. Any other value, 0 included, is
      // returned straight away.
      if (size != -1) {
        return size;
      }

      size = 0;
      // Each present field costs its tag plus a varint of its value. With TableId = 5 and
      // AttackFirst = 200 set, the sum is (1 + 1) + (1 + 2) = 5. Field numbers up to 15 fit a
      // one-byte tag, so all thirteen tags here take one byte.
      if (HasTableId) {
        // A negative value such as -1 is written as a 10-byte varint, so it costs 11 bytes with
        // its tag.
        size += pb::CodedOutputStream.ComputeInt32Size(1, TableId);
      }
      if (HasAttackFirst) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, AttackFirst);
      }
      if (HasDropMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, DropMoney);
      }
      if (HasRandomMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RandomMoney);
      }
      if (HasRandomHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, RandomHeroId);
      }
      if (HasRandomHeroLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, RandomHeroLevel);
      }
      if (HasProperty) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Property);
      }
      if (HasAI) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, AI);
      }
      if (HasRandomHpGrowthRate) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, RandomHpGrowthRate);
      }
      if (HasRandomAtGrowthRate) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, RandomAtGrowthRate);
      }
      if (HasRandomRcuGrowthRate) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, RandomRcuGrowthRate);
      }
      if (HasRandomHero1Id) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, RandomHero1Id);
      }
      if (HasRandomHero1Level) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, RandomHero1Level);
      }
      // The sum is stored, so later calls skip the recount. PBMonsterGroup makes such calls for
      // each element while sizing and writing.
      memoizedSerializedSize = size;
      return size;
    }

    #endregion



    #region Reading/Writing/Other methods
    public override void WriteTo(pb::CodedOutputStream output) {
      // This call fills the size cache, and the writes below follow the same field order and
      // conditions, so the bytes written equal that count.
      int size = SerializedSize();
      // Fields that are not set are skipped entirely, so a monster with nothing set writes no
      // bytes.
      if (HasTableId) {
        output.WriteInt32(1, TableId);
      }
      if (HasAttackFirst) {
        output.WriteInt32(2, AttackFirst);
      }
      if (HasDropMoney) {
        output.WriteInt32(3, DropMoney);
      }
      if (HasRandomMoney) {
        output.WriteInt32(4, RandomMoney);
      }
      if (HasRandomHeroId) {
        output.WriteInt32(5, RandomHeroId);
      }
      if (HasRandomHeroLevel) {
        output.WriteInt32(6, RandomHeroLevel);
      }
      if (HasProperty) {
        output.WriteInt32(7, Property);
      }
      if (HasAI) {
        output.WriteInt32(8, AI);
      }
      if (HasRandomHpGrowthRate) {
        output.WriteInt32(9, RandomHpGrowthRate);
      }
      if (HasRandomAtGrowthRate) {
        output.WriteInt32(10, RandomAtGrowthRate);
      }
      if (HasRandomRcuGrowthRate) {
        output.WriteInt32(11, RandomRcuGrowthRate);
      }
      if (HasRandomHero1Id) {
        output.WriteInt32(12, RandomHero1Id);
      }
      if (HasRandomHero1Level) {
        output.WriteInt32(13, RandomHero1Level);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base){
      // _base must be a PBMonster, or the cast throws InvalidCastException. Fields already set on
      // it stay unless the input supplies them again.
      PBMonster _this = (PBMonster) _base;
      while (true) {
        // ReadTag returns 0 once the input is used up, which is the normal way out of this loop.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Unknown tags are skipped and lost. The same happens to a known field that arrives
            // with a wire type other than varint, because its tag then differs from the listed
            // values.
            input.SkipField();
            break;
          }
          case 8: {
            // If TableId appears more than once, the later value overwrites the earlier one. Each
            // case assigns through the property, so the has-flag rises and the cached size of
            // _this is cleared.
            _this.TableId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.AttackFirst = input.ReadInt32();
            break;
          }
          case 24: {
            _this.DropMoney = input.ReadInt32();
            break;
          }
          case 32: {
            _this.RandomMoney = input.ReadInt32();
            break;
          }
          case 40: {
            _this.RandomHeroId = input.ReadInt32();
            break;
          }
          case 48: {
            _this.RandomHeroLevel = input.ReadInt32();
            break;
          }
          case 56: {
            _this.Property = input.ReadInt32();
            break;
          }
          case 64: {
            _this.AI = input.ReadInt32();
            break;
          }
          case 72: {
            // The cases for fields 9 to 13 still set their has-flags, even though IsInitialized
            // does not look at them.
            _this.RandomHpGrowthRate = input.ReadInt32();
            break;
          }
          case 80: {
            _this.RandomAtGrowthRate = input.ReadInt32();
            break;
          }
          case 88: {
            _this.RandomRcuGrowthRate = input.ReadInt32();
            break;
          }
          case 96: {
            _this.RandomHero1Id = input.ReadInt32();
            break;
          }
          case 104: {
            _this.RandomHero1Level = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Only TableId through AI are checked. A monster missing, say, RandomHero1Id still passes,
      // while one missing Property fails, and an empty PBMonster fails at TableId.
      if (!hasTableId) return false;
      if (!hasAttackFirst) return false;
      if (!hasDropMoney) return false;
      if (!hasRandomMoney) return false;
      if (!hasRandomHeroId) return false;
      if (!hasRandomHeroLevel) return false;
      if (!hasProperty) return false;
      if (!hasAI) return false;
      return true;
    }
    #endregion
  }
}
