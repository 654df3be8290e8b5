/*
 * Holds a hero message, a list of 64-bit hero ids and an integer Money under fields 1 to 3, and
 * converts them to and from the Protocol Buffers wire format. Setters and AddRemoveHeroId clear
 * the cached size that SerializedSize rebuilds. WriteTo always writes the hero, then one tagged
 * varint per id, then Money if set. MergeFrom reads them back, and IsInitialized requires Money
 * and a valid hero if one is set.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  [global::System.Serializable]
  public class SCHeroEvoReply : PacketDistributed {

    #region Fields
	public const int EvoHeroFieldNumber = 1;
	private bool hasEvoHero;
	/// <summary>
	/// Starts as an empty PBHero, so SerializedSize and WriteTo always include field 1 even when
	/// hasEvoHero is false.
	/// </summary>
	private PBHero EvoHero_ = new PBHero();

	public const int RemoveHeroIdFieldNumber = 2;
	/// <summary>
	/// Ids are stored as long and written unpacked: each id carries its own tag.
	/// </summary>
	private pbc::PopsicleList<long> RemoveHeroId_ = new pbc::PopsicleList<long>();

	public const int MoneyFieldNumber = 3;
	private bool hasMoney;
	private int Money_;
	#endregion
	
	#region Properties
	public bool HasEvoHero {
		get { return hasEvoHero; }
	}
	public PBHero EvoHero {
		get { return EvoHero_; }
		set { SetEvoHero(value); }
	}
	public void SetEvoHero(PBHero value) {
		hasEvoHero = true;
		memoizedSerializedSize = -1;
		EvoHero_ = value ;
	}
	
	public scg::IList<long> RemoveHeroIdList {
			get { return pbc::Lists.AsReadOnly(RemoveHeroId_); }
	}
	public int RemoveHeroIdCount {
		get { return RemoveHeroId_.Count; }
	}
	public long GetRemoveHeroId(int index) {
		return RemoveHeroId_[index];
	}
	public void AddRemoveHeroId(long value) {
		RemoveHeroId_.Add(value);
		memoizedSerializedSize = -1;
	}
	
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
	#endregion


    // 序列化检查
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		{
			int msgSize = EvoHero.SerializedSize();
			// Counted unconditionally: a 30-byte hero costs 1 tag byte + 1 length byte + 30 = 32.
			size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
		{
			int dataSize = 0;
			foreach (long element in RemoveHeroIdList) {
				// Varint size of each id without a tag: 5 takes 1 byte and 300 takes 2, so ids 5
				// and 300 give a dataSize of 3.
				dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
			}
			size += dataSize;
			// Adds one tag byte per id, because tag 16 fits in a single byte; for the two ids
			// above the block totals 3 + 2 = 5.
			size += 1 * RemoveHeroId_.Count;
		}
		if (HasMoney) {
			size += pb::CodedOutputStream.ComputeInt32Size(3, Money);
		}
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		// The hero is written even when unset; its length prefix comes from the same
		// EvoHero.SerializedSize that the body's size follows.
		output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
		output.WriteRawVarint32((uint) EvoHero.SerializedSize());
		EvoHero.WriteTo(output);
		if (RemoveHeroId_.Count > 0) {
			foreach (long element in RemoveHeroIdList) {
				// Written as separate field-2 varints, not as one packed block, which is what
				// SerializedSize's per-element tag count assumes.
				output.WriteInt64(2, element);
			}
		}
		if (HasMoney) {
			output.WriteInt32(3, Money);
		}
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Tag 10 is field 1 length-delimited, 16 is field 2 as a
    /// varint, and 24 is field 3 as a varint; a packed field-2 block would arrive as tag 18 and be
    /// skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		SCHeroEvoReply result = (SCHeroEvoReply) _base;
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
				case 10: {
					PBHero subBuilder = new PBHero();
					input.ReadMessage(subBuilder);
					// Replaces the hero object, so a second field-1 entry overwrites the first.
					result.EvoHero = subBuilder;
					break;
				}
				case 16: {
					// Appends each id in stream order; repeated ids are kept as separate entries.
					result.AddRemoveHeroId(input.ReadInt64());
					break;
				}
				case 24: {
					result.Money = input.ReadInt32();
					break;
				}
			}
		}
    }

    /// <summary>
    /// Money is required. EvoHero is validated only when set, and the id list needs no check.
    /// </summary>
    public override bool IsInitialized() {
		if (HasEvoHero) {
			if (!EvoHero.IsInitialized()) return false;
		}
		if (!hasMoney) return false;
		return true;
    }
  } 
}

#endregion Designer generated code
