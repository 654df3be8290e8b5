/*
 * Holds one hero's record as a Protocol Buffers message of fifteen fields, built the same way as
 * the friend record. Each setter marks its field present and clears the cached size.
 * SerializedSize sums and caches the encoded length, WriteTo writes the present fields in
 * field-number order, and MergeFrom decodes tag by tag into the passed object through the setters.
 * Some fields share names with the friend message but not numbers (TableHeroId is 2 here and 4
 * there), so bytes written by one class would land in the wrong fields if read by the other.
 * IsInitialized requires all fifteen flags.
 */
namespace PAD.Core.Network
{

  [global::System.Serializable]
  public class PBHero : PacketDistributed {

    #region Fields
    #region HeroId
        /// <summary>
        /// Field 1 as a varint gives the tag (1 &lt;&lt; 3) | 0 = 8, the same tag PBFriend uses for
        /// its id.
        /// </summary>
        public const int HeroIdFieldNumber = 1;
        /// <summary>
        /// False until a setter call or MergeFrom assigns HeroId; SerializedSize and WriteTo skip
        /// the field while it is false.
        /// </summary>
        private bool hasHeroId;
      private long HeroId_;
      public bool HasHeroId {
        get { return hasHeroId; }
      }
      public long HeroId {
        get { return HeroId_; }
        set { SetHeroId(value); }
      }
      /// <summary>
      /// 英雄ID
      /// </summary>
      public void SetHeroId(long value) {
        hasHeroId = true;
        memoizedSerializedSize = -1;
        HeroId_ = value;
      }
    #endregion
    #region TableHeroId
        /// <summary>
        /// Here TableHeroId is field 2 with tag 16, whereas PBFriend uses field 4 (tag 32) for the
        /// same name.
        /// </summary>
        public const int TableHeroIdFieldNumber = 2;
        private bool hasTableHeroId;
      private int TableHeroId_;
      public bool HasTableHeroId {
        get { return hasTableHeroId; }
      }
      public int TableHeroId {
        get { return TableHeroId_; }
        set { SetTableHeroId(value); }
      }
      /// <summary>
      /// 表格英雄ID
      /// </summary>
      public void SetTableHeroId(int value) {
        hasTableHeroId = true;
        memoizedSerializedSize = -1;
        TableHeroId_ = value;
      }
    #endregion
    #region Level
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
      /// <summary>
      /// 英雄等级
      /// </summary>
      public void SetLevel(int value) {
        hasLevel = true;
        memoizedSerializedSize = -1;
        Level_ = value;
      }
    #endregion
    #region Exp
        public const int ExpFieldNumber = 4;
        private bool hasExp;
      private int Exp_;
      public bool HasExp {
        get { return hasExp; }
      }
      public int Exp {
        get { return Exp_; }
        set { SetExp(value); }
      }
      /// <summary>
      /// 英雄等级经验
      /// </summary>
      public void SetExp(int value) {
        hasExp = true;
        memoizedSerializedSize = -1;
        Exp_ = value;
      }
    #endregion
    #region HpAddValue
        public const int HpAddValueFieldNumber = 5;
        private bool hasHpAddValue;
      private int HpAddValue_;
      public bool HasHpAddValue {
        get { return hasHpAddValue; }
      }
      public int HpAddValue {
        get { return HpAddValue_; }
        set { SetHpAddValue(value); }
      }
      /// <summary>
      /// 加血
      /// </summary>
      public void SetHpAddValue(int value) {
        hasHpAddValue = true;
        memoizedSerializedSize = -1;
        HpAddValue_ = value;
      }
    #endregion
    #region AtkAddValue
        public const int AtkAddValueFieldNumber = 6;
        private bool hasAtkAddValue;
      private int AtkAddValue_;
      public bool HasAtkAddValue {
        get { return hasAtkAddValue; }
      }
      public int AtkAddValue {
        get { return AtkAddValue_; }
        set { SetAtkAddValue(value); }
      }
      /// <summary>
      /// 加攻
      /// </summary>
      public void SetAtkAddValue(int value) {
        hasAtkAddValue = true;
        memoizedSerializedSize = -1;
        AtkAddValue_ = value;
      }
    #endregion
    #region RcuAddValue
        public const int RcuAddValueFieldNumber = 7;
        private bool hasRcuAddValue;
      private int RcuAddValue_;
      public bool HasRcuAddValue {
        get { return hasRcuAddValue; }
      }
      public int RcuAddValue {
        get { return RcuAddValue_; }
        set { SetRcuAddValue(value); }
      }
      /// <summary>
      /// 加回
      /// </summary>
      public void SetRcuAddValue(int value) {
        hasRcuAddValue = true;
        memoizedSerializedSize = -1;
        RcuAddValue_ = value;
      }
    #endregion
    #region SkillId
        public const int SkillIdFieldNumber = 8;
        private bool hasSkillId;
      private int SkillId_;
      public bool HasSkillId {
        get { return hasSkillId; }
      }
      public int SkillId {
        get { return SkillId_; }
        set { SetSkillId(value); }
      }
      /// <summary>
      /// 技能ID
      /// </summary>
      public void SetSkillId(int value) {
        hasSkillId = true;
        memoizedSerializedSize = -1;
        SkillId_ = value;
      }
    #endregion
    #region Collect
        /// <summary>
        /// Field 9 gives tag 72; it is the last field whose number SerializedSize and WriteTo write
        /// as a literal, so renumbering fields 1 to 9 means editing those literals too.
        /// </summary>
        public const int CollectFieldNumber = 9;
        private bool hasCollect;
      private int Collect_;
      public bool HasCollect {
        get { return hasCollect; }
      }
      public int Collect {
        get { return Collect_; }
        set { SetCollect(value); }
      }
      /// <summary>
      /// 是否收藏
      /// </summary>
      public void SetCollect(int value) {
        hasCollect = true;
        memoizedSerializedSize = -1;
        Collect_ = value;
      }
    #endregion
    #region GotTime
        /// <summary>
        /// String field 10 uses wire type 2, giving the tag 82.
        /// </summary>
        public const int GotTimeFieldNumber = 10;
        private bool hasGotTime;
      /// <summary>
      /// Empty until set. Unlike the time strings of PBFriend, IsInitialized here requires GotTime
      /// to be present.
      /// </summary>
      private string GotTime_ = global::System.String.Empty;
      public bool HasGotTime {
        get { return hasGotTime; }
      }
      public string GotTime {
        get { return GotTime_; }
        set { SetGotTime(value); }
      }
      /// <summary>
      /// 获得时间
      /// </summary>
      public void SetGotTime(string value) {
        hasGotTime = true;
        memoizedSerializedSize = -1;
        GotTime_ = value;
      }
    #endregion
    #region StarLevel
        /// <summary>
        /// From field 11 on, the code refers to the named constants; StarLevel's tag is 11 &lt;&lt;
        /// 3 = 88.
        /// </summary>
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
      /// <summary>
      /// 星级
      /// </summary>
      public void SetStarLevel(int value) {
        hasStarLevel = true;
        memoizedSerializedSize = -1;
        StarLevel_ = value;
      }
    #endregion
    #region SoulStoneExp
        public const int SoulStoneExpFieldNumber = 12;
        private bool hasSoulStoneExp;
      private int SoulStoneExp_;
      public bool HasSoulStoneExp {
        get { return hasSoulStoneExp; }
      }
      public int SoulStoneExp {
        get { return SoulStoneExp_; }
        set { SetSoulStoneExp(value); }
      }
      /// <summary>
      /// 魂之礼装经验
      /// </summary>
      public void SetSoulStoneExp(int value) {
        hasSoulStoneExp = true;
        memoizedSerializedSize = -1;
        SoulStoneExp_ = value;
      }
    #endregion
		#region hpGrowthRate
		/// <summary>
		/// Field 13 still fits a one-byte tag (13 &lt;&lt; 3 = 104), unlike the growth rates of
		/// PBFriend at fields 16 to 18.
		/// </summary>
		public const int hpGrowthRateFieldNumber = 13;
		private bool hasHpGrowthRate;
		private int hpGrowthRate_;
		public bool HasHpGrowthRate {
		  get { return hasHpGrowthRate; }
		}
		public int HpGrowthRate {
		  get { return hpGrowthRate_; }
		  set { SetHpGrowthRate(value); }
		}
		/// <summary>
		/// HP成长系数
		/// </summary>
		public void SetHpGrowthRate(int value) {
		  hasHpGrowthRate = true;
		  memoizedSerializedSize = -1;
		  hpGrowthRate_ = value;
		}
		#endregion
		#region atGrowthRate
		public const int atGrowthRateFieldNumber = 14;
		private bool hasAtGrowthRate;
		private int atGrowthRate_;
		public bool HasAtGrowthRate {
		  get { return hasAtGrowthRate; }
		}
		public int AtGrowthRate {
		  get { return atGrowthRate_; }
		  set { SetAtGrowthRate(value); }
		}
		/// <summary>
		/// AT成长系数
		/// </summary>
		public void SetAtGrowthRate(int value) {
		  hasAtGrowthRate = true;
		  memoizedSerializedSize = -1;
		  atGrowthRate_ = value;
		}
		#endregion
		#region rcuGrowthRate
		/// <summary>
		/// Field 15 gives tag 120, the largest value that fits in one varint byte, so every tag of
		/// this message takes one byte.
		/// </summary>
		public const int rcuGrowthRateFieldNumber = 15;
		private bool hasRcuGrowthRate;
		private int rcuGrowthRate_;
		public bool HasRcuGrowthRate {
		  get { return hasRcuGrowthRate; }
		}
		public int RcuGrowthRate {
		  get { return rcuGrowthRate_; }
		  set { SetRcuGrowthRate(value); }
		}
		/// <summary>
		/// RCU成长系数
		/// </summary>
		public void SetRcuGrowthRate(int value) {
		  hasRcuGrowthRate = true;
		  memoizedSerializedSize = -1;
		  rcuGrowthRate_ = value;
		}
		#endregion
    #endregion
 
