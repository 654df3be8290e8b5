/*
 * Holds one friend's record as a Protocol Buffers message with eighteen fields, each paired with a
 * presence flag that its setter turns on. SerializedSize adds up the encoded length of the present
 * fields and caches it in memoizedSerializedSize. Every setter resets that cache to -1, so the
 * cached value always reflects the latest change. WriteTo emits the present fields in ascending
 * field-number order. MergeFrom reads tags from a stream and routes each value through the
 * matching property setter into the object it is given. IsInitialized reports whether the required
 * flags are all on.
 */
namespace PAD.Core.Network
{

  [global::System.Serializable]
  public class PBFriend : PacketDistributed {

    #region Fields
    #region FriendId
        /// <summary>
        /// Field number 1 with the varint wire type gives the tag (1 &lt;&lt; 3) | 0 = 8, which is
        /// the case MergeFrom matches for FriendId.
        /// </summary>
        public const int FriendIdFieldNumber = 1;
        /// <summary>
        /// Stays false until SetFriendId runs, whether called directly, through the property or
        /// from MergeFrom; SerializedSize and WriteTo skip the field while it is false.
        /// </summary>
        private bool hasFriendId;
      /// <summary>
      /// Reads as 0 while HasFriendId is false, so callers must check the flag to tell an unset id
      /// from a real 0.
      /// </summary>
      private long FriendId_;
      public bool HasFriendId {
        get { return hasFriendId; }
      }
      public long FriendId {
        get { return FriendId_; }
        set { SetFriendId(value); }
      }
      /// <summary>
      /// 用户ID
      /// </summary>
      public void SetFriendId(long value) {
        // Every setter below follows this pattern: it marks the field present and drops the cached
        // size, so the next SerializedSize call recomputes it; nothing in this class ever turns a
        // flag back off.
        hasFriendId = true;
        memoizedSerializedSize = -1;
        FriendId_ = value;
      }
    #endregion
    #region Name
        /// <summary>
        /// Strings use wire type 2 (length-delimited), so field 2 becomes the tag (2 &lt;&lt; 3) |
        /// 2 = 18.
        /// </summary>
        public const int NameFieldNumber = 2;
        private bool hasName;
      /// <summary>
      /// Starts as an empty string while HasName is false, so an unset name is not written at all;
      /// setting "" makes the field present, and it is then written as a zero-length string.
      /// </summary>
      private string Name_ = global::System.String.Empty;
      public bool HasName {
        get { return hasName; }
      }
      public string Name {
        get { return Name_; }
        set { SetName(value); }
      }
      /// <summary>
      /// 队伍名字（编辑队伍名需联网）
      /// </summary>
      public void SetName(string value) {
        hasName = true;
        memoizedSerializedSize = -1;
        Name_ = value;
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
      /// 魔王等级
      /// </summary>
      public void SetLevel(int value) {
        hasLevel = true;
        memoizedSerializedSize = -1;
        Level_ = value;
      }
    #endregion
    #region TableHeroId
        public const int TableHeroIdFieldNumber = 4;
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
      /// 表头英雄ID
      /// </summary>
      public void SetTableHeroId(int value) {
        hasTableHeroId = true;
        memoizedSerializedSize = -1;
        TableHeroId_ = value;
      }
    #endregion
    #region Property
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
      /// <summary>
      /// 队伍属性相克问题
      /// </summary>
      public void SetProperty(int value) {
        hasProperty = true;
        memoizedSerializedSize = -1;
        Property_ = value;
      }
    #endregion
    #region Collect
        public const int CollectFieldNumber = 6;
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
      /// 达人头衔
      /// </summary>
      public void SetCollect(int value) {
        hasCollect = true;
        memoizedSerializedSize = -1;
        Collect_ = value;
      }
    #endregion
    #region HpAddValue
        /// <summary>
        /// Field 7 as a varint gives the tag 56, which is the case MergeFrom uses for HpAddValue.
        /// </summary>
        public const int HpAddValueFieldNumber = 7;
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
      /// 5个英雄的HpAdd之和
      /// </summary>
      public void SetHpAddValue(int value) {
        hasHpAddValue = true;
        memoizedSerializedSize = -1;
        HpAddValue_ = value;
      }
    #endregion
    #region AtkAddValue
        public const int AtkAddValueFieldNumber = 8;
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
      /// 5个英雄的AtkAdd之和
      /// </summary>
      public void SetAtkAddValue(int value) {
        hasAtkAddValue = true;
        memoizedSerializedSize = -1;
        AtkAddValue_ = value;
      }
    #endregion
    #region RcuAddValue
        /// <summary>
        /// Field 9 is the last number that SerializedSize and WriteTo pass as a literal (1 to 9),
        /// so renumbering any of the first nine fields also means editing those literals.
        /// </summary>
        public const int RcuAddValueFieldNumber = 9;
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
      /// 5个英雄的RcuAdd之和
      /// </summary>
      public void SetRcuAddValue(int value) {
        hasRcuAddValue = true;
        memoizedSerializedSize = -1;
        RcuAddValue_ = value;
      }
    #endregion
    #region AddFriendTime
        /// <summary>
        /// A string in field 10 gives the tag (10 &lt;&lt; 3) | 2 = 82.
        /// </summary>
        public const int AddFriendTimeFieldNumber = 10;
        private bool hasAddFriendTime;
      /// <summary>
      /// Stored as text exactly as received or set; no date parsing or format check happens in this
      /// class.
      /// </summary>
      private string AddFriendTime_ = global::System.String.Empty;
      public bool HasAddFriendTime {
        get { return hasAddFriendTime; }
      }
      public string AddFriendTime {
        get { return AddFriendTime_; }
        set { SetAddFriendTime(value); }
      }
      /// <summary>
      /// 加入时间（精确到天）
      /// </summary>
      public void SetAddFriendTime(string value) {
        hasAddFriendTime = true;
        memoizedSerializedSize = -1;
        AddFriendTime_ = value;
      }
    #endregion
    #region LastLoginTime
        public const int LastLoginTimeFieldNumber = 11;
        private bool hasLastLoginTime;
      private string LastLoginTime_ = global::System.String.Empty;
      public bool HasLastLoginTime {
        get { return hasLastLoginTime; }
      }
      public string LastLoginTime {
        get { return LastLoginTime_; }
        set { SetLastLoginTime(value); }
      }
      /// <summary>
      /// 上次登陆时间（精确到小时）
      /// </summary>
      public void SetLastLoginTime(string value) {
        hasLastLoginTime = true;
        memoizedSerializedSize = -1;
        LastLoginTime_ = value;
      }
    #endregion
    #region LastBattleTime
        public const int LastBattleTimeFieldNumber = 12;
        private bool hasLastBattleTime;
      private string LastBattleTime_ = global::System.String.Empty;
      public bool HasLastBattleTime {
        get { return hasLastBattleTime; }
      }
      public string LastBattleTime {
        get { return LastBattleTime_; }
        set { SetLastBattleTime(value); }
      }
      /// <summary>
      /// 上次战斗时间（精确到小时）
      /// </summary>
      public void SetLastBattleTime(string value) {
        hasLastBattleTime = true;
        memoizedSerializedSize = -1;
        LastBattleTime_ = value;
      }
    #endregion
    #region HeroLevel
        public const int HeroLevelFieldNumber = 13;
        private bool hasHeroLevel;
      private int HeroLevel_;
      public bool HasHeroLevel {
        get { return hasHeroLevel; }
      }
      public int HeroLevel {
        get { return HeroLevel_; }
        set { SetHeroLevel(value); }
      }
      /// <summary>
      /// 英雄等级
      /// </summary>
      public void SetHeroLevel(int value) {
        hasHeroLevel = true;
        memoizedSerializedSize = -1;
        HeroLevel_ = value;
      }
    #endregion
    #region HeroSkillId
        public const int HeroSkillIdFieldNumber = 14;
        private bool hasHeroSkillId;
      private int HeroSkillId_;
      public bool HasHeroSkillId {
        get { return hasHeroSkillId; }
      }
      public int HeroSkillId {
        get { return HeroSkillId_; }
        set { SetHeroSkillId(value); }
      }
      /// <summary>
      /// 英雄技能ID
      /// </summary>
      public void SetHeroSkillId(int value) {
        hasHeroSkillId = true;
        memoizedSerializedSize = -1;
        HeroSkillId_ = value;
      }
    #endregion
    #region StarLevel
        public const int StarLevelFieldNumber = 15;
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
		#region hpGrowthRate
		/// <summary>
		/// From field 16 upward the tag (16 &lt;&lt; 3 = 128) no longer fits in one varint byte, so
		/// each of the three growth-rate fields costs two tag bytes instead of one.
		/// </summary>
		public const int hpGrowthRateFieldNumber = 16;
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
		public const int atGrowthRateFieldNumber = 17;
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
		public const int rcuGrowthRateFieldNumber = 18;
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
    /// A new instance has every flag false, numbers at 0 and strings empty, so it serializes to
    /// zero bytes and IsInitialized returns false.
    /// </summary>
    public PBFriend () { }
	///MemoizeSize 自动计算Size大小
	private int memoizedSerializedSize = -1;


	/// <summary>
	/// -1 means the size has not been computed yet. The first call sums the present fields and
	/// caches the total, and later calls return that cached value until a Set method resets it.
	/// </summary>
	public override int SerializedSize() {
      // Any value other than -1 is a size computed since the last setter call and is returned
      // unchanged.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasFriendId) {
        // ComputeInt64Size counts the tag byte plus the varint value; for FriendId = 300 that is 1
        // + 2 = 3 bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, FriendId);
      }
      if (HasName) {
        // A string's size is the tag, a length prefix and the UTF-8 bytes, so "abc" gives 1 + 1 +
        // 3 = 5.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (HasLevel) {
        // A negative int32 is sign-extended to ten varint bytes, so Level = -1 costs 11 bytes
        // while Level = 5 costs 2.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (HasTableHeroId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, TableHeroId);
      }
      if (HasProperty) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Property);
      }
      if (HasCollect) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Collect);
      }
      if (HasHpAddValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, HpAddValue);
      }
      if (HasAtkAddValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, AtkAddValue);
      }
      if (HasRcuAddValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, RcuAddValue);
      }
      if (HasAddFriendTime) {
        // From here on the code passes the named constants instead of literals; they hold the same
        // numbers WriteTo and MergeFrom use.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(AddFriendTimeFieldNumber, AddFriendTime);
      }
      if (HasLastLoginTime) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(LastLoginTimeFieldNumber, LastLoginTime);
      }
      if (HasLastBattleTime) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(LastBattleTimeFieldNumber, LastBattleTime);
      }
      if (HasHeroLevel) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(HeroLevelFieldNumber, HeroLevel);
      }
      if (HasHeroSkillId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(HeroSkillIdFieldNumber, HeroSkillId);
      }
      if (HasStarLevel) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(StarLevelFieldNumber, StarLevel);
      }
	  if (HasHpGrowthRate) {
        // Worked example for a two-byte tag: HpGrowthRate = 100 gives 2 tag bytes + 1 value byte =
        // 3.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(PBFriend.hpGrowthRateFieldNumber, HpGrowthRate);
      }
      if (HasAtGrowthRate) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(PBFriend.atGrowthRateFieldNumber, AtGrowthRate);
      }
      if (HasRcuGrowthRate) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(PBFriend.rcuGrowthRateFieldNumber, RcuGrowthRate);
      }
      // Stored so that WriteTo and repeated size queries reuse this sum until the next setter
      // call.
      memoizedSerializedSize = size;
      return size;
    }

