/*
 * Holds two required integers, SlotExtraCount and DecGemNum, under fields 1 and 2, and converts
 * them to and from the Protocol Buffers wire format. The setters mark each field and clear the
 * cached size that SerializedSize recomputes. WriteTo emits only the fields that are set,
 * MergeFrom reads them back, and IsInitialized requires both.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  [global::System.Serializable]
  public class SCFriendSlotExtraReply : PacketDistributed {

    #region Fields
	public const int SlotExtraCountFieldNumber = 1;
	private bool hasSlotExtraCount;
	private int SlotExtraCount_;

	public const int DecGemNumFieldNumber = 2;
	private bool hasDecGemNum;
	private int DecGemNum_;
	#endregion
	
	#region Properties
	public bool HasSlotExtraCount {
		get { return hasSlotExtraCount; }
	}
	public int SlotExtraCount {
		get { return SlotExtraCount_; }
		set { SetSlotExtraCount(value); }
	}
	public void SetSlotExtraCount(int value) {
		hasSlotExtraCount = true;
		// Clearing the cache means the next SerializedSize call includes this field.
		memoizedSerializedSize = -1;
		SlotExtraCount_ = value;
	}
	
	public bool HasDecGemNum {
		get { return hasDecGemNum; }
	}
	public int DecGemNum {
		get { return DecGemNum_; }
		set { SetDecGemNum(value); }
	}
	public void SetDecGemNum(int value) {
		hasDecGemNum = true;
		memoizedSerializedSize = -1;
		DecGemNum_ = value;
	}
	#endregion


    // 序列化检查
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The size is cached, with -1 meaning not yet computed. A setter called after this resets
    /// the cached size.
    /// </summary>
    public override int SerializedSize() {
        // Reuses the stored total when no setter has run since it was computed.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		if (HasSlotExtraCount) {
			// One tag byte plus the varint: SlotExtraCount 3 costs 2 bytes, and a negative value
			// costs 11 because of sign extension to 64 bits.
			size += pb::CodedOutputStream.ComputeInt32Size(1, SlotExtraCount);
		}
		if (HasDecGemNum) {
			size += pb::CodedOutputStream.ComputeInt32Size(2, DecGemNum);
		}
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		// An unset field is left out of the output, so its default 0 is never sent.
		if (HasSlotExtraCount) {
			output.WriteInt32(1, SlotExtraCount);
		}
		if (HasDecGemNum) {
			output.WriteInt32(2, DecGemNum);
		}
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Tag 8 is field 1 and tag 16 is field 2 (2 * 8 + 0), both
    /// varints; other tags are skipped. A repeated tag overwrites the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		SCFriendSlotExtraReply result = (SCFriendSlotExtraReply) _base;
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
					result.SlotExtraCount = input.ReadInt32();
					break;
				}
				case 16: {
					result.DecGemNum = input.ReadInt32();
					break;
				}
			}
		}
    }

    /// <summary>
    /// Both integers are required; a missing one makes the message report as not initialized.
    /// </summary>
    public override bool IsInitialized() {
		if (!hasSlotExtraCount) return false;
		if (!hasDecGemNum) return false;
		return true;
    }
  } 
}

#endregion Designer generated code
