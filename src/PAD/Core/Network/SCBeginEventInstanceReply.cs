/*
 * Holds a reply with eleven optional scalar values and a list of PBMonsterGroup records, and
 * converts it to and from protocol buffer bytes. The scalars are Exp, six Percent values,
 * InstanceId, TeamId, FriendId and IsFriend. Setters and AddMonsterGroup mark presence and clear
 * the size that SerializedSize caches. WriteTo writes the present fields in field-number order,
 * with the groups as length-prefixed nested messages placed before IsFriend. MergeFrom fills an
 * existing instance tag by tag, and IsInitialized requires every scalar and every group to be
 * complete.
 */
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network{	[System.Serializable]
	public class SCBeginEventInstanceReply : PacketDistributed {

	    /// <summary>
	    /// Each scalar follows one pattern: a value field, a Has flag set by its setter, and a
	    /// reset of the cached size. A value never set reads as 0 but is not written.
	    /// </summary>
	    public const int ExpFieldNumber = 1;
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
	
	    /// <summary>
	    /// The six Percent fields are plain int32 values; neither the setters nor the parser check
	    /// any range such as 0 to 100.
	    /// </summary>
	    public const int PercentFireFieldNumber = 2;
	    private bool hasPercentFire;
	    private int PercentFire_;
	    public bool HasPercentFire {
	      get { return hasPercentFire; }
	    }
	    public int PercentFire {
	      get { return PercentFire_; }
	      set { SetPercentFire(value); }
	    }
	    public void SetPercentFire(int value) {
	      hasPercentFire = true;
	      memoizedSerializedSize = -1;
	      PercentFire_ = value;
	    }
	
	    public const int PercentWaterFieldNumber = 3;
	    private bool hasPercentWater;
	    private int PercentWater_;
	    public bool HasPercentWater {
	      get { return hasPercentWater; }
	    }
	    public int PercentWater {
	      get { return PercentWater_; }
	      set { SetPercentWater(value); }
	    }
	    public void SetPercentWater(int value) {
	      hasPercentWater = true;
	      memoizedSerializedSize = -1;
	      PercentWater_ = value;
	    }
	
	    public const int PercentWoodFieldNumber = 4;
	    private bool hasPercentWood;
	    private int PercentWood_;
	    public bool HasPercentWood {
	      get { return hasPercentWood; }
	    }
	    public int PercentWood {
	      get { return PercentWood_; }
	      set { SetPercentWood(value); }
	    }
	    public void SetPercentWood(int value) {
	      hasPercentWood = true;
	      memoizedSerializedSize = -1;
	      PercentWood_ = value;
	    }
	
	    public const int PercentLightFieldNumber = 5;
	    private bool hasPercentLight;
	    private int PercentLight_;
	    public bool HasPercentLight {
	      get { return hasPercentLight; }
	    }
	    public int PercentLight {
	      get { return PercentLight_; }
	      set { SetPercentLight(value); }
	    }
	    public void SetPercentLight(int value) {
	      hasPercentLight = true;
	      memoizedSerializedSize = -1;
	      PercentLight_ = value;
	    }
	
	    public const int PercentDarkFieldNumber = 6;
	    private bool hasPercentDark;
	    private int PercentDark_;
	    public bool HasPercentDark {
	      get { return hasPercentDark; }
	    }
	    public int PercentDark {
	      get { return PercentDark_; }
	      set { SetPercentDark(value); }
	    }
	    public void SetPercentDark(int value) {
	      hasPercentDark = true;
	      memoizedSerializedSize = -1;
	      PercentDark_ = value;
	    }
	
	    public const int PercentBloodFieldNumber = 7;
	    private bool hasPercentBlood;
	    private int PercentBlood_;
	    public bool HasPercentBlood {
	      get { return hasPercentBlood; }
	    }
	    public int PercentBlood {
	      get { return PercentBlood_; }
	      set { SetPercentBlood(value); }
	    }
	    public void SetPercentBlood(int value) {
	      hasPercentBlood = true;
	      memoizedSerializedSize = -1;
	      PercentBlood_ = value;
	    }
	
	    public const int InstanceIdFieldNumber = 8;
	    private bool hasInstanceId;
	    private int InstanceId_;
	    public bool HasInstanceId {
	      get { return hasInstanceId; }
	    }
	    public int InstanceId {
	      get { return InstanceId_; }
	      set { SetInstanceId(value); }
	    }
	    public void SetInstanceId(int value) {
	      hasInstanceId = true;
	      memoizedSerializedSize = -1;
	      InstanceId_ = value;
	    }
	
	    public const int TeamIdFieldNumber = 9;
	    private bool hasTeamId;
	    private int TeamId_;
	    public bool HasTeamId {
	      get { return hasTeamId; }
	    }
	    public int TeamId {
	      get { return TeamId_; }
	      set { SetTeamId(value); }
	    }
	    public void SetTeamId(int value) {
	      hasTeamId = true;
	      memoizedSerializedSize = -1;
	      TeamId_ = value;
	    }
	
	    public const int FriendIdFieldNumber = 10;
	    private bool hasFriendId;
	    /// <summary>
	    /// FriendId is the only 64-bit field here. It is sized with ComputeInt64Size and read with
	    /// ReadInt64, and a negative id takes a ten-byte varint.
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
	
	    public const int MonsterGroupFieldNumber = 11;
	    /// <summary>
	    /// The list starts empty and is never reassigned, and groups are only appended through
	    /// AddMonsterGroup in the order added or read. MonsterGroupList exposes it read-only.
	    /// </summary>
	    private PopsicleList<PBMonsterGroup> MonsterGroup_ = new PopsicleList<PBMonsterGroup>();
	    public IList<PBMonsterGroup> MonsterGroupList {
	      get { return pb::Collections.Lists.AsReadOnly(MonsterGroup_); }
	    }
	    public int MonsterGroupCount {
	      get { return MonsterGroup_.Count; }
	    }
	    /// <summary>
	    /// The index must lie in 0..MonsterGroupCount-1.
	    /// </summary>
	    public PBMonsterGroup GetMonsterGroup(int index) {
	      return MonsterGroup_[index];
	    }
	    public void AddMonsterGroup(PBMonsterGroup value) {
	      MonsterGroup_.Add(value);
	      memoizedSerializedSize = -1;
	    }
	
	    /// <summary>
	    /// IsFriend is an int32 rather than a bool, so any value, not only 0 or 1, passes through
	    /// writing and reading unchanged.
	    /// </summary>
	    public const int IsFriendFieldNumber = 12;
	    private bool hasIsFriend;
	    private int IsFriend_;
	    public bool HasIsFriend {
	      get { return hasIsFriend; }
	    }
	    public int IsFriend {
	      get { return IsFriend_; }
	      set { SetIsFriend(value); }
	    }
	    public void SetIsFriend(int value) {
	      hasIsFriend = true;
	      memoizedSerializedSize = -1;
	      IsFriend_ = value;
	    }
	
	    /// <summary>
	    /// -1 means the size has not been computed. It is cached on the first call and cleared by
	    /// each setter and AddMonsterGroup. A change inside a group already added is not seen.
	    /// </summary>
	    private int memoizedSerializedSize = -1;
	    /// <summary>
	    /// Worked example: with Exp 100, all six Percent values 20, InstanceId 3, TeamId 1,
	    /// FriendId 7 and IsFriend 0 set and no groups, the 11 fields each cost 1 tag byte + 1
	    /// value byte, giving 22 bytes. Exp 200 would add one more byte, because values from 128
	    /// take two varint bytes.
	    /// </summary>
	    public override int SerializedSize() {
	        int size = memoizedSerializedSize;
	        if (size != -1) return size;
	
	        size = 0;
	        if (HasExp) {
	          size += pb::CodedOutputStream.ComputeInt32Size(1, Exp);
	        }
	        if (HasPercentFire) {
	          size += pb::CodedOutputStream.ComputeInt32Size(2, PercentFire);
	        }
	        if (HasPercentWater) {
	          size += pb::CodedOutputStream.ComputeInt32Size(3, PercentWater);
	        }
	        if (HasPercentWood) {
	          size += pb::CodedOutputStream.ComputeInt32Size(4, PercentWood);
	        }
	        if (HasPercentLight) {
	          size += pb::CodedOutputStream.ComputeInt32Size(5, PercentLight);
	        }
	        if (HasPercentDark) {
	          size += pb::CodedOutputStream.ComputeInt32Size(6, PercentDark);
	        }
	        if (HasPercentBlood) {
	          size += pb::CodedOutputStream.ComputeInt32Size(7, PercentBlood);
	        }
	        if (HasInstanceId) {
	          size += pb::CodedOutputStream.ComputeInt32Size(8, InstanceId);
	        }
	        if (HasTeamId) {
	          size += pb::CodedOutputStream.ComputeInt32Size(9, TeamId);
	        }
	        if (HasFriendId) {
	          size += pb::CodedOutputStream.ComputeInt64Size(FriendIdFieldNumber, FriendId);
	        }
	        // Each group costs its tag (one byte for field 11), a varint of its length and the
	        // length itself, so a 30-byte group adds 32.
	        foreach(PBMonsterGroup element in MonsterGroupList) {
	          int elementSize = element.SerializedSize();
	          size += pb::CodedOutputStream.ComputeTagSize(MonsterGroupFieldNumber) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
	        }
	        if (HasIsFriend) {
	          size += pb::CodedOutputStream.ComputeInt32Size(IsFriendFieldNumber, IsFriend);
	        }
	        memoizedSerializedSize = size;
	        return size;
	    }
	    public override void WriteTo(pb::CodedOutputStream output) {
	      #region patch
	      // Fills the size cache for this message and each group before any byte is written.
	      int size = SerializedSize();
	      #endregion
	      if (HasExp) {
	        output.WriteInt32(1, Exp);
	      }
	      if (HasPercentFire) {
	        output.WriteInt32(2, PercentFire);
	      }
	      if (HasPercentWater) {
	        output.WriteInt32(3, PercentWater);
	      }
	      if (HasPercentWood) {
	        output.WriteInt32(4, PercentWood);
	      }
	      if (HasPercentLight) {
	        output.WriteInt32(5, PercentLight);
	      }
	      if (HasPercentDark) {
	        output.WriteInt32(6, PercentDark);
	      }
	      if (HasPercentBlood) {
	        output.WriteInt32(7, PercentBlood);
	      }
	      if (HasInstanceId) {
	        output.WriteInt32(8, InstanceId);
	      }
	      if (HasTeamId) {
	        output.WriteInt32(9, TeamId);
	      }
	      if (HasFriendId) {
	        output.WriteInt64(FriendIdFieldNumber, FriendId);
	      }
	      // Groups are written between FriendId and IsFriend to keep field-number order. Each
	      // length prefix must match the bytes that group's WriteTo emits, or a reader loses its
	      // place.
	      foreach(PBMonsterGroup element in MonsterGroupList) {
	        output.WriteTag(MonsterGroupFieldNumber, pb::WireFormat.WireType.LengthDelimited);
	        output.WriteRawVarint32((uint) element.SerializedSize());
	        element.WriteTo(output);
	      }
	      if (HasIsFriend) {
	        output.WriteInt32(IsFriendFieldNumber, IsFriend);
	      }
	    }
	    /// <summary>
	    /// _base must be an SCBeginEventInstanceReply, or the cast throws InvalidCastException.
	    /// Fields are merged into it, and the same object is returned.
	    /// </summary>
	    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		  SCBeginEventInstanceReply _this = (SCBeginEventInstanceReply) _base;
	      while (true) {
	        // A tag is number*8 + wire type. ReadTag returns 0 at the end of input, which ends the
	        // loop.
	        uint tag = input.ReadTag();
	        switch(tag) {
	          case 0: {
	            return _this;
	          }
	          // Unknown fields, or known numbers with another wire type, are skipped and not kept.
	          default: {
	            input.SkipField();
	            break;
	          }
	          // Cases 8 through 80 are fields 1 to 10 read as varints (field*8). A scalar sent
	          // twice keeps the last value.
	          case 8: {
	            _this.Exp = input.ReadInt32();
	            break;
	          }
	          case 16: {
	            _this.PercentFire = input.ReadInt32();
	            break;
	          }
	          case 24: {
	            _this.PercentWater = input.ReadInt32();
	            break;
	          }
	          case 32: {
	            _this.PercentWood = input.ReadInt32();
	            break;
	          }
	          case 40: {
	            _this.PercentLight = input.ReadInt32();
	            break;
	          }
	          case 48: {
	            _this.PercentDark = input.ReadInt32();
	            break;
	          }
	          case 56: {
	            _this.PercentBlood = input.ReadInt32();
	            break;
	          }
	          case 64: {
	            _this.InstanceId = input.ReadInt32();
	            break;
	          }
	          case 72: {
	            _this.TeamId = input.ReadInt32();
	            break;
	          }
	          case 80: {
	            _this.FriendId = input.ReadInt64();
	            break;
	          }
	          // 90 is 11*8 + 2, a length-delimited group. Each one is appended, so merging into a
	          // filled instance keeps the existing groups.
	          case 90: {
	            PBMonsterGroup element = new PBMonsterGroup();
	            input.ReadMessage(element);
	            _this.AddMonsterGroup(element);
	            break;
	          }
	          // 96 is 12*8 + 0, IsFriend as a varint.
	          case 96: {
	            _this.IsFriend = input.ReadInt32();
	            break;
	          }
	        }
	      }
	    }
	#region Patch
		  /// <summary>
		  /// The order of checks does not change the result: it returns false if any of the eleven
		  /// scalars is missing or any group is incomplete. An empty group list passes.
		  /// </summary>
		  public override bool IsInitialized() {
			      if (!hasExp) return false;
			      if (!hasPercentFire) return false;
			      if (!hasPercentWater) return false;
			      if (!hasPercentWood) return false;
			      if (!hasPercentLight) return false;
			      if (!hasPercentDark) return false;
			      if (!hasPercentBlood) return false;
			      if (!hasInstanceId) return false;
			      if (!hasTeamId) return false;
			      if (!hasFriendId) return false;
			      foreach(PBMonsterGroup element in MonsterGroupList) {
			        if (!element.IsInitialized()) return false;
			      }
			      if (!hasIsFriend) return false;
				  return true;
	}
	#endregion
	}
}
