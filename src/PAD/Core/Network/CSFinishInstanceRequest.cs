/*
 * Holds the fields of a battle-result request and encodes them in the protocol buffers wire format
 * by hand. Each scalar field has a has-flag, set by its setter, so only fields that were set are
 * sized, written and counted as present; the two repeated fields go out one entry per tag. Setters
 * and adds clear memoizedSerializedSize, which SerializedSize then refills. MergeFrom decodes into
 * a given instance, and IsInitialized reports whether the two required fields arrived.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace PAD.Core.Network {

  /// <summary>
  /// Sends a finished battle's result again: the instance, win (1) or not (0), a sample hero with
  /// its attack figures, and the leader and active skill parameters, so the server can check it.
  /// The hero, storehouse and event instance requests carry the same fields.
  /// </summary>
  [global::System.Serializable]
  public class CSFinishInstanceRequest : PacketDistributed {

    /// <summary>
    /// Field 1, read back under tag 8: field number times 8 plus wire type 0 (varint).
    /// </summary>
    public const int InstanceIdFieldNumber = 1;
    /// <summary>
    /// False until SetInstanceId runs, so an unset id is left off the wire even though InstanceId
    /// reads 0.
    /// </summary>
    private bool hasInstanceId;
    private int InstanceId_;
    public bool HasInstanceId {
      get { return hasInstanceId; }
    }
    public int InstanceId {
      get { return InstanceId_; }
      set { SetInstanceId(value); }
    }
    /// <summary>
    /// The property setter routes here; clearing the cached size makes the next SerializedSize
    /// count this field.
    /// </summary>
    public void SetInstanceId(int value) {
      hasInstanceId = true;
      memoizedSerializedSize = -1;
      InstanceId_ = value;
    }

    /// <summary>
    /// Field 2, tag 16; together with InstanceId the only field IsInitialized demands.
    /// </summary>
    public const int ResultFieldNumber = 2;
    private bool hasResult;
    private int Result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return Result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      memoizedSerializedSize = -1;
      Result_ = value;
    }

    /// <summary>
    /// Field 3, tag 24.
    /// </summary>
    public const int DataIllegalFieldNumber = 3;
    private bool hasDataIllegal;
    private int DataIllegal_;
    public bool HasDataIllegal {
      get { return hasDataIllegal; }
    }
    public int DataIllegal {
      get { return DataIllegal_; }
      set { SetDataIllegal(value); }
    }
    public void SetDataIllegal(int value) {
      hasDataIllegal = true;
      memoizedSerializedSize = -1;
      DataIllegal_ = value;
    }

    /// <summary>
    /// Field 4, tag 32; like fields 3 and 5 to 14 it is optional.
    /// </summary>
    public const int SampleHeroIndexFieldNumber = 4;
    private bool hasSampleHeroIndex;
    private int SampleHeroIndex_;
    public bool HasSampleHeroIndex {
      get { return hasSampleHeroIndex; }
    }
    public int SampleHeroIndex {
      get { return SampleHeroIndex_; }
      set { SetSampleHeroIndex(value); }
    }
    public void SetSampleHeroIndex(int value) {
      hasSampleHeroIndex = true;
      memoizedSerializedSize = -1;
      SampleHeroIndex_ = value;
    }

    /// <summary>
    /// Field 5, tag 40.
    /// </summary>
    public const int BaseAttackFieldNumber = 5;
    private bool hasBaseAttack;
    private int BaseAttack_;
    public bool HasBaseAttack {
      get { return hasBaseAttack; }
    }
    public int BaseAttack {
      get { return BaseAttack_; }
      set { SetBaseAttack(value); }
    }
    public void SetBaseAttack(int value) {
      hasBaseAttack = true;
      memoizedSerializedSize = -1;
      BaseAttack_ = value;
    }

    /// <summary>
    /// Field 6, tag 48.
    /// </summary>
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

    /// <summary>
    /// Field 7, tag 56.
    /// </summary>
    public const int AddAttackFieldNumber = 7;
    private bool hasAddAttack;
    private int AddAttack_;
    public bool HasAddAttack {
      get { return hasAddAttack; }
    }
    public int AddAttack {
      get { return AddAttack_; }
      set { SetAddAttack(value); }
    }
    public void SetAddAttack(int value) {
      hasAddAttack = true;
      memoizedSerializedSize = -1;
      AddAttack_ = value;
    }

    /// <summary>
    /// Field 8, tag 64.
    /// </summary>
    public const int AtGrowthRateFieldNumber = 8;
    private bool hasAtGrowthRate;
    private int AtGrowthRate_;
    public bool HasAtGrowthRate {
      get { return hasAtGrowthRate; }
    }
    public int AtGrowthRate {
      get { return AtGrowthRate_; }
      set { SetAtGrowthRate(value); }
    }
    public void SetAtGrowthRate(int value) {
      hasAtGrowthRate = true;
      memoizedSerializedSize = -1;
      AtGrowthRate_ = value;
    }

    /// <summary>
    /// Field 9, tag 72.
    /// </summary>
    public const int StarLevelFieldNumber = 9;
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
    /// Field 10, tag 80.
    /// </summary>
    public const int SampleSkillHeroIndexFieldNumber = 10;
    private bool hasSampleSkillHeroIndex;
    private int SampleSkillHeroIndex_;
    public bool HasSampleSkillHeroIndex {
      get { return hasSampleSkillHeroIndex; }
    }
    public int SampleSkillHeroIndex {
      get { return SampleSkillHeroIndex_; }
      set { SetSampleSkillHeroIndex(value); }
    }
    public void SetSampleSkillHeroIndex(int value) {
      hasSampleSkillHeroIndex = true;
      memoizedSerializedSize = -1;
      SampleSkillHeroIndex_ = value;
    }

    /// <summary>
    /// Field 11, repeated; each entry is its own varint under tag 88.
    /// </summary>
    public const int SkillParamFieldNumber = 11;
    /// <summary>
    /// Mutable backing list; SkillParamList hands out a read-only view, so entries are added one at
    /// a time through AddSkillParam.
    /// </summary>
    private pbc::PopsicleList<int> SkillParam_ = new pbc::PopsicleList<int>();
    public scg::IList<int> SkillParamList {
      get { return pbc::Lists.AsReadOnly(SkillParam_); }
    }
    public int SkillParamCount {
      get { return SkillParam_.Count; }
    }
    /// <summary>
    /// Appending grows the encoding by one tag byte plus the value's varint, so the cached size is
    /// cleared.
    /// </summary>
    public void AddSkillParam(int value) {
      SkillParam_.Add(value);
      memoizedSerializedSize = -1;
    }

    /// <summary>
    /// Field 12, tag 96.
    /// </summary>
    public const int ActiveSkillHeroIndexFieldNumber = 12;
    private bool hasActiveSkillHeroIndex;
    private int ActiveSkillHeroIndex_;
    public bool HasActiveSkillHeroIndex {
      get { return hasActiveSkillHeroIndex; }
    }
    public int ActiveSkillHeroIndex {
      get { return ActiveSkillHeroIndex_; }
      set { SetActiveSkillHeroIndex(value); }
    }
    public void SetActiveSkillHeroIndex(int value) {
      hasActiveSkillHeroIndex = true;
      memoizedSerializedSize = -1;
      ActiveSkillHeroIndex_ = value;
    }

    /// <summary>
    /// Field 13, repeated like field 11, with entries under tag 104.
    /// </summary>
    public const int ActiveskillParamFieldNumber = 13;
    private pbc::PopsicleList<int> ActiveskillParam_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ActiveskillParamList {
      get { return pbc::Lists.AsReadOnly(ActiveskillParam_); }
    }
    public int ActiveskillParamCount {
      get { return ActiveskillParam_.Count; }
    }
    public void AddActiveskillParam(int value) {
      ActiveskillParam_.Add(value);
      memoizedSerializedSize = -1;
    }

    /// <summary>
    /// Field 14, tag 112.
    /// </summary>
    public const int ActiveSkillCostFieldNumber = 14;
    private bool hasActiveSkillCost;
    private int ActiveSkillCost_;
    public bool HasActiveSkillCost {
      get { return hasActiveSkillCost; }
    }
    public int ActiveSkillCost {
      get { return ActiveSkillCost_; }
      set { SetActiveSkillCost(value); }
    }
    public void SetActiveSkillCost(int value) {
      hasActiveSkillCost = true;
      memoizedSerializedSize = -1;
      ActiveSkillCost_ = value;
    }

    /// <summary>
    /// -1 means not yet computed; every setter and add resets it to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums, for each present field, the bytes of its tag and its varint value, and caches the
    /// total until a field changes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // A field set to 0 still counts, since presence follows the has-flag, not the value.
      if (HasInstanceId) {
        // ComputeInt32Size counts tag and value: an InstanceId of 300 needs two varint bytes
        // (seven bits each) plus the one-byte tag, so 3 bytes; a negative value takes 10 varint
        // bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, InstanceId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (HasDataIllegal) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, DataIllegal);
      }
      if (HasSampleHeroIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SampleHeroIndex);
      }
      if (HasBaseAttack) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, BaseAttack);
      }
      if (HasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Level);
      }
      if (HasAddAttack) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, AddAttack);
      }
      if (HasAtGrowthRate) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, AtGrowthRate);
      }
      if (HasStarLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, StarLevel);
      }
      if (HasSampleSkillHeroIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, SampleSkillHeroIndex);
      }
      {
        // Repeated entries are counted without tags first, then one tag byte per entry is added.
        int dataSize = 0;
        foreach (int element in SkillParamList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 88 is below 128, so it fits one varint byte. For params 5 and 200: 1 + 2 value bytes
        // plus 2 tag bytes gives 5.
        size += 1 * SkillParam_.Count;
      }
      if (HasActiveSkillHeroIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, ActiveSkillHeroIndex);
      }
      {
        int dataSize = 0;
        foreach (int element in ActiveskillParamList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 104 also fits one byte, so the same one-per-entry count holds.
        size += 1 * ActiveskillParam_.Count;
      }
      if (HasActiveSkillCost) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, ActiveSkillCost);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes present fields in field-number order, each repeated entry with its own tag, matching
    /// what SerializedSize counts.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasInstanceId) {
        output.WriteInt32(1, InstanceId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      if (HasDataIllegal) {
        output.WriteInt32(3, DataIllegal);
      }
      if (HasSampleHeroIndex) {
        output.WriteInt32(4, SampleHeroIndex);
      }
      if (HasBaseAttack) {
        output.WriteInt32(5, BaseAttack);
      }
      if (HasLevel) {
        output.WriteInt32(6, Level);
      }
      if (HasAddAttack) {
        output.WriteInt32(7, AddAttack);
      }
      if (HasAtGrowthRate) {
        output.WriteInt32(8, AtGrowthRate);
      }
      if (HasStarLevel) {
        output.WriteInt32(9, StarLevel);
      }
      if (HasSampleSkillHeroIndex) {
        output.WriteInt32(10, SampleSkillHeroIndex);
      }
      // Unpacked: a list of three entries writes tag 88 three times.
      foreach (int element in SkillParamList) {
        output.WriteInt32(11, element);
      }
      if (HasActiveSkillHeroIndex) {
        output.WriteInt32(12, ActiveSkillHeroIndex);
      }
      foreach (int element in ActiveskillParamList) {
        output.WriteInt32(13, element);
      }
      if (HasActiveSkillCost) {
        output.WriteInt32(14, ActiveSkillCost);
      }
    }

    /// <summary>
    /// Reads tags until the stream ends and stores each value through its setter, so the has-flags
    /// come out set. Repeated entries are appended to what _this already holds, and a later scalar
    /// of the same field replaces an earlier one.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CSFinishInstanceRequest _this = (CSFinishInstanceRequest) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 at the end of input, which ends the merge.
          case 0: {
            return _this;
          }
          // Any tag not listed, including these field numbers under another wire type such as a
          // packed list under tag 90, is skipped rather than read.
          default: {
            input.SkipField();
            break;
          }
          // Tags are field number times 8, all wire type 0: 8 is field 1, 16 field 2, up to 112
          // for field 14.
          case 8: {
            _this.InstanceId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 24: {
            _this.DataIllegal = input.ReadInt32();
            break;
          }
          case 32: {
            _this.SampleHeroIndex = input.ReadInt32();
            break;
          }
          case 40: {
            _this.BaseAttack = input.ReadInt32();
            break;
          }
          case 48: {
            _this.Level = input.ReadInt32();
            break;
          }
          case 56: {
            _this.AddAttack = input.ReadInt32();
            break;
          }
          case 64: {
            _this.AtGrowthRate = input.ReadInt32();
            break;
          }
          case 72: {
            _this.StarLevel = input.ReadInt32();
            break;
          }
          case 80: {
            _this.SampleSkillHeroIndex = input.ReadInt32();
            break;
          }
          // Each occurrence of tag 88 adds one entry.
          case 88: {
            _this.AddSkillParam(input.ReadInt32());
            break;
          }
          case 96: {
            _this.ActiveSkillHeroIndex = input.ReadInt32();
            break;
          }
          case 104: {
            _this.AddActiveskillParam(input.ReadInt32());
            break;
          }
          case 112: {
            _this.ActiveSkillCost = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// True once InstanceId and Result have both been set or read; the other twelve fields may be
    /// absent.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasInstanceId) return false;
      if (!hasResult) return false;
      return true;
    }
  }
}
