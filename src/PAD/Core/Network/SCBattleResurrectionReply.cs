/*
 * Wraps a single int32 Stone value (field 1) in protocol buffer form. SerializedSize caches its
 * size, WriteTo emits it only when present, MergeFrom reads it from tag 8, and IsInitialized
 * requires it.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network{	[System.Serializable]
	public class SCBattleResurrectionReply : PacketDistributed {

	    public const int StoneFieldNumber = 1;
	    private bool hasStone;
	    private int Stone_;
	    public bool HasStone {
	      get { return hasStone; }
	    }
	    public int Stone {
	      get { return Stone_; }
	      set { SetStone(value); }
	    }
	    public void SetStone(int value) {
	      hasStone = true;
	      memoizedSerializedSize = -1;
	      Stone_ = value;
	    }
	
	    /// <summary>
	    /// The size is cached on the first call and reset by SetStone.
	    /// </summary>
	    private int memoizedSerializedSize = -1;
	    /// <summary>
	    /// An unset Stone gives 0 bytes, while Stone 300 gives 1 tag byte + 2 varint bytes = 3,
	    /// since values from 128 need a second varint byte.
	    /// </summary>
	    public override int SerializedSize() {
	        int size = memoizedSerializedSize;
	        if (size != -1) return size;
	
	        size = 0;
	        if (HasStone) {
	          size += pb::CodedOutputStream.ComputeInt32Size(1, Stone);
	        }
	        memoizedSerializedSize = size;
	        return size;
	    }
	    public override void WriteTo(pb::CodedOutputStream output) {
	      #region patch
	      int size = SerializedSize();
	      #endregion
	      if (HasStone) {
	        output.WriteInt32(1, Stone);
	      }
	    }
	    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		  SCBattleResurrectionReply _this = (SCBattleResurrectionReply) _base;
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
	          // Tag 8 is field 1 with the varint wire type. If Stone appears several times in the
	          // input, the last value read wins.
	          case 8: {
	            _this.Stone = input.ReadInt32();
	            break;
	          }
	        }
	      }
	    }
	#region Patch
		  public override bool IsInitialized() {
			      if (!hasStone) return false;
				  return true;
	}
	#endregion
	}
}
