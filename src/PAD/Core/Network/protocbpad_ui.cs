/*
 * Defines six message classes on PacketDistributed that encode and decode themselves in the
 * protocol-buffers wire format through the Google.ProtocolBuffers coded streams. Each class keeps
 * a value and a has-flag for each field, and every setter marks the flag and clears a cached byte
 * count. SerializedSize adds up the encoded length of every set field and caches it. WriteTo fills
 * that cache first and then emits fields in ascending field number, so the length prefixes before
 * nested messages come from the same computation. MergeFrom reads tags until the stream yields 0,
 * routing known tags through the setters and skipping the rest, and IsInitialized reports whether
 * the required fields are present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace PAD.Core.Network {
  #region Messages
  /// <summary>
  /// Shop entry with eight scalar or string fields and one nested PBHero at field 9. All eight
  /// non-message fields must be set for IsInitialized to pass, while the hero is checked only when
  /// HasHero is true.
  /// </summary>
  [global::System.Serializable]
  public class PBShop : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    /// <summary>
    /// A field number and its wire type together form the tag: field 1 as a varint becomes (1
    /// &lt;&lt; 3) | 0 = 8, the value MergeFrom matches.
    /// </summary>
    public const int idFieldNumber = 1;
      /// <summary>
      /// Only SetId sets this flag and nothing here clears it, so once the field is set it is part
      /// of every later size and write.
      /// </summary>
      private bool hasId;
      private long id_;
      public bool HasId {
        get { return hasId; }
      }
      public long Id {
      get { return id_; }
      set { SetId(value); }
    }
    
    /// <summary>
    /// Every setter takes the same three steps: mark the field present, invalidate the cached size
    /// so the next SerializedSize recomputes, then store the value. The property setter routes
    /// here, so values read by MergeFrom also pass through it.
    /// </summary>
    public void SetId(long value) {
      hasId = true;
      memoizedSerializedSize = -1;
      id_ = value;
    }
    
    public const int typeFieldNumber = 2;
      private bool hasType;
      private int type_;
      public bool HasType {
        get { return hasType; }
      }
      public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    
    public void SetType(int value) {
      hasType = true;
      memoizedSerializedSize = -1;
      type_ = value;
    }
    
    public const int priceFieldNumber = 3;
      private bool hasPrice;
      private int price_;
      public bool HasPrice {
        get { return hasPrice; }
      }
      public int Price {
      get { return price_; }
      set { SetPrice(value); }
    }
    
    public void SetPrice(int value) {
      hasPrice = true;
      memoizedSerializedSize = -1;
      price_ = value;
    }
    
    public const int stateFieldNumber = 4;
      private bool hasState;
      private int state_;
      public bool HasState {
        get { return hasState; }
      }
      public int State {
      get { return state_; }
      set { SetState(value); }
    }
    
    public void SetState(int value) {
      hasState = true;
      memoizedSerializedSize = -1;
      state_ = value;
    }
    
    public const int sellerNameFieldNumber = 5;
      private bool hasSellerName;
      /// <summary>
      /// Starts as an empty string, so SellerName does not read null before a set. HasSellerName
      /// stays false until SetSellerName runs, even if the value assigned is also empty.
      /// </summary>
      private string sellerName_ = string.Empty;
      public bool HasSellerName {
        get { return hasSellerName; }
      }
      public string SellerName {
      get { return sellerName_; }
      set { SetSellerName(value); }
    }
    
    public void SetSellerName(string value) {
      hasSellerName = true;
      memoizedSerializedSize = -1;
      sellerName_ = value;
    }
    
    public const int buyerNameFieldNumber = 6;
      private bool hasBuyerName;
      private string buyerName_ = string.Empty;
      public bool HasBuyerName {
        get { return hasBuyerName; }
      }
      public string BuyerName {
      get { return buyerName_; }
      set { SetBuyerName(value); }
    }
    
    public void SetBuyerName(string value) {
      hasBuyerName = true;
      memoizedSerializedSize = -1;
      buyerName_ = value;
    }
    
    public const int buyTimeFieldNumber = 7;
      private bool hasBuyTime;
      private int buyTime_;
      public bool HasBuyTime {
        get { return hasBuyTime; }
      }
      public int BuyTime {
      get { return buyTime_; }
      set { SetBuyTime(value); }
    }
    
    public void SetBuyTime(int value) {
      hasBuyTime = true;
      memoizedSerializedSize = -1;
      buyTime_ = value;
    }
    
    public const int dueTimeFieldNumber = 8;
      private bool hasDueTime;
      private int dueTime_;
      public bool HasDueTime {
        get { return hasDueTime; }
      }
      public int DueTime {
      get { return dueTime_; }
      set { SetDueTime(value); }
    }
    
    public void SetDueTime(int value) {
      hasDueTime = true;
      memoizedSerializedSize = -1;
      dueTime_ = value;
    }
    
    public const int heroFieldNumber = 9;
      private bool hasHero;
      /// <summary>
      /// Starts as an empty PBHero rather than null, which lets SerializedSize and WriteTo call
      /// into Hero even when HasHero is false.
      /// </summary>
      private PBHero hero_ = new PBHero();
      public bool HasHero {
        get { return hasHero; }
      }
      public PBHero Hero {
      get { return hero_; }
      set { SetHero(value); }
    }
    
    /// <summary>
    /// Keeps the caller's PBHero instance itself, and PBHero is a class, so this message and the
    /// caller share one object.
    /// </summary>
    public void SetHero(PBHero value) {
      hasHero = true;
      memoizedSerializedSize = -1;
      hero_ = value;
    }
    #endregion
    
    /// <summary>
    /// -1 means not yet computed. Each setter resets the cache. A change inside the hero after
    /// the size was taken is not seen, so the length a parent writes would not match the bytes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached count when there is one; otherwise it sums, for each set field, the tag
    /// byte plus the encoded value. Example: Id = 300 at field 1 costs one tag byte plus a two-byte
    /// varint, 3 bytes, and SellerName "abc" costs tag 1 + length 1 + 3 bytes = 5.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Id);
      }
      if (HasType) {
        // Int32 fields follow the same varint rule, except that a negative int32 is sign-extended
        // and always takes 10 bytes.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasPrice) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Price);
      }
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, State);
      }
      if (HasSellerName) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(5, SellerName);
      }
      if (HasBuyerName) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(6, BuyerName);
      }
      if (HasBuyTime) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, BuyTime);
      }
      if (HasDueTime) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, DueTime);
      }
        // The hero is counted whether or not HasHero is set, matching WriteTo, which always writes
        // it. A PBHero whose own size is 0 still costs 1 tag byte + 1 length byte = 2 bytes.
        int msgSize = Hero.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(9) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Calls SerializedSize first so that the count for this message, and through it the count for
    /// the hero, is computed before any bytes go out. Each field is then written only if its
    /// has-flag is set.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt64(1, Id);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasPrice) {
        output.WriteInt32(3, Price);
      }
      if (HasState) {
        output.WriteInt32(4, State);
      }
      if (HasSellerName) {
        output.WriteString(5, SellerName);
      }
      if (HasBuyerName) {
        output.WriteString(6, BuyerName);
      }
      if (HasBuyTime) {
        output.WriteInt32(7, BuyTime);
      }
      if (HasDueTime) {
        output.WriteInt32(8, DueTime);
      }
        // Writes tag 9 as length-delimited (74 on the wire), then the hero's byte count, then its
        // body. That count must equal the bytes Hero.WriteTo emits, or a reader will misparse the
        // rest of the stream.
        output.WriteTag(9, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Hero.SerializedSize());
        Hero.WriteTo(output);
    }
    
    /// <summary>
    /// Reads fields into the instance passed as _base and returns that same instance; _base must be
    /// a PBShop or the cast throws InvalidCastException. Scalar and string fields overwrite earlier
    /// values, so a tag seen twice keeps the last value. Each field read also gets its has-flag
    /// set, because it is stored through a setter.
    /// </summary>
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      PBShop result = (PBShop) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // A tag of 0 means the stream has no more fields, and this is the only exit from the
          // loop.
          case 0: {
            return result;
          }
          default: {
            // Unknown tags are skipped, including a known field number that arrives with a
            // different wire type, so input carrying extra fields still parses.
            input.SkipField();
            break;
          }
          case 8: {
            result.Id = input.ReadInt64();
            break;
          }
          case 16: {
            result.Type = input.ReadInt32();
            break;
          }
          case 24: {
            result.Price = input.ReadInt32();
            break;
          }
          case 32: {
            result.State = input.ReadInt32();
            break;
          }
          // 42 is field 5 with wire type 2 (length-delimited): (5 << 3) | 2.
          case 42: {
            result.SellerName = input.ReadString();
            break;
          }
          case 50: {
            result.BuyerName = input.ReadString();
            break;
          }
          case 56: {
            result.BuyTime = input.ReadInt32();
            break;
          }
          case 64: {
            result.DueTime = input.ReadInt32();
            break;
          }
          // The hero is replaced by a fresh PBHero read from the length-delimited bytes rather
          // than merged into the existing one, so when two field-9 records arrive only the second
          // remains.
          case 74: {
            PBHero subMessage = new PBHero();
            input.ReadMessage(subMessage);
            result.Hero = subMessage;
            break;
          }
        } // switch
      } // while
    }
    
    /// <summary>
    /// Checks presence, not values: a field explicitly set to 0 or to an empty string counts as
    /// present. WriteTo does not consult this check, so an incomplete message can still be written.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasId) return false;
      if (!hasType) return false;
      if (!hasPrice) return false;
      if (!hasState) return false;
      if (!hasSellerName) return false;
      if (!hasBuyerName) return false;
      if (!hasBuyTime) return false;
      if (!hasDueTime) return false;
      if (HasHero) {
        if (!Hero.IsInitialized()) return false;
      }
      return true;
    }
    
  }
  
  /// <summary>
  /// Three required int32 fields numbered 1 to 3 with no nested or repeated data. Example: Id 5, Cd
  /// 0 and Time 200 give (1+1) + (1+1) + (1+2) = 7 bytes.
  /// </summary>
  [global::System.Serializable]
  public class PBStorehouseInfo : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    public const int idFieldNumber = 1;
      private bool hasId;
      private int id_;
      public bool HasId {
        get { return hasId; }
      }
      public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    
    public void SetId(int value) {
      hasId = true;
      memoizedSerializedSize = -1;
      id_ = value;
    }
    
    public const int cdFieldNumber = 2;
      private bool hasCd;
      private int cd_;
      public bool HasCd {
        get { return hasCd; }
      }
      public int Cd {
      get { return cd_; }
      set { SetCd(value); }
    }
    
    public void SetCd(int value) {
      hasCd = true;
      memoizedSerializedSize = -1;
      cd_ = value;
    }
    
    public const int timeFieldNumber = 3;
      private bool hasTime;
      private int time_;
      public bool HasTime {
        get { return hasTime; }
      }
      public int Time {
      get { return time_; }
      set { SetTime(value); }
    }
    
    public void SetTime(int value) {
      hasTime = true;
      memoizedSerializedSize = -1;
      time_ = value;
    }
    #endregion
    
    /// <summary>
    /// -1 marks the count as stale. With only scalar fields, the setters are the only way the size
    /// can change, so the cached count stays exact.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasCd) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Cd);
      }
      if (HasTime) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Unset fields are left out entirely, so a receiver's IsInitialized fails for a message
    /// written with any of them missing.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasCd) {
        output.WriteInt32(2, Cd);
      }
      if (HasTime) {
        output.WriteInt32(3, Time);
      }
    }
    
    /// <summary>
    /// Reads into the PBStorehouseInfo passed in and returns it. Tags 8, 16 and 24 are fields 1, 2
    /// and 3 encoded as varints.
    /// </summary>
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      PBStorehouseInfo result = (PBStorehouseInfo) _base;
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
            result.Id = input.ReadInt32();
            break;
          }
          case 16: {
            result.Cd = input.ReadInt32();
            break;
          }
          case 24: {
            result.Time = input.ReadInt32();
            break;
          }
        } // switch
      } // while
    }
    
    public override bool IsInitialized() {
      if (!hasId) return false;
      if (!hasCd) return false;
      if (!hasTime) return false;
      return true;
    }
    
  }
  
  /// <summary>
  /// Two required int32 fields, InstanceId and Times. Its field numbers, tags and checks match
  /// PBSweepInstanceInfo, so bytes written by one parse into the other.
  /// </summary>
  [global::System.Serializable]
  public class PBSweepEventInfo : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    public const int InstanceIdFieldNumber = 1;
      private bool hasInstanceId;
      private int InstanceId_;
      public bool HasInstanceId {
        get { return hasInstanceId; }
      }
      public int InstanceId {
      get { return InstanceId_; }
      set { SetInstanceId(value); }
    }
    
    public void SetInstanceId(int value) {
      hasInstanceId = true;
      memoizedSerializedSize = -1;
      InstanceId_ = value;
    }
    
    public const int TimesFieldNumber = 2;
      private bool hasTimes;
      private int Times_;
      public bool HasTimes {
        get { return hasTimes; }
      }
      public int Times {
      get { return Times_; }
      set { SetTimes(value); }
    }
    
    public void SetTimes(int value) {
      hasTimes = true;
      memoizedSerializedSize = -1;
      Times_ = value;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasInstanceId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, InstanceId);
      }
      if (HasTimes) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasInstanceId) {
        output.WriteInt32(1, InstanceId);
      }
      if (HasTimes) {
        output.WriteInt32(2, Times);
      }
    }
    
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      PBSweepEventInfo result = (PBSweepEventInfo) _base;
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
            result.InstanceId = input.ReadInt32();
            break;
          }
          case 16: {
            result.Times = input.ReadInt32();
            break;
          }
        } // switch
      } // while
    }
    
    /// <summary>
    /// Both fields are required. A message read from bytes lacking either one still comes back from
    /// MergeFrom, and the gap shows only here.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasInstanceId) return false;
      if (!hasTimes) return false;
      return true;
    }
    
  }
  
  /// <summary>
  /// Has the same two required int32 fields and the same wire layout as PBSweepEventInfo.
  /// </summary>
  [global::System.Serializable]
  public class PBSweepInstanceInfo : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    public const int InstanceIdFieldNumber = 1;
      private bool hasInstanceId;
      private int InstanceId_;
      public bool HasInstanceId {
        get { return hasInstanceId; }
      }
      public int InstanceId {
      get { return InstanceId_; }
      set { SetInstanceId(value); }
    }
    
    public void SetInstanceId(int value) {
      hasInstanceId = true;
      memoizedSerializedSize = -1;
      InstanceId_ = value;
    }
    
    public const int TimesFieldNumber = 2;
      private bool hasTimes;
      private int Times_;
      public bool HasTimes {
        get { return hasTimes; }
      }
      public int Times {
      get { return Times_; }
      set { SetTimes(value); }
    }
    
    public void SetTimes(int value) {
      hasTimes = true;
      memoizedSerializedSize = -1;
      Times_ = value;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasInstanceId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, InstanceId);
      }
      if (HasTimes) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasInstanceId) {
        output.WriteInt32(1, InstanceId);
      }
      if (HasTimes) {
        output.WriteInt32(2, Times);
      }
    }
    
    /// <summary>
    /// If tag 16 appears more than once, Times keeps the last value, because SetTimes overwrites.
    /// </summary>
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      PBSweepInstanceInfo result = (PBSweepInstanceInfo) _base;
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
            result.InstanceId = input.ReadInt32();
            break;
          }
          case 16: {
            result.Times = input.ReadInt32();
            break;
          }
        } // switch
      } // while
    }
    
    public override bool IsInitialized() {
      if (!hasInstanceId) return false;
      if (!hasTimes) return false;
      return true;
    }
    
  }
  
  /// <summary>
  /// Team id plus an unbounded list of int64 hero ids at field 2, written with one tag per id. Only
  /// TeamId is required, so an empty id list is valid.
  /// </summary>
  [global::System.Serializable]
  public class PBTeam : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    public const int TeamIdFieldNumber = 1;
      private bool hasTeamId;
      private int TeamId_;
      public bool HasTeamId {
        get { return hasTeamId; }
      }
      public int TeamId {
      get { return TeamId_; }
      set { SetTeamId(value); }
    }
    
    public void SetTeamId(int value) {
      hasTeamId = true;
      memoizedSerializedSize = -1;
      TeamId_ = value;
    }
    
    public const int HeroIdFieldNumber = 2;
    /// <summary>
    /// Grows only through AddHeroId, and callers get a read-only view through HeroIdList. No code
    /// here removes or reorders ids, so insertion order is wire order.
    /// </summary>
    private pbc::PopsicleList<long> HeroId_ = new pbc::PopsicleList<long>();
    public scg::IList<long> HeroIdList {
      get { return pbc::Lists.AsReadOnly(HeroId_); }
    }
    public int HeroIdCount {
      get { return HeroId_.Count; }
    }
    /// <summary>
    /// The index must be in 0 to HeroIdCount - 1; the list's indexer throws otherwise.
    /// </summary>
    public long GetHeroId(int index) {
      return HeroId_[index];
    }
    /// <summary>
    /// Duplicates are kept: an id added twice is written twice.
    /// </summary>
    public void AddHeroId(long value) {
      HeroId_.Add(value); 
      memoizedSerializedSize = -1;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        if (HasTeamId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, TeamId);
        }
        {
          // Sums only the varint bodies of the ids. A negative id takes 10 bytes, and ids 5 and
          // 300 give 1 + 2 = 3.
          int dataSize = 0;
        foreach (long element in HeroIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
      }
      // Adds the tag bytes. Field 2 with wire type 0 encodes as tag 16, which fits in one byte, so
      // each id costs exactly one more. For ids 5 and 300 the list comes to 3 + 2 = 5 bytes.
      size += 1 * HeroId_.Count;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTeamId) {
        output.WriteInt32(1, TeamId);
      }
      // An empty list writes nothing, matching the zero bytes SerializedSize counted for it.
      if (HeroId_.Count > 0) {
      foreach (long element in HeroIdList) {
          output.WriteInt64(2, element);
        }
      }
    }
    
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      PBTeam result = (PBTeam) _base;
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
            result.TeamId = input.ReadInt32();
            break;
          }
          // Each tag 16 appends one id, so ids accumulate across the stream and after any ids
          // already in the instance passed as _base. Only the one-tag-per-id form is read: a
          // packed block would arrive as tag 18 and go to SkipField.
          case 16: {
            result.AddHeroId(input.ReadInt64());
            break;
          }
        } // switch
      } // while
    }
    
    /// <summary>
    /// Hero id entries are not checked; only TeamId must be present.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasTeamId) return false;
      return true;
    }
    
  }
  
  /// <summary>
  /// Rank entry with four required scalar or string fields and a list of nested PBHero messages at
  /// field 5, each written as its own length-delimited record.
  /// </summary>
  [global::System.Serializable]
  public class PBTeamRank : PacketDistributed {
    #region Extensions
    #endregion
    
    #region Nested types
    #endregion
    
    #region Properties
    public const int idFieldNumber = 1;
      private bool hasId;
      private long id_;
      public bool HasId {
        get { return hasId; }
      }
      public long Id {
      get { return id_; }
      set { SetId(value); }
    }
    
    public void SetId(long value) {
      hasId = true;
      memoizedSerializedSize = -1;
      id_ = value;
    }
    
    public const int nameFieldNumber = 2;
      private bool hasName;
      private string name_ = string.Empty;
      public bool HasName {
        get { return hasName; }
      }
      public string Name {
      get { return name_; }
      set { SetName(value); }
    }
    
    public void SetName(string value) {
      hasName = true;
      memoizedSerializedSize = -1;
      name_ = value;
    }
    
    public const int levelFieldNumber = 3;
      private bool hasLevel;
      private int level_;
      public bool HasLevel {
        get { return hasLevel; }
      }
      public int Level {
      get { return level_; }
      set { SetLevel(value); }
    }
    
    public void SetLevel(int value) {
      hasLevel = true;
      memoizedSerializedSize = -1;
      level_ = value;
    }
    
    public const int fightCapacityFieldNumber = 4;
      private bool hasFightCapacity;
      private int fightCapacity_;
      public bool HasFightCapacity {
        get { return hasFightCapacity; }
      }
      public int FightCapacity {
      get { return fightCapacity_; }
      set { SetFightCapacity(value); }
    }
    
    public void SetFightCapacity(int value) {
      hasFightCapacity = true;
      memoizedSerializedSize = -1;
      fightCapacity_ = value;
    }
    
    public const int heroFieldNumber = 5;
    /// <summary>
    /// Grows only through AddHero, and list order is wire order. The cached size is cleared on each
    /// add, but not when a hero already in the list changes.
    /// </summary>
    private pbc::PopsicleList<global::PAD.Core.Network.PBHero> hero_ = new pbc::PopsicleList<global::PAD.Core.Network.PBHero>();
    public scg::IList<global::PAD.Core.Network.PBHero> heroList {
      get { return pbc::Lists.AsReadOnly(hero_); }
    }
    public int heroCount {
      get { return hero_.Count; }
    }
    public global::PAD.Core.Network.PBHero GetHero(int index) {
      return hero_[index];
    }
    public void AddHero(global::PAD.Core.Network.PBHero value) {
      hero_.Add(value); 
      memoizedSerializedSize = -1;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Id);
      }
      if (HasName) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (HasLevel) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (HasFightCapacity) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, FightCapacity);
      }
        // Each hero costs its tag byte, a varint holding its length, and its body: a hero of 130
        // bytes adds 1 + 2 + 130 = 133.
        foreach (global::PAD.Core.Network.PBHero element in heroList) {
          int msgSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt64(1, Id);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
      if (HasLevel) {
        output.WriteInt32(3, Level);
      }
      if (HasFightCapacity) {
        output.WriteInt32(4, FightCapacity);
      }
        // The length prefix before each hero comes from that hero's SerializedSize, which must
        // agree with what its WriteTo emits.
        foreach (global::PAD.Core.Network.PBHero element in heroList) {
          output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
    }
    
    public override global::PAD.Core.Network.PacketDistributed MergeFrom(pb::CodedInputStream input, global::PAD.Core.Network.PacketDistributed _base) {
      PBTeamRank result = (PBTeamRank) _base;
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
            result.Id = input.ReadInt64();
            break;
          }
          case 18: {
            result.Name = input.ReadString();
            break;
          }
          case 24: {
            result.Level = input.ReadInt32();
            break;
          }
          case 32: {
            result.FightCapacity = input.ReadInt32();
            break;
          }
          // Each tag 42 (field 5, length-delimited) adds a new PBHero after those already present,
          // so merging into a non-empty instance appends rather than replaces.
          case 42: {
            PBHero subMessage = new PBHero();
            input.ReadMessage(subMessage);
            result.AddHero(subMessage);
            break;
          }
        } // switch
      } // while
    }
    
    /// <summary>
    /// Fails if any required scalar is missing or any hero in the list fails its own check; an
    /// empty list passes.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasId) return false;
      if (!hasName) return false;
      if (!hasLevel) return false;
      if (!hasFightCapacity) return false;
        foreach (global::PAD.Core.Network.PBHero items in heroList) {
          if (!items.IsInitialized()) return false;
        }
      return true;
    }
    
  }
  #endregion
}
