using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network {

  /// <summary>
  /// Asks to revive the team in the current battle. It has no fields.
  /// </summary>
  [global::System.Serializable]
  public class CSBattleResurrectionRequest : PacketDistributed {

    public override int SerializedSize() {
      return 0;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CSBattleResurrectionRequest _this = (CSBattleResurrectionRequest) _base;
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
