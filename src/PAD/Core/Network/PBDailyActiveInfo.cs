using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network {

  /// <summary>
  /// A daily activity entry of SCActiveListReply. No field of it is read in this slice, so it carries none.
  /// </summary>
  [global::System.Serializable]
  public class PBDailyActiveInfo : PacketDistributed {

    public override int SerializedSize() {
      return 0;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      PBDailyActiveInfo _this = (PBDailyActiveInfo) _base;
      while (input.ReadTag() != 0) {
        input.SkipField();
      }
      return _this;
    }

    public override bool IsInitialized() {
      return true;
    }
  }
}
