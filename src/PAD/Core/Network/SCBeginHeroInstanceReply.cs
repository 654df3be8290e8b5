/*
 * Holds one reply packet as a set of optional integer fields plus a repeated list of
 * PBMonsterGroup messages, encoded in the protocol buffers wire format. Each Set method marks its
 * field as present and clears the cached size. SerializedSize walks the present fields to count
 * bytes and caches the total, and WriteTo emits the same fields in the same order so the count
 * matches the bytes written. MergeFrom reads tags from a stream into an existing instance until
 * the stream ends, and IsInitialized reports whether every required field has arrived.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PAD.Core.Network {
  #region Messages
  /// <summary>
  /// Each of the eleven scalar fields pairs a value with a has-flag, and only flagged fields are
  /// counted, written and checked. A 0 that was set explicitly still goes on the wire, while an
  /// untouched 0 does not.
  /// </summary>
  [global::System.Serializable]
  public class SCBeginHeroInstanceReply : PacketDistributed {
    
    /// <summary>
    /// Each field number constant equals the number passed to the Compute and Write calls and forms
    /// the top bits of the tag that MergeFrom matches, so changing one means changing all three
    /// places.
    /// </summary>
    public const int ExpFieldNumber = 1;
    /// <summary>
    /// Has-flags start false and no code here ever clears them, so once a field is set it stays
    /// present for the life of the instance.
    /// </summary>
    private bool hasExp;
    private int Exp_ = 0;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return Exp_; }
      set { SetExp(value); }
    }

    public const int PercentFireFieldNumber = 2;
    private bool hasPercentFire;
    private int PercentFire_ = 0;
    public bool HasPercentFire {
      get { return hasPercentFire; }
    }
    public int PercentFire {
      get { return PercentFire_; }
      set { SetPercentFire(value); }
    }

    public const int PercentWaterFieldNumber = 3;
    private bool hasPercentWater;
    private int PercentWater_ = 0;
    public bool HasPercentWater {
      get { return hasPercentWater; }
    }
    public int PercentWater {
      get { return PercentWater_; }
      set { SetPercentWater(value); }
    }

    public const int PercentWoodFieldNumber = 4;
    private bool hasPercentWood;
    private int PercentWood_ = 0;
    public bool HasPercentWood {
      get { return hasPercentWood; }
    }
    public int PercentWood {
      get { return PercentWood_; }
      set { SetPercentWood(value); }
    }

    public const int PercentLightFieldNumber = 5;
    private bool hasPercentLight;
    private int PercentLight_ = 0;
    public bool HasPercentLight {
      get { return hasPercentLight; }
    }
    public int PercentLight {
      get { return PercentLight_; }
      set { SetPercentLight(value); }
    }

    public const int PercentDarkFieldNumber = 6;
    private bool hasPercentDark;
    private int PercentDark_ = 0;
    public bool HasPercentDark {
      get { return hasPercentDark; }
    }
    public int PercentDark {
      get { return PercentDark_; }
      set { SetPercentDark(value); }
    }

    public const int PercentBloodFieldNumber = 7;
    private bool hasPercentBlood;
    private int PercentBlood_ = 0;
    public bool HasPercentBlood {
      get { return hasPercentBlood; }
    }
    public int PercentBlood {
      get { return PercentBlood_; }
      set { SetPercentBlood(value); }
    }

    public const int InstanceIdFieldNumber = 8;
    private bool hasInstanceId;
    private int InstanceId_ = 0;
    public bool HasInstanceId {
      get { return hasInstanceId; }
    }
    public int InstanceId {
      get { return InstanceId_; }
      set { SetInstanceId(value); }
    }

    public const int TeamIdFieldNumber = 9;
    private bool hasTeamId;
    private int TeamId_ = 0;
    public bool HasTeamId {
      get { return hasTeamId; }
    }
    public int TeamId {
      get { return TeamId_; }
      set { SetTeamId(value); }
    }

    public const int FriendIdFieldNumber = 10;
    private bool hasFriendId;
    /// <summary>
    /// FriendId is the only 64-bit scalar, so it goes through ComputeInt64Size, WriteInt64 and
    /// ReadInt64 instead of the Int32 forms.
    /// </summary>
    private long FriendId_ = 0;
    public bool HasFriendId {
      get { return hasFriendId; }
    }
    public long FriendId {
      get { return FriendId_; }
      set { SetFriendId(value); }
    }

    public const int MonsterGroupFieldNumber = 11;
    /// <summary>
    /// This is the backing list for repeated field 11. Each element is written as its own
    /// length-prefixed entry rather than packed together.
    /// </summary>
    private pbc::PopsicleList<global::PAD.Core.Network.PBMonsterGroup> MonsterGroup_ = new pbc::PopsicleList<global::PAD.Core.Network.PBMonsterGroup>();
    /// <summary>
    /// Callers get a read-only view, so additions must go through AddMonsterGroup, which also
    /// clears the cached size.
    /// </summary>
    public scg::IList<global::PAD.Core.Network.PBMonsterGroup> MonsterGroupList {
      get { return pbc::Lists.AsReadOnly(MonsterGroup_); }
    }
    public int MonsterGroupCount {
      get { return MonsterGroup_.Count; }
    }
    /// <summary>
    /// The index must lie between 0 and MonsterGroupCount - 1; the list's own indexer deals with
    /// anything outside that range.
    /// </summary>
    public global::PAD.Core.Network.PBMonsterGroup GetMonsterGroup(int index) {
        return MonsterGroup_[index];      
    }

    /// <summary>
    /// This appends rather than replaces, so merging the same bytes twice into one instance doubles
    /// the list.
    /// </summary>
    public void AddMonsterGroup(global::PAD.Core.Network.PBMonsterGroup value) {
        MonsterGroup_.Add(value);
        memoizedSerializedSize = -1;
      } 

    public const int IsFriendFieldNumber = 12;
    private bool hasIsFriend;
    private int IsFriend_ = 0;
    public bool HasIsFriend {
      get { return hasIsFriend; }
    }
    public int IsFriend {
      get { return IsFriend_; }
      set { SetIsFriend(value); }
    }

    /// <summary>
    /// -1 means the size has not been computed. Any other value is returned by SerializedSize as
    /// is, until a setter or AddMonsterGroup resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    #region Constructors and property accessors
      public SCBeginHeroInstanceReply() {}
      
      /// <summary>
      /// All three steps are needed: without the reset, a previously cached size would be returned
      /// even though the new value's encoded length can differ.
      /// </summary>
      public void SetExp(int value) {
        hasExp = true;
        memoizedSerializedSize = -1;
        Exp_ = value;
      }

      public void SetPercentFire(int value) {
        hasPercentFire = true;
        memoizedSerializedSize = -1;
        PercentFire_ = value;
      }

      public void SetPercentWater(int value) {
        hasPercentWater = true;
        memoizedSerializedSize = -1;
        PercentWater_ = value;
      }

      public void SetPercentWood(int value) {
        hasPercentWood = true;
        memoizedSerializedSize = -1;
        PercentWood_ = value;
      }

      public void SetPercentLight(int value) {
        hasPercentLight = true;
        memoizedSerializedSize = -1;
        PercentLight_ = value;
      }

      public void SetPercentDark(int value) {
        hasPercentDark = true;
        memoizedSerializedSize = -1;
        PercentDark_ = value;
      }

      public void SetPercentBlood(int value) {
        hasPercentBlood = true;
        memoizedSerializedSize = -1;
        PercentBlood_ = value;
      }

      public void SetInstanceId(int value) {
        hasInstanceId = true;
        memoizedSerializedSize = -1;
        InstanceId_ = value;
      }

      public void SetTeamId(int value) {
        hasTeamId = true;
        memoizedSerializedSize = -1;
        TeamId_ = value;
      }

      public void SetFriendId(long value) {
        hasFriendId = true;
        memoizedSerializedSize = -1;
        FriendId_ = value;
      }

      public void SetIsFriend(int value) {
        hasIsFriend = true;
        memoizedSerializedSize = -1;
        IsFriend_ = value;
      }
    #endregion
    
    /// <summary>
    /// With only Exp set to 150, ComputeInt32Size(1, 150) gives 1 byte for tag 8 plus 2 varint
    /// bytes, so the result is 3 and that 3 is cached.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        // A cached value short-circuits the whole count; the Set methods and AddMonsterGroup put
        // it back to -1.
        if (size != -1) return size;
        
        size = 0;
        // The protocol buffers encoding sign-extends negative int32 values to 10 varint bytes, so
        // a negative field costs 11 bytes with its tag.
        if (HasExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Exp);
        }
        if (HasPercentFire) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, PercentFire);
        }
        if (HasPercentWater) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, PercentWater);
        }
        if (HasPercentWood) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, PercentWood);
        }
        if (HasPercentLight) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, PercentLight);
        }
        if (HasPercentDark) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, PercentDark);
        }
        if (HasPercentBlood) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, PercentBlood);
        }
        if (HasInstanceId) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, InstanceId);
        }
        if (HasTeamId) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, TeamId);
        }
        if (HasFriendId) {
          size += pb::CodedOutputStream.ComputeInt64Size(10, FriendId);
        }
        foreach (global::PAD.Core.Network.PBMonsterGroup element in MonsterGroupList) {
          int subsize = element.SerializedSize();
          // Each group costs its tag, a varint holding its length, and the length itself, so a
          // 5-byte group adds 1 + 1 + 5 = 7. An empty list adds nothing.
          size += pb::CodedOutputStream.ComputeTagSize(11) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
        }
        if (HasIsFriend) {
          size += pb::CodedOutputStream.ComputeInt32Size(12, IsFriend);
        }
        // Storing the total here lets WriteTo and later callers reuse it without walking the
        // fields again.
        memoizedSerializedSize = size;
        return size;
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order under the same has-flag tests that
    /// SerializedSize uses, so the bytes written equal the size reported.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // This call fills the size cache before any byte is written.
      int size = SerializedSize();
      if (HasExp) {
        output.WriteInt32(1, Exp);
      }
      if (HasPercentFire) {
        output.WriteInt32(2, PercentFire);
      }
      if (HasPercentWater) {
        output.WriteInt32(3, PercentWater);
      }
      if (HasPercentWood) {
        output.WriteInt32(4, PercentWood);
      }
      if (HasPercentLight) {
        output.WriteInt32(5, PercentLight);
      }
      if (HasPercentDark) {
        output.WriteInt32(6, PercentDark);
      }
      if (HasPercentBlood) {
        output.WriteInt32(7, PercentBlood);
      }
      if (HasInstanceId) {
        output.WriteInt32(8, InstanceId);
      }
      if (HasTeamId) {
        output.WriteInt32(9, TeamId);
      }
      if (HasFriendId) {
        output.WriteInt64(10, FriendId);
      }
      foreach (global::PAD.Core.Network.PBMonsterGroup element in MonsterGroupList) {
        // Wire type LengthDelimited makes the tag byte 90 (11 << 3 | 2), which is the case
        // MergeFrom matches for groups.
        output.WriteTag(11, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix comes from the element's own SerializedSize and must equal what
        // element.WriteTo then emits, or a reader would look for the next tag in the wrong place.
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasIsFriend) {
        output.WriteInt32(12, IsFriend);
      }
    }
    
    /// <summary>
    /// Decodes into the passed instance rather than a fresh one, so existing values remain unless
    /// the stream carries the same field. For scalars, the last occurrence in the stream wins.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if the caller passes a different PacketDistributed
      // type.
      SCBeginHeroInstanceReply _NewInstance = (SCBeginHeroInstanceReply)_base;
      while (true) {
        // Each tag is the field number shifted left by 3 and combined with the wire type, so field
        // 1 as a varint reads as 8 and field 12 reads as 96.
        uint tag = input.ReadTag();
        switch (tag) {
          // A zero tag is how the stream reports that no input is left, and it is the only exit
          // from the loop.
          case 0: {
            return _NewInstance;
          }
          // Unknown tags, including a known field number arriving with a different wire type, are
          // skipped and not kept for re-encoding.
          default: {
            input.SkipField();
            break;
          }
          // Assigning through the property calls SetExp, which marks the field present and clears
          // the cached size.
          case 8: {
            _NewInstance.Exp = input.ReadInt32();
            break;
          }
          case 16: {
            _NewInstance.PercentFire = input.ReadInt32();
            break;
          }
          case 24: {
            _NewInstance.PercentWater = input.ReadInt32();
            break;
          }
          case 32: {
            _NewInstance.PercentWood = input.ReadInt32();
            break;
          }
          case 40: {
            _NewInstance.PercentLight = input.ReadInt32();
            break;
          }
          case 48: {
            _NewInstance.PercentDark = input.ReadInt32();
            break;
          }
          case 56: {
            _NewInstance.PercentBlood = input.ReadInt32();
            break;
          }
          case 64: {
            _NewInstance.InstanceId = input.ReadInt32();
            break;
          }
          case 72: {
            _NewInstance.TeamId = input.ReadInt32();
            break;
          }
          case 80: {
            _NewInstance.FriendId = input.ReadInt64();
            break;
          }
          // Tag 90 is field 11 with wire type 2. A new group is filled from its length-limited
          // bytes and then appended.
          case 90: {
            global::PAD.Core.Network.PBMonsterGroup subBuilder =new global::PAD.Core.Network.PBMonsterGroup();
            input.ReadMessage(subBuilder);
            _NewInstance.AddMonsterGroup(subBuilder);
            break;
          }
          case 96: {
            _NewInstance.IsFriend = input.ReadInt32();
            break;
          }
        }
      }
    }
    #region Lite runtime methods
    /// <summary>
    /// Returns false if any scalar field was never set or any listed group reports itself
    /// incomplete; an empty list passes.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasExp) return false;
        if (!hasPercentFire) return false;
        if (!hasPercentWater) return false;
        if (!hasPercentWood) return false;
        if (!hasPercentLight) return false;
        if (!hasPercentDark) return false;
        if (!hasPercentBlood) return false;
        if (!hasInstanceId) return false;
        if (!hasTeamId) return false;
        if (!hasFriendId) return false;
        foreach (global::PAD.Core.Network.PBMonsterGroup element in MonsterGroupList) {
          if (!element.IsInitialized()) return false;
        }
        if (!hasIsFriend) return false;
        return true;
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