    /// <summary>
    /// A new instance has all flags false, serializes to zero bytes and fails IsInitialized.
    /// </summary>
    public PBHero () { }

	/// MemoizeSize 自动计算Size大小
	private int memoizedSerializedSize = -1;


	/// <summary>
	/// -1 means the size has not been computed yet. The first call caches the sum, and later calls
	/// return it as is until a Set method resets it.
	/// </summary>
	public override int SerializedSize() {
      // The cached size is valid while it is not -1; every setter writes -1.
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasHeroId) {
        // HeroId = 1000 as an int64 costs 1 tag byte + 2 varint bytes = 3.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, HeroId);
      }
      if (HasTableHeroId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, TableHeroId);
      }
      if (HasLevel) {
        // Level = 10 under field 3 costs 2 bytes (tag 24 is one byte, the value one byte); a
        // negative value would take ten value bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (HasExp) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Exp);
      }
      if (HasHpAddValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, HpAddValue);
      }
      if (HasAtkAddValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, AtkAddValue);
      }
      if (HasRcuAddValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, RcuAddValue);
      }
      if (HasSkillId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, SkillId);
      }
      if (HasCollect) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, Collect);
      }
      if (HasGotTime) {
        // For a 10-character ASCII string this is 1 tag byte + 1 length byte + 10 bytes = 12.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(GotTimeFieldNumber, GotTime);
      }
      if (HasStarLevel) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(StarLevelFieldNumber, StarLevel);
      }
      if (HasSoulStoneExp) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(SoulStoneExpFieldNumber, SoulStoneExp);
      }
	  if (HasHpGrowthRate) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(PBHero.hpGrowthRateFieldNumber, HpGrowthRate);
      }
      if (HasAtGrowthRate) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(PBHero.atGrowthRateFieldNumber, AtGrowthRate);
      }
      if (HasRcuGrowthRate) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(PBHero.rcuGrowthRateFieldNumber, RcuGrowthRate);
      }
      // Later size queries and WriteTo reuse this value until a setter resets it.
      memoizedSerializedSize = size;
      return size;
    }

	/// 自动序列化为二进制数据
	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Makes sure the size is computed and cached before any bytes are emitted.
      int size = SerializedSize();
      // Writes happen in the same order and under the same flags as the size sum, so the output
      // length equals the cached size.
      if (HasHeroId) {
        output.WriteInt64(1, HeroId);
      }
      if (HasTableHeroId) {
        output.WriteInt32(2, TableHeroId);
      }
      if (HasLevel) {
        output.WriteInt32(3, Level);
      }
      if (HasExp) {
        output.WriteInt32(4, Exp);
      }
      if (HasHpAddValue) {
        output.WriteInt32(5, HpAddValue);
      }
      if (HasAtkAddValue) {
        output.WriteInt32(6, AtkAddValue);
      }
      if (HasRcuAddValue) {
        output.WriteInt32(7, RcuAddValue);
      }
      if (HasSkillId) {
        output.WriteInt32(8, SkillId);
      }
      if (HasCollect) {
        output.WriteInt32(9, Collect);
      }
      if (HasGotTime) {
        output.WriteString(GotTimeFieldNumber, GotTime);
      }
      if (HasStarLevel) {
        output.WriteInt32(StarLevelFieldNumber, StarLevel);
      }
      if (HasSoulStoneExp) {
        output.WriteInt32(SoulStoneExpFieldNumber, SoulStoneExp);
      }
	  if (HasHpGrowthRate) {
        output.WriteInt32(PBHero.hpGrowthRateFieldNumber, HpGrowthRate);
      }
      if (HasAtGrowthRate) {
        output.WriteInt32(PBHero.atGrowthRateFieldNumber, AtGrowthRate);
      }
      if (HasRcuGrowthRate) {
        output.WriteInt32(PBHero.rcuGrowthRateFieldNumber, RcuGrowthRate);
      }
    }

