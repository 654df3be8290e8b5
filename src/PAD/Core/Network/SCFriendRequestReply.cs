/*
 * Holds two lists of PBFriend entries under fields 1 and 2, plus an integer NewFriendCount under
 * field 3, and converts them to and from the Protocol Buffers wire format. AddFriend,
 * AddFriendRequest and the count setter clear the cached size that SerializedSize rebuilds.
 * WriteTo emits the two lists and then the count. MergeFrom appends decoded friends to the given
 * instance, and IsInitialized requires the count and checks every friend entry.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  
  [global::System.Serializable]
  public class SCFriendRequestReply : PacketDistributed {

    #region Fields
	public const int FriendFieldNumber = 1;
	/// <summary>
	/// Friend_ and FriendRequest_ hold the same type; on the wire only the field number, 1 or 2,
	/// tells their entries apart.
	/// </summary>
	private pbc::PopsicleList<PBFriend> Friend_ = new pbc::PopsicleList<PBFriend>();

	public const int FriendRequestFieldNumber = 2;
	private pbc::PopsicleList<PBFriend> FriendRequest_ = new pbc::PopsicleList<PBFriend>();

	public const int NewFriendCountFieldNumber = 3;
	private bool hasNewFriendCount;
	/// <summary>
	/// Required by IsInitialized, but WriteTo still leaves it out when unset.
	/// </summary>
	private int NewFriendCount_;
	#endregion
	
	#region Properties
	public scg::IList<PBFriend> FriendList {
			get { return pbc::Lists.AsReadOnly(Friend_); }
	}
	public int FriendCount {
		get { return Friend_.Count; }
	}
	public PBFriend GetFriend(int index) {
		return Friend_[index];
	}
	public void AddFriend(PBFriend value) {
		Friend_.Add(value);
		memoizedSerializedSize = -1;
	}
	
	public scg::IList<PBFriend> FriendRequestList {
			// Read-only view over FriendRequest_; adding goes through AddFriendRequest so the
			// cached size is reset.
			get { return pbc::Lists.AsReadOnly(FriendRequest_); }
	}
	public int FriendRequestCount {
		get { return FriendRequest_.Count; }
	}
	public PBFriend GetFriendRequest(int index) {
		return FriendRequest_[index];
	}
	public void AddFriendRequest(PBFriend value) {
		FriendRequest_.Add(value);
		memoizedSerializedSize = -1;
	}
	
	public bool HasNewFriendCount {
		get { return hasNewFriendCount; }
	}
	public int NewFriendCount {
		get { return NewFriendCount_; }
		set { SetNewFriendCount(value); }
	}
	public void SetNewFriendCount(int value) {
		hasNewFriendCount = true;
		memoizedSerializedSize = -1;
		NewFriendCount_ = value;
	}
	#endregion


    // 序列化检查
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The size is cached, with -1 meaning not yet computed. Setting a field or adding a friend
    /// resets it.
    /// </summary>
    public override int SerializedSize() {
        // Returns the stored total unless a mutator has since reset it to -1.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		foreach (PBFriend element in FriendList) {
			int msgSize = element.SerializedSize();
			// Per friend: a one-byte tag, a length varint, then the body. A 50-byte friend costs 1
			// + 1 + 50 = 52; one of 200 bytes costs 1 + 2 + 200 = 203.
			size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
		foreach (PBFriend element in FriendRequestList) {
			int msgSize = element.SerializedSize();
			size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
		if (HasNewFriendCount) {
			// Counted only when set, so an unset count adds nothing to the total.
			size += pb::CodedOutputStream.ComputeInt32Size(3, NewFriendCount);
		}
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		// Each list entry goes out as its own tagged, length-prefixed message, in list order.
		foreach (PBFriend element in FriendList) {
			output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
		foreach (PBFriend element in FriendRequestList) {
			output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
		if (HasNewFriendCount) {
			output.WriteInt32(3, NewFriendCount);
		}
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Tag 10 is field 1 length-delimited (1 * 8 + 2), 18 is field 2
    /// length-delimited, and 24 is field 3 as a varint. Any other tag is skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		SCFriendRequestReply result = (SCFriendRequestReply) _base;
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
					PBFriend subBuilder = new PBFriend();
					input.ReadMessage(subBuilder);
					// Each decoded friend is appended, so duplicates in the stream become
					// duplicate list entries.
					result.AddFriend(subBuilder);
					break;
				}
				case 18: {
					PBFriend subBuilder = new PBFriend();
					input.ReadMessage(subBuilder);
					result.AddFriendRequest(subBuilder);
					break;
				}
				case 24: {
					result.NewFriendCount = input.ReadInt32();
					break;
				}
			}
		}
    }

    /// <summary>
    /// Empty lists pass. A reply that carries friends but no NewFriendCount is reported as not
    /// initialized.
    /// </summary>
    public override bool IsInitialized() {
		foreach (PBFriend element in FriendList) {
			if (!element.IsInitialized()) return false;
		}
		foreach (PBFriend element in FriendRequestList) {
			if (!element.IsInitialized()) return false;
		}
		if (!hasNewFriendCount) return false;
		return true;
    }
  } 
}

#endregion Designer generated code