// 自动序列化为二进制数据
	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Computes and caches the size before any bytes are written, so a SerializedSize call made
      // after writing returns the cached sum.
      int size = SerializedSize();
      if (HasFriendId) {
        // Each field is written only when its flag is set, in the same order and under the same
        // conditions that SerializedSize sums, so the bytes written match the cached size.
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
      if (HasCollect) {
        output.WriteInt32(6, Collect);
      }
      if (HasHpAddValue) {
        output.WriteInt32(7, HpAddValue);
      }
      if (HasAtkAddValue) {
        output.WriteInt32(8, AtkAddValue);
      }
      if (HasRcuAddValue) {
        output.WriteInt32(9, RcuAddValue);
      }
      if (HasAddFriendTime) {
        output.WriteString(AddFriendTimeFieldNumber, AddFriendTime);
      }
      if (HasLastLoginTime) {
        output.WriteString(LastLoginTimeFieldNumber, LastLoginTime);
      }
      if (HasLastBattleTime) {
        output.WriteString(LastBattleTimeFieldNumber, LastBattleTime);
      }
      if (HasHeroLevel) {
        output.WriteInt32(HeroLevelFieldNumber, HeroLevel);
      }
      if (HasHeroSkillId) {
        output.WriteInt32(HeroSkillIdFieldNumber, HeroSkillId);
      }
      if (HasStarLevel) {
        output.WriteInt32(StarLevelFieldNumber, StarLevel);
      }
	  if (HasHpGrowthRate) {
        // Uses the same constant 16 as SerializedSize, so the two-byte tag written here is the one
        // counted there.
        output.WriteInt32(PBFriend.hpGrowthRateFieldNumber, HpGrowthRate);
      }
      if (HasAtGrowthRate) {
        output.WriteInt32(PBFriend.atGrowthRateFieldNumber, AtGrowthRate);
      }
      if (HasRcuGrowthRate) {
        output.WriteInt32(PBFriend.rcuGrowthRateFieldNumber, RcuGrowthRate);
      }
    }

