/*
 * Holds a reply made of an instance id, a player, a hero list, a Result integer, a storehouse-info
 * message and an active-info list, and converts it to and from the Protocol Buffers wire format
 * under field numbers 1 to 6. Its field layout differs from the instance-finish reply: Result is
 * field 4 and the storehouse message is field 5. Setters and Add methods clear the shared cached
 * size, SerializedSize rebuilds it, and WriteTo emits fields in number order. MergeFrom fills a
 * given instance from a stream, and IsInitialized requires the instance id and Result and checks
 * any nested messages that are set.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  [global::System.Serializable]
  public class SCFinishStorehouseInstanceReply : PacketDistributed {

    #region Fields
	public const int InstanceIdFieldNumber = 1;
	private bool hasInstanceId;
	/// <summary>
	/// Meaningful only when hasInstanceId is true; otherwise it keeps the default 0 and is left out
	/// of both the size and the output.
	/// </summary>
	private int InstanceId_;

	public const int PlayerFieldNumber = 2;
	private bool hasPlayer;
	/// <summary>
	/// Starts as an empty PBPlayer, so the player is always measured and written even when
	/// hasPlayer is false.
	/// </summary>
	private PBPlayer Player_ = new PBPlayer();

	public const int HeroFieldNumber = 3;
	private pbc::PopsicleList<PBHero> Hero_ = new pbc::PopsicleList<PBHero>();

	public const int ResultFieldNumber = 4;
	private bool hasResult;
	private int Result_;

	public const int StorehouseInfoFieldNumber = 5;
	private bool hasStorehouseInfo;
	/// <summary>
	/// Like Player_, starts as an empty PBStorehouseInfo rather than null, so serialization always
	/// has an object to measure and write.
	/// </summary>
	private PBStorehouseInfo StorehouseInfo_ = new PBStorehouseInfo();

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
		// Clearing the cache here keeps SerializedSize from returning a total that leaves out this
		// field.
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
			// Read-only view; AddHero is the way to add, and it also clears the cached size.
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
	
	public bool HasStorehouseInfo {
		get { return hasStorehouseInfo; }
	}
	public PBStorehouseInfo StorehouseInfo {
		get { return StorehouseInfo_; }
		set { SetStorehouseInfo(value); }
	}
	public void SetStorehouseInfo(PBStorehouseInfo value) {
		hasStorehouseInfo = true;
		memoizedSerializedSize = -1;
		StorehouseInfo_ = value ;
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
        int size = memoizedSerializedSize;
        // A value other than -1 is a total stored by an earlier call and still valid, because
        // every mutator in this class resets it.
        if (size != -1) return size;

        size = 0;
		if (HasInstanceId) {
			// One tag byte plus the varint: InstanceId 5 costs 2 bytes, InstanceId 300 costs 3.
			size += pb::CodedOutputStream.ComputeInt32Size(1, InstanceId);
		}
		{
			int msgSize = Player.SerializedSize();
			size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
		foreach (PBHero element in HeroList) {
			int msgSize = element.SerializedSize();
			size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
		if (HasResult) {
			// Field 4 here holds Result, so its tag byte is 32 on the wire.
			size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
		}
		{
			// Counted even when HasStorehouseInfo is false. An empty default storehouse costs 1
			// tag byte + 1 zero-length byte + 0 = 2 bytes.
			int msgSize = StorehouseInfo.SerializedSize();
			size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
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
		// The player is written unconditionally, in the same shape SerializedSize counted: tag,
		// length varint, then the body.
		output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
		output.WriteRawVarint32((uint) Player.SerializedSize());
		Player.WriteTo(output);
		foreach (PBHero element in HeroList) {
			output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
		if (HasResult) {
			output.WriteInt32(4, Result);
		}
		// Written even if SetStorehouseInfo never ran; the length prefix comes from the same
		// SerializedSize call chain that StorehouseInfo.WriteTo follows.
		output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
		output.WriteRawVarint32((uint) StorehouseInfo.SerializedSize());
		StorehouseInfo.WriteTo(output);
		foreach (PBActiveInfo element in ActiveInfoList) {
			output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input. Tags: 8 is field 1 as a varint, 18 and 26
    /// are fields 2 and 3 length-delimited, 32 is field 4 (Result) as a varint, 42 is field 5
    /// length-delimited (5 * 8 + 2), and 50 is field 6. Unrecognised tags are skipped and not
    /// stored.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		SCFinishStorehouseInstanceReply result = (SCFinishStorehouseInstanceReply) _base;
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
					result.Player = subBuilder;
					break;
				}
				case 26: {
					PBHero subBuilder = new PBHero();
					input.ReadMessage(subBuilder);
					result.AddHero(subBuilder);
					break;
				}
				case 32: {
					result.Result = input.ReadInt32();
					break;
				}
				case 42: {
					PBStorehouseInfo subBuilder = new PBStorehouseInfo();
					input.ReadMessage(subBuilder);
					// Replaces the storehouse object outright; a repeated field-5 entry in the
					// stream overwrites the earlier one.
					result.StorehouseInfo = subBuilder;
					break;
				}
				case 50: {
					PBActiveInfo subBuilder = new PBActiveInfo();
					input.ReadMessage(subBuilder);
					// Appends, so entries already on _base are kept alongside the decoded ones.
					result.AddActiveInfo(subBuilder);
					break;
				}
			}
		}
    }

    /// <summary>
    /// Only InstanceId and Result are required here. Player and StorehouseInfo are validated only
    /// when their has-flags are set, while list entries are always validated.
    /// </summary>
    public override bool IsInitialized() {
		if (!hasInstanceId) return false;
		if (HasPlayer) {
			if (!Player.IsInitialized()) return false;
		}
		foreach (PBHero element in HeroList) {
			if (!element.IsInitialized()) return false;
		}
		if (!hasResult) return false;
		if (HasStorehouseInfo) {
			if (!StorehouseInfo.IsInitialized()) return false;
		}
		foreach (PBActiveInfo element in ActiveInfoList) {
			if (!element.IsInitialized()) return false;
		}
		return true;
    }
  } 
}

#endregion Designer generated code
