/*
 * Holds a list of PBHero messages under field 1 and converts it to and from the Protocol Buffers
 * wire format. AddHero appends an entry and clears the cached size, SerializedSize sums the
 * per-hero encoded sizes, WriteTo emits each hero as a length-prefixed entry, and MergeFrom
 * appends the heroes decoded from a stream.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  [global::System.Serializable]
  public class SCGetMailItemsReply : PacketDistributed {

    #region Fields
	public const int heroFieldNumber = 1;
	private pbc::PopsicleList<PBHero> hero_ = new pbc::PopsicleList<PBHero>();
	#endregion
	
	#region Properties
	/// <summary>
	/// Read-only view over hero_; additions must use AddHero so the cached size is reset.
	/// </summary>
	public scg::IList<PBHero> heroList {
			get { return pbc::Lists.AsReadOnly(hero_); }
	}
	public int heroCount {
		get { return hero_.Count; }
	}
	public PBHero GetHero(int index) {
		return hero_[index];
	}
	public void AddHero(PBHero value) {
		hero_.Add(value);
		memoizedSerializedSize = -1;
	}
	#endregion


    // 序列化检查
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		foreach (PBHero element in heroList) {
			int msgSize = element.SerializedSize();
			// One tag byte, a length varint, then the body: a 40-byte hero costs 1 + 1 + 40 = 42,
			// so two such heroes total 84.
			size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		foreach (PBHero element in heroList) {
			output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
    }

    /// <summary>
    /// Reads until ReadTag returns 0; only tag 10 (field 1, length-delimited) is decoded, and other
    /// tags are skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		SCGetMailItemsReply result = (SCGetMailItemsReply) _base;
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
					result.AddHero(subBuilder);
					break;
				}
			}
		}
    }

    /// <summary>
    /// No field is required, so an empty list is valid; the only failure is a hero that fails its
    /// own check.
    /// </summary>
    public override bool IsInitialized() {
		foreach (PBHero element in heroList) {
			if (!element.IsInitialized()) return false;
		}
		return true;
    }
  } 
}

#endregion Designer generated code