// 自动反序列化
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base) {
			// Decodes into the passed object, not into this. A _base that is not a PBFriend makes
			// the cast throw InvalidCastException. The same object is returned once decoding ends.
			PBFriend cusBase = (PBFriend)_base;
			// Reads one tag and value per pass until case 0 returns.
			while (true) 
			{  
				uint tag = input.ReadTag();
				switch (tag)
				{
					// A tag of 0 is never a valid field tag, and this case treats it as the end of
					// input.
					case 0: {
						return cusBase;
					}
					// Skips any tag not listed, including a known field number sent with another
					// wire type (Name sent as a varint would be tag 16), so decoding continues
					// with the next field.
					default: {
						input.SkipField();
						break;
					}
			        case 8: {
			          // Assigning through the property sets the presence flag and resets the
			          // cached size; if a field appears twice in the stream, the later value wins.
			          cusBase.FriendId = input.ReadInt64();
			          break;
			        }
			        case 18: {
			          // 18 is field 2 with wire type 2; ReadString consumes the length prefix and
			          // then the bytes after it.
			          cusBase.Name = input.ReadString();
			          break;
			        }
			        case 24: {
			          cusBase.Level = input.ReadInt32();
			          break;
			        }
			        case 32: {
			          cusBase.TableHeroId = input.ReadInt32();
			          break;
			        }
			        case 40: {
			          cusBase.Property = input.ReadInt32();
			          break;
			        }
			        case 48: {
			          cusBase.Collect = input.ReadInt32();
			          break;
			        }
			        case 56: {
			          cusBase.HpAddValue = input.ReadInt32();
			          break;
			        }
			        case 64: {
			          cusBase.AtkAddValue = input.ReadInt32();
			          break;
			        }
			        case 72: {
			          cusBase.RcuAddValue = input.ReadInt32();
			          break;
			        }
			        case 82: {
			          // 82 = (10 << 3) | 2, the AddFriendTime string.
			          cusBase.AddFriendTime = input.ReadString();
			          break;
			        }
			        case 90: {
			          cusBase.LastLoginTime = input.ReadString();
			          break;
			        }
			        case 98: {
			          cusBase.LastBattleTime = input.ReadString();
			          break;
			        }
			        case 104: {
			          cusBase.HeroLevel = input.ReadInt32();
			          break;
			        }
			        case 112: {
			          cusBase.HeroSkillId = input.ReadInt32();
			          break;
			        }
			        case 120: {
			          cusBase.StarLevel = input.ReadInt32();
			          break;
			        }
	          	    case 128: {
            	      // 128 = 16 << 3, the first tag that takes two bytes on the wire; ReadTag
            	      // returns the decoded number, so the case compares against 128 rather than
            	      // against the raw bytes.
            	      cusBase.HpGrowthRate = input.ReadInt32();
                	  break;
					}
					case 136: {
			          cusBase.AtGrowthRate = input.ReadInt32();
                	  break;
               	    }
					case 144: {
			          cusBase.RcuGrowthRate = input.ReadInt32();
                	  break;
					}
				}
			}
		}
		
	// 检测用户数据是否完整
		public override bool IsInitialized() { 
  			// Returns false at the first missing flag. The check covers fifteen fields;
  			// AddFriendTime, LastLoginTime and LastBattleTime are not required.
  			if (!hasFriendId) return false;
  			if (!hasName) return false;
  			if (!hasLevel) return false;
  			if (!hasTableHeroId) return false;
  			if (!hasProperty) return false;
  			if (!hasCollect) return false;
  			if (!hasHpAddValue) return false;
  			if (!hasAtkAddValue) return false;
  			if (!hasRcuAddValue) return false;
  			if (!hasHeroLevel) return false;
  			if (!hasHeroSkillId) return false;
  			if (!hasStarLevel) return false;
			if (!hasHpGrowthRate) return false;
			if (!hasAtGrowthRate) return false;
			if (!hasRcuGrowthRate) return false;
  			// Reached only when all fifteen checked fields have been set at least once, whatever
  			// their values.
  			return true;
		}
    }
}
