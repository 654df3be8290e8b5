/*
 * Holds a repeated list of PBMonster messages, each written as a length-delimited entry under
 * field 1. AddMonster is the only way in, and it appends and clears the cached size.
 * SerializedSize sums the cost of each entry, and WriteTo emits the tag, length and body of each
 * monster in list order. MergeFrom decodes each entry into a fresh PBMonster before adding it, and
 * IsInitialized passes only when every monster passes its own check.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network
{
  [System.Serializable]
  public class PBMonsterGroup : PacketDistributed {
    #region Fields

    #region Field Numbers
    public const int MonsterFieldNumber = 1;
    #endregion

    private Google.ProtocolBuffers.Collections.PopsicleList<global::PAD.Core.Network.PBMonster> Monster_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::PAD.Core.Network.PBMonster>();
    private int memoizedSerializedSize = -1;
    #endregion
    public PBMonsterGroup() {
    }

    #region Queries

    #region Property accessors

    #region Monster

    public IList<global::PAD.Core.Network.PBMonster> MonsterList {
      // The list is handed out read-only, so callers must go through AddMonster, which keeps the
      // cached size in step with the list.
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(Monster_); }
    }
    public int MonsterCount {
      get { return Monster_.Count; }
    }
    public global::PAD.Core.Network.PBMonster GetMonster(int index) {
      return Monster_[index];
    }
    public void AddMonster(global::PAD.Core.Network.PBMonster value) {
      Monster_.Add(value);
      memoizedSerializedSize = -1;
    }

    #endregion

    #endregion
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      foreach (global::PAD.Core.Network.PBMonster element in MonsterList) {
        int msgSize = element.SerializedSize();
        // Each entry costs its tag, a length varint and its payload. A monster with only TableId =
        // 5 has a 2-byte payload, so it costs 1 + 1 + 2 = 4. An empty list gives 0. The total is
        // cached until AddMonster clears it.
        size += pb::CodedOutputStream.ComputeTagSize(1) +
                pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    #endregion



    #region Reading/Writing/Other methods
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (global::PAD.Core.Network.PBMonster element in MonsterList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // The length written here is the element's own SerializedSize, already cached by the
        // sizing pass. It must come before the body, so a reader knows where the nested message
        // ends.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base){
      PBMonsterGroup _this = (PBMonsterGroup) _base;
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
          // Tag 10 is field 1 with wire type 2 (1 × 8 + 2). Each entry becomes a new PBMonster, so
          // monsters arrive in input order and are added after any already in _this.
          case 10: {
            global::PAD.Core.Network.PBMonster subBuilder = new global::PAD.Core.Network.PBMonster();
            input.ReadMessage(subBuilder);
            _this.AddMonster(subBuilder);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // An empty group passes this check.
      foreach (global::PAD.Core.Network.PBMonster element in MonsterList)
        if (!element.IsInitialized()) return false;
      return true;
    }
    #endregion
  }
}