// 自动反序列化， 需要转换成继承自PacketDistributed的子类
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base) {
			// Decodes into _base, not this. A non-PBHero argument makes the cast throw
			// InvalidCastException. The same object is returned when tag 0 ends the loop.
			PBHero cusBase = (PBHero)_base;
			while (true) 
			{  
				uint tag = input.ReadTag();
				switch (tag)
				{
					// A zero tag is not a valid field tag; it ends decoding.
					case 0: {
						return cusBase;
					}
					default: {
						// Skips unknown tags and known numbers sent with the wrong wire type; for
						// example, GotTime sent as a varint would be tag 80 and skipped.
						input.SkipField();
						break;
					}
			        case 8: {
			          // Setting through the property sets the flag and resets the size cache; a
			          // field that appears twice keeps its last value.
			          cusBase.HeroId = input.ReadInt64();
			          break;
			        }
			        case 16: {
			          cusBase.TableHeroId = input.ReadInt32();
			          break;
			        }
			        case 24: {
			          cusBase.Level = input.ReadInt32();
			          break;
			        }
			        case 32: {
			          cusBase.Exp = input.ReadInt32();
			          break;
			        }
			        case 40: {
			          cusBase.HpAddValue = input.ReadInt32();
			          break;
			        }
			        case 48: {
			          cusBase.AtkAddValue = input.ReadInt32();
			          break;
			        }
			        case 56: {
			          cusBase.RcuAddValue = input.ReadInt32();
			          break;
			        }
			        case 64: {
			          cusBase.SkillId = input.ReadInt32();
			          break;
			        }
			        case 72: {
			          cusBase.Collect = input.ReadInt32();
			          break;
			        }
			        case 82: {
			          // 82 = (10 << 3) | 2; ReadString reads the length prefix and then that many
			          // bytes.
			          cusBase.GotTime = input.ReadString();
			          break;
			        }
			        case 88: {
			          // 88 = 11 << 3, the varint StarLevel.
			          cusBase.StarLevel = input.ReadInt32();
			          break;
			        }
			        case 96: {
			          cusBase.SoulStoneExp = input.ReadInt32();
			          break;
			        }
	          	    case 104: {
            	      // 104 = 13 << 3, the first growth-rate field.
            	      cusBase.HpGrowthRate = input.ReadInt32();
                	  break;
					}
					case 112: {
			          cusBase.AtGrowthRate = input.ReadInt32();
                	  break;
               	    }
					case 120: {
			          cusBase.RcuGrowthRate = input.ReadInt32();
                	  break;
					}
				}
			}
		}

		/// <summary>
		/// Unlike PBFriend, every field, including the GotTime string, must have been set at least
		/// once; any single missing flag gives false.
		/// </summary>
		public override bool IsInitialized() {
  			if (!hasHeroId) return false;
  			if (!hasTableHeroId) return false;
  			if (!hasLevel) return false;
  			if (!hasExp) return false;
  			if (!hasHpAddValue) return false;
  			if (!hasAtkAddValue) return false;
  			if (!hasRcuAddValue) return false;
  			if (!hasSkillId) return false;
  			if (!hasCollect) return false;
  			if (!hasGotTime) return false;
  			if (!hasStarLevel) return false;
  			if (!hasSoulStoneExp) return false;
			if (!hasHpGrowthRate) return false;
			if (!hasAtGrowthRate) return false;
			if (!hasRcuGrowthRate) return false;
  			return true;
		}
    }
}
