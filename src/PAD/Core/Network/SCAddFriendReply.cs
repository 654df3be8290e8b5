/*
 * Carries a 64-bit FriendId (field 1) and an optional FriendName (field 2). Both are sized,
 * written and read in protocol buffer form with a cached size that each setter clears.
 * IsInitialized requires only the id.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network{	[System.Serializable]
	public class SCAddFriendReply : PacketDistributed {

	    public const int FriendIdFieldNumber = 1;
	    private bool hasFriendId;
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
	
	    public const int FriendNameFieldNumber = 2;
	    private bool hasFriendName;
	    /// <summary>
	    /// FriendName_ starts as "", but HasFriendName stays false until a setter runs, so an unset
	    /// name is not written.
	    /// </summary>
	    private string FriendName_ = "";
	    public bool HasFriendName {
	      get { return hasFriendName; }
	    }
	    public string FriendName {
	      get { return FriendName_; }
	      set { SetFriendName(value); }
	    }
	    public void SetFriendName(string value) {
	      hasFriendName = true;
	      memoizedSerializedSize = -1;
	      FriendName_ = value;
	    }
	
	    private int memoizedSerializedSize = -1;
	    /// <summary>
	    /// The id is a varint, so FriendId 1 costs 1 tag byte + 1 value byte = 2, and a negative id
	    /// costs 11. The name costs a tag byte, a varint length and its UTF-8 bytes, so "abc" adds
	    /// 5.
	    /// </summary>
	    public override int SerializedSize() {
	        int size = memoizedSerializedSize;
	        if (size != -1) return size;
	
	        size = 0;
	        if (HasFriendId) {
	          size += pb::CodedOutputStream.ComputeInt64Size(1, FriendId);
	        }
	        if (HasFriendName) {
	          size += pb::CodedOutputStream.ComputeStringSize(2, FriendName);
	        }
	        memoizedSerializedSize = size;
	        return size;
	    }
	    public override void WriteTo(pb::CodedOutputStream output) {
	      #region patch
	      int size = SerializedSize();
	      #endregion
	      if (HasFriendId) {
	        output.WriteInt64(1, FriendId);
	      }
	      if (HasFriendName) {
	        output.WriteString(2, FriendName);
	      }
	    }
	    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		  SCAddFriendReply _this = (SCAddFriendReply) _base;
	      while (true) {
	        uint tag = input.ReadTag();
	        switch(tag) {
	          case 0: {
	            return _this;
	          }
	          default: {
	            input.SkipField();
	            break;
	          }
	          case 8: {
	            _this.FriendId = input.ReadInt64();
	            break;
	          }
	          // 18 is 2*8 + 2, the name as a length-delimited string; 8 above is field 1 as a
	          // varint. A tag for any other field falls to the default case and is skipped.
	          case 18: {
	            _this.FriendName = input.ReadString();
	            break;
	          }
	        }
	      }
	    }
	#region Patch
		  /// <summary>
		  /// A reply without a name still counts as initialized; only FriendId must have been set.
		  /// </summary>
		  public override bool IsInitialized() {
			      if (!hasFriendId) return false;
				  return true;
	}
	#endregion
	}
}
