/*
 * Holds one reply message and converts it to and from the protocol buffer wire format. The message
 * has six optional int32 values and a list of PBHero records. Each setter records that its field
 * is present and clears the cached size, so SerializedSize, WriteTo and IsInitialized act only on
 * fields that were set or read. MergeFrom fills an existing instance from a stream tag by tag.
 * WriteTo emits the present fields in field-number order, with each hero as a length-prefixed
 * nested message.
 */
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network{	[System.Serializable]
	public class SCActiveReply : PacketDistributed {

	    /// <summary>
	    /// The Has flag, not the value, decides whether a field is written. A field set to 0 is
	    /// still sent, while a field never set is left out even though ActiveId then reads 0.
	    /// </summary>
	    public const int activeIdFieldNumber = 1;
	    private bool hasActiveId;
	    private int activeId_;
	    public bool HasActiveId {
	      get { return hasActiveId; }
	    }
	    public int ActiveId {
	      get { return activeId_; }
	      set { SetActiveId(value); }
	    }
	    /// <summary>
	    /// Property assignment also goes through here, so values read by MergeFrom get their Has
	    /// flag and clear the cached size in the same way.
	    /// </summary>
	    public void SetActiveId(int value) {
	      hasActiveId = true;
	      memoizedSerializedSize = -1;
	      activeId_ = value;
	    }
	
	    public const int statuFieldNumber = 2;
	    private bool hasStatu;
	    private int statu_;
	    public bool HasStatu {
	      get { return hasStatu; }
	    }
	    public int Statu {
	      get { return statu_; }
	      set { SetStatu(value); }
	    }
	    public void SetStatu(int value) {
	      hasStatu = true;
	      memoizedSerializedSize = -1;
	      statu_ = value;
	    }
	
	    public const int periodDemandFieldNumber = 3;
	    private bool hasPeriodDemand;
	    private int periodDemand_;
	    public bool HasPeriodDemand {
	      get { return hasPeriodDemand; }
	    }
	    public int PeriodDemand {
	      get { return periodDemand_; }
	      set { SetPeriodDemand(value); }
	    }
	    public void SetPeriodDemand(int value) {
	      hasPeriodDemand = true;
	      memoizedSerializedSize = -1;
	      periodDemand_ = value;
	    }
	
	    public const int moneyFieldNumber = 4;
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
	
	    public const int pointFieldNumber = 5;
	    private bool hasPoint;
	    private int point_;
	    public bool HasPoint {
	      get { return hasPoint; }
	    }
	    public int Point {
	      get { return point_; }
	      set { SetPoint(value); }
	    }
	    public void SetPoint(int value) {
	      hasPoint = true;
	      memoizedSerializedSize = -1;
	      point_ = value;
	    }
	
	    public const int stoneFieldNumber = 6;
	    private bool hasStone;
	    private int stone_;
	    public bool HasStone {
	      get { return hasStone; }
	    }
	    public int Stone {
	      get { return stone_; }
	      set { SetStone(value); }
	    }
	    public void SetStone(int value) {
	      hasStone = true;
	      memoizedSerializedSize = -1;
	      stone_ = value;
	    }
	
	    public const int heroFieldNumber = 7;
	    /// <summary>
	    /// The list starts empty and is never reassigned, so the loops over heroList need no null
	    /// check. Heroes are only appended, through AddHero, and keep the order in which they were
	    /// added or read.
	    /// </summary>
	    private PopsicleList<PBHero> hero_ = new PopsicleList<PBHero>();
	    public IList<PBHero> heroList {
	      get { return pb::Collections.Lists.AsReadOnly(hero_); }
	    }
	    public int heroCount {
	      get { return hero_.Count; }
	    }
	    /// <summary>
	    /// The index must lie in 0..heroCount-1.
	    /// </summary>
	    public PBHero GetHero(int index) {
	      return hero_[index];
	    }
	    public void AddHero(PBHero value) {
	      hero_.Add(value);
	      memoizedSerializedSize = -1;
	    }
	
	    /// <summary>
	    /// -1 means the size has not been computed, because a real size is never negative. The
	    /// first call caches the total, and each setter and AddHero clears it.
	    /// </summary>
	    private int memoizedSerializedSize = -1;
	    /// <summary>
	    /// Worked example: with only ActiveId 5 and Statu 1 set and no heroes, the size is 2 + 2 =
	    /// 4 bytes, since each field costs a one-byte tag plus a one-byte varint. A negative int32
	    /// is sign-extended to a ten-byte varint, so Statu -1 alone costs 11 bytes.
	    /// </summary>
	    public override int SerializedSize() {
	        int size = memoizedSerializedSize;
	        if (size != -1) return size;
	
	        size = 0;
	        if (HasActiveId) {
	          size += pb::CodedOutputStream.ComputeInt32Size(1, ActiveId);
	        }
	        if (HasStatu) {
	          size += pb::CodedOutputStream.ComputeInt32Size(2, Statu);
	        }
	        if (HasPeriodDemand) {
	          size += pb::CodedOutputStream.ComputeInt32Size(3, PeriodDemand);
	        }
	        if (HasMoney) {
	          size += pb::CodedOutputStream.ComputeInt32Size(4, Money);
	        }
	        if (HasPoint) {
	          size += pb::CodedOutputStream.ComputeInt32Size(5, Point);
	        }
	        if (HasStone) {
	          size += pb::CodedOutputStream.ComputeInt32Size(6, Stone);
	        }
	        // Each hero costs its tag (one byte for field 7), a varint of its length and its body.
	        // A 20-byte hero adds 1 + 1 + 20 = 22, and from 128 bytes upward the length prefix
	        // takes two bytes. A hero's size is asked for only while this message's cache is
	        // empty, so a change made inside a hero afterwards is not reflected until a setter or
	        // AddHero clears the cache.
	        foreach(PBHero element in heroList) {
	          int elementSize = element.SerializedSize();
	          size += pb::CodedOutputStream.ComputeTagSize(7) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
	        }
	        memoizedSerializedSize = size;
	        return size;
	    }
	    public override void WriteTo(pb::CodedOutputStream output) {
	      #region patch
	      // Fills the size cache for this message and, through the loop in SerializedSize, for
	      // each hero before any byte is written.
	      int size = SerializedSize();
	      #endregion
	      if (HasActiveId) {
	        output.WriteInt32(1, ActiveId);
	      }
	      if (HasStatu) {
	        output.WriteInt32(2, Statu);
	      }
	      if (HasPeriodDemand) {
	        output.WriteInt32(3, PeriodDemand);
	      }
	      if (HasMoney) {
	        output.WriteInt32(4, Money);
	      }
	      if (HasPoint) {
	        output.WriteInt32(5, Point);
	      }
	      if (HasStone) {
	        output.WriteInt32(6, Stone);
	      }
	      foreach(PBHero element in heroList) {
	        // The length written here must equal the bytes that element.WriteTo produces, because
	        // a reader uses it to find where the hero ends.
	        output.WriteTag(7, pb::WireFormat.WireType.LengthDelimited);
	        output.WriteRawVarint32((uint) element.SerializedSize());
	        element.WriteTo(output);
	      }
	    }
	    /// <summary>
	    /// _base must be an SCActiveReply, or the cast throws InvalidCastException. Parsed fields
	    /// are merged into that object, and the same object is returned.
	    /// </summary>
	    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		  SCActiveReply _this = (SCActiveReply) _base;
	      while (true) {
	        // Each tag packs the field number and wire type as number*8 + type. ReadTag yields 0
	        // once the input is exhausted, which ends the loop.
	        uint tag = input.ReadTag();
	        switch(tag) {
	          case 0: {
	            return _this;
	          }
	          default: {
	            // Unknown field numbers, and known numbers arriving with an unexpected wire type,
	            // are skipped and not stored, so they are lost if the message is written again.
	            input.SkipField();
	            break;
	          }
	          // 8 is field 1 with wire type 0 (varint); cases 16 to 48 follow the same pattern for
	          // fields 2 to 6. If a scalar appears twice, the last value read wins.
	          case 8: {
	            _this.ActiveId = input.ReadInt32();
	            break;
	          }
	          case 16: {
	            _this.Statu = input.ReadInt32();
	            break;
	          }
	          case 24: {
	            _this.PeriodDemand = input.ReadInt32();
	            break;
	          }
	          case 32: {
	            _this.Money = input.ReadInt32();
	            break;
	          }
	          case 40: {
	            _this.Point = input.ReadInt32();
	            break;
	          }
	          case 48: {
	            _this.Stone = input.ReadInt32();
	            break;
	          }
	          // 58 is 7*8 + 2, field 7 length-delimited. Each occurrence appends a new hero, so
	          // merging into an instance that already has heroes keeps them and adds more.
	          case 58: {
	            PBHero element = new PBHero();
	            input.ReadMessage(element);
	            _this.AddHero(element);
	            break;
	          }
	        }
	      }
	    }
	#region Patch
		  /// <summary>
		  /// Requires all six scalar fields to be present and every hero to report itself
		  /// initialized; an empty hero list passes.
		  /// </summary>
		  public override bool IsInitialized() {
			      if (!hasActiveId) return false;
			      if (!hasStatu) return false;
			      if (!hasPeriodDemand) return false;
			      if (!hasMoney) return false;
			      if (!hasPoint) return false;
			      if (!hasStone) return false;
			      foreach(PBHero element in heroList) {
			        if (!element.IsInitialized()) return false;
			      }
				  return true;
	}
	#endregion
	}
}
