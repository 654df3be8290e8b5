/*
 * Holds a reply of six fields: an instance id, a player, a hero list, two integers named Process
 * and Result, and an active-info list. It converts them to and from the Protocol Buffers wire
 * format under field numbers 1 to 6. Each setter and Add method marks its field and clears the
 * cached size, SerializedSize recomputes and stores that size, and WriteTo calls SerializedSize
 * before emitting fields in field-number order. MergeFrom fills an existing instance from a
 * stream. IsInitialized reports whether the required instance id, Process and Result are set and
 * whether every nested message passes its own check.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  [global::System.Serializable]
  public class SCFinishInstanceReply : PacketDistributed {

    #region Fields
	public const int InstanceIdFieldNumber = 1;
	/// <summary>
	/// Becomes true only through SetInstanceId, which both the InstanceId setter and MergeFrom
	/// reach; nothing in this class sets it back to false.
	/// </summary>
	private bool hasInstanceId;
	private int InstanceId_;

	public const int PlayerFieldNumber = 2;
	private bool hasPlayer;
	/// <summary>
	/// Starts as an empty PBPlayer rather than null, so SerializedSize and WriteTo always have an
	/// object to call into; hasPlayer stays false until SetPlayer runs.
	/// </summary>
	private PBPlayer Player_ = new PBPlayer();

	public const int HeroFieldNumber = 3;
	/// <summary>
	/// Repeated field with no has-flag: an empty list simply writes no field-3 entries.
	/// </summary>
	private pbc::PopsicleList<PBHero> Hero_ = new pbc::PopsicleList<PBHero>();

	public const int ProcessFieldNumber = 4;
	private bool hasProcess;
	private int Process_;

	public const int ResultFieldNumber = 5;
	private bool hasResult;
	private int Result_;

	public const int ActiveInfoFieldNumber = 6;
	private pbc::PopsicleList<PBActiveInfo> ActiveInfo_ = new pbc::PopsicleList<PBActiveInfo>();
	#endregion
	
	#region Properties
	public bool HasInstanceId {
		get { return hasInstanceId; }
	}
	public int InstanceId {
		get { return InstanceId_; }
		set { SetInstanceId(value); }
	}
	public void SetInstanceId(int value) {
		hasInstanceId = true;
		// Resetting to -1 forces the next SerializedSize call to recount; without it, that call
		// would return the total from before this change.
		memoizedSerializedSize = -1;
		InstanceId_ = value;
	}
	
	public bool HasPlayer {
		get { return hasPlayer; }
	}
	public PBPlayer Player {
		get { return Player_; }
		set { SetPlayer(value); }
	}
	public void SetPlayer(PBPlayer value) {
		hasPlayer = true;
		memoizedSerializedSize = -1;
		Player_ = value ;
	}
	
	public scg::IList<PBHero> HeroList {
			// Returns a read-only view, so heroes must be added through AddHero, which also clears
			// the cached size.
			get { return pbc::Lists.AsReadOnly(Hero_); }
	}
	public int HeroCount {
		get { return Hero_.Count; }
	}
	public PBHero GetHero(int index) {
		return Hero_[index];
	}
	public void AddHero(PBHero value) {
		Hero_.Add(value);
		memoizedSerializedSize = -1;
	}
	
	public bool HasProcess {
		get { return hasProcess; }
	}
	public int Process {
		get { return Process_; }
		set { SetProcess(value); }
	}
	public void SetProcess(int value) {
		hasProcess = true;
		memoizedSerializedSize = -1;
		Process_ = value;
	}
	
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
	
	public scg::IList<PBActiveInfo> ActiveInfoList {
			get { return pbc::Lists.AsReadOnly(ActiveInfo_); }
	}
	public int ActiveInfoCount {
		get { return ActiveInfo_.Count; }
	}
	public PBActiveInfo GetActiveInfo(int index) {
		return ActiveInfo_[index];
	}
	public void AddActiveInfo(PBActiveInfo value) {
		ActiveInfo_.Add(value);
		memoizedSerializedSize = -1;
	}
	#endregion


    // 序列化检查
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The size is cached, with -1 meaning not yet computed. Setters and Add methods reset the
    /// cache.
    /// </summary>
    public override int SerializedSize() {
        // After any setter or Add call the cache holds -1 and the total is rebuilt; a second call
        // with no change in between returns the stored number directly.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		if (HasInstanceId) {
			// Tag byte plus varint value: InstanceId 150 costs 1 + 2 = 3 bytes, while a negative
			// value costs 1 + 10 because int32 is sign-extended to 64 bits before varint encoding.
			size += pb::CodedOutputStream.ComputeInt32Size(1, InstanceId);
		}
		{
			// Counted whether or not HasPlayer is true, matching WriteTo, which always emits the
			// player. For a 200-byte player body the cost is 1 tag byte + 2 length bytes + 200 =
			// 203.
			int msgSize = Player.SerializedSize();
			size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
		foreach (PBHero element in HeroList) {
			int msgSize = element.SerializedSize();
			// Each hero is a separate length-delimited entry with tag 3, so the tag and length
			// overhead is paid once per element.
			size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
		if (HasProcess) {
			size += pb::CodedOutputStream.ComputeInt32Size(4, Process);
		}
		if (HasResult) {
			size += pb::CodedOutputStream.ComputeInt32Size(5, Result);
		}
		foreach (PBActiveInfo element in ActiveInfoList) {
			int msgSize = element.SerializedSize();
			size += pb::CodedOutputStream.ComputeTagSize(6) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		if (HasInstanceId) {
			output.WriteInt32(1, InstanceId);
		}
		// Emitted unconditionally; an unset player goes out as the default PBPlayer. The length
		// prefix and the bytes that follow both come from Player.SerializedSize and
		// Player.WriteTo, so the two must agree.
		output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
		output.WriteRawVarint32((uint) Player.SerializedSize());
		Player.WriteTo(output);
		foreach (PBHero element in HeroList) {
			output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
		if (HasProcess) {
			output.WriteInt32(4, Process);
		}
		if (HasResult) {
			output.WriteInt32(5, Result);
		}
		foreach (PBActiveInfo element in ActiveInfoList) {
			output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A tag is field number * 8 + wire
    /// type: 8 is field 1 as a varint, 18 is field 2 length-delimited (2 * 8 + 2), 32 and 40 are
    /// fields 4 and 5 as varints, and 26 and 50 are the repeated message fields. Other tags are
    /// skipped and not kept.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		SCFinishInstanceReply result = (SCFinishInstanceReply) _base;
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
					result.InstanceId = input.ReadInt32();
					break;
				}
				case 18: {
					PBPlayer subBuilder = new PBPlayer();
					input.ReadMessage(subBuilder);
					// Replaces the whole player, so if the stream holds field 2 twice, the later
					// one wins instead of being merged into the earlier one.
					result.Player = subBuilder;
					break;
				}
				case 26: {
					PBHero subBuilder = new PBHero();
					input.ReadMessage(subBuilder);
					// Appends to the list already on _base, so merging into a non-empty object
					// keeps its earlier heroes.
					result.AddHero(subBuilder);
					break;
				}
				case 32: {
					result.Process = input.ReadInt32();
					break;
				}
				case 40: {
					result.Result = input.ReadInt32();
					break;
				}
				case 50: {
					PBActiveInfo subBuilder = new PBActiveInfo();
					input.ReadMessage(subBuilder);
					result.AddActiveInfo(subBuilder);
					break;
				}
			}
		}
    }

    /// <summary>
    /// Returns at the first failure. The player is checked only when set, but every hero and
    /// active-info entry is checked.
    /// </summary>
    public override bool IsInitialized() {
		if (!hasInstanceId) return false;
		if (HasPlayer) {
			if (!Player.IsInitialized()) return false;
		}
		foreach (PBHero element in HeroList) {
			if (!element.IsInitialized()) return false;
		}
		if (!hasProcess) return false;
		if (!hasResult) return false;
		foreach (PBActiveInfo element in ActiveInfoList) {
			if (!element.IsInitialized()) return false;
		}
		return true;
    }
  } 
}

#endregion Designer generated code
