/*
 * Holds one optional int32 field, number 1, in protobuf form. SetId marks it present and drops the
 * cached size, SerializedSize recomputes and caches that size, WriteTo writes the field only when
 * it is present, and MergeFrom reads the field from tag 8 and skips any other field until tag 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network {

  /// <summary>
  /// Claims the sign-in reward of day Id (900001-900014).
  /// </summary>
  [global::System.Serializable]
  public class CSRewardRequest : PacketDistributed {

    public const int IdFieldNumber = 1;
    private bool hasId;
    private int Id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return Id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      memoizedSerializedSize = -1;
      Id_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasId) {
        // Example: Id 900001 needs a three-byte varint after a one-byte tag, so the size is 4.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CSRewardRequest _this = (CSRewardRequest) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField();
            break;
          }
          // Tag 8 is field 1 with wire type 0, a varint: (1 << 3) | 0.
          case 8: {
            _this.Id = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      if (!hasId) return false;
      return true;
    }
  }
}
