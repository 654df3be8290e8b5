/*
 * Holds a repeated string field 1 and converts it to and from the Protocol Buffers wire format.
 * AddName appends and clears the cached size, SerializedSize sums string sizes plus one tag byte
 * each, WriteTo emits one tagged string per entry, and MergeFrom appends decoded strings.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  [global::System.Serializable]
  public class SCGetNameReply : PacketDistributed {

    #region Fields
	public const int nameFieldNumber = 1;
	/// <summary>
	/// Order is kept, and duplicates are allowed; each AddName call adds one entry.
	/// </summary>
	private pbc::PopsicleList<string> name_ = new pbc::PopsicleList<string>();
	#endregion
	
	#region Properties
	public scg::IList<string> nameList {
			get { return pbc::Lists.AsReadOnly(name_); }
	}
	public int nameCount {
		get { return name_.Count; }
	}
	public string GetName(int index) {
		return name_[index];
	}
	public void AddName(string value) {
		name_.Add(value);
		memoizedSerializedSize = -1;
	}
	#endregion


    // 序列化检查
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		{
			int dataSize = 0;
			foreach (string element in nameList) {
				// Each string costs its UTF-8 byte count plus the varint length prefix, with no
				// tag.
				dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
			}
			size += dataSize;
			// One tag byte per string, because tag 10 fits in a single byte. For "ab" and "xyz"
			// the total is (1 + 2) + (1 + 3) + 2 = 9.
			size += 1 * name_.Count;
		}
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		// An empty list writes nothing, matching a computed size of 0.
		if (name_.Count > 0) {
			foreach (string element in nameList) {
				output.WriteString(1, element);
			}
		}
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		SCGetNameReply result = (SCGetNameReply) _base;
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
					result.AddName(input.ReadString());
					break;
				}
			}
		}
    }

    /// <summary>
    /// No required field, so any content, including none, counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
		return true;
    }
  } 
}

#endregion Designer generated code
