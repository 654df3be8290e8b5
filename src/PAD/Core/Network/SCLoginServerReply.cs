/*
 * Holds a server reply message with 22 fields, covering player, heroes, teams, friends, lottery
 * and other state, and converts it to and from the protocol buffer wire format. Setters and Add
 * methods store a value, mark singular fields as present and reset the cached size. SerializedSize
 * walks the fields in field-number order to compute and cache the byte count, and WriteTo emits
 * the same fields in the same order, so the two must change together. MergeFrom reads tags from a
 * stream into a passed-in instance. IsInitialized checks that the required scalar fields are set
 * and that every set or listed sub-message is itself complete.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace PAD.Core.Network {
  /// <summary>
  /// Each FieldNumber constant must match the number used in SerializedSize, in WriteTo and in the
  /// tag values in MergeFrom, which mostly repeat it as a literal. Renumbering a field means
  /// editing all four places.
  /// </summary>
  [global::System.Serializable]
  public class SCLoginServerReply : PacketDistributed {
    public SCLoginServerReply() {}
    public const int ResultJsonFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a string explicitly set to empty still counts
    /// as present and is written. A field left at its default is not written.
    /// </summary>
    private bool hasResultJson;
    private string ResultJson_ = "";
    public bool HasResultJson {
      get { return hasResultJson; }
    }
    public string ResultJson {
      get { return ResultJson_; }
      set { SetResultJson(value); }
    }
    /// <summary>
    /// Every setter follows the same three steps: mark the field present, drop the cached size so
    /// the next SerializedSize recomputes it, then store the value.
    /// </summary>
    public void SetResultJson(string value) {
      hasResultJson = true;
      memoizedSerializedSize = -1;
      ResultJson_ = value;
    }

    public const int PlayerFieldNumber = 2;
    private bool hasPlayer;
    /// <summary>
    /// Starts as a fresh empty instance, so the getter returns an object even before SetPlayer.
    /// SerializedSize and WriteTo include this field whether or not HasPlayer is true.
    /// </summary>
    private PBPlayer Player_ = new PBPlayer();
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public PBPlayer Player {
      get { return Player_; }
      set { SetPlayer(value); }
    }
    public void SetPlayer(PBPlayer value) {
      hasPlayer = true;
      memoizedSerializedSize = -1;
      Player_ = value;
    }

    public const int HeroFieldNumber = 3;
    /// <summary>
    /// Repeated fields have no presence flag; an empty list is simply not written. HeroList hands
    /// out a read-only view, so AddHero is the only way to grow the list here, and it also resets
    /// the cached size.
    /// </summary>
    private pbc::PopsicleList<PBHero> Hero_ = new pbc::PopsicleList<PBHero>();
    public scg::IList<PBHero> HeroList {
      get { return pbc::Lists.AsReadOnly(Hero_); }
    }
    public int HeroCount {
      get { return Hero_.Count; }
    }
    public PBHero GetHero(int index) {
      return Hero_[index];
    }
    /// <summary>
    /// Appends without checking for duplicates; the same hero added twice is written twice.
    /// </summary>
    public void AddHero(PBHero value) {
      Hero_.Add(value);
      memoizedSerializedSize = -1;
    }

    public const int TeamFieldNumber = 4;
    private pbc::PopsicleList<PBTeam> Team_ = new pbc::PopsicleList<PBTeam>();
    public scg::IList<PBTeam> TeamList {
      get { return pbc::Lists.AsReadOnly(Team_); }
    }
    public int TeamCount {
      get { return Team_.Count; }
    }
    public PBTeam GetTeam(int index) {
      return Team_[index];
    }
    public void AddTeam(PBTeam value) {
      Team_.Add(value);
      memoizedSerializedSize = -1;
    }

    public const int ProcessFieldNumber = 5;
    private bool hasProcess;
    /// <summary>
    /// Process is required: IsInitialized returns false until SetProcess has been called, even when
    /// it is set to zero.
    /// </summary>
    private int Process_;
    public bool HasProcess {
      get { return hasProcess; }
    }
    public int Process {
      get { return Process_; }
      set { SetProcess(value); }
    }
    public void SetProcess(int value) {
      hasProcess = true;
      memoizedSerializedSize = -1;
      Process_ = value;
    }

    public const int MissionFlagFieldNumber = 6;
    private bool hasMissionFlag;
    /// <summary>
    /// Defaults to the empty byte string. The field must still be set explicitly to pass
    /// IsInitialized.
    /// </summary>
    private pb::ByteString MissionFlag_ = pb::ByteString.Empty;
    public bool HasMissionFlag {
      get { return hasMissionFlag; }
    }
    public pb::ByteString MissionFlag {
      get { return MissionFlag_; }
      set { SetMissionFlag(value); }
    }
    public void SetMissionFlag(pb::ByteString value) {
      hasMissionFlag = true;
      memoizedSerializedSize = -1;
      MissionFlag_ = value;
    }

    public const int FriendFieldNumber = 7;
    /// <summary>
    /// Friend, FriendRequest and BingdingFriendRequest hold the same PBFriend type but are kept
    /// apart by field numbers 7, 8 and 17.
    /// </summary>
    private pbc::PopsicleList<PBFriend> Friend_ = new pbc::PopsicleList<PBFriend>();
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

    public const int FriendRequestFieldNumber = 8;
    private pbc::PopsicleList<PBFriend> FriendRequest_ = new pbc::PopsicleList<PBFriend>();
    public scg::IList<PBFriend> FriendRequestList {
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

    public const int NewFriendCountFieldNumber = 9;
    private bool hasNewFriendCount;
    private int NewFriendCount_;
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

    public const int ServerTimeFieldNumber = 10;
    private bool hasServerTime;
    private string ServerTime_ = "";
    public bool HasServerTime {
      get { return hasServerTime; }
    }
    public string ServerTime {
      get { return ServerTime_; }
      set { SetServerTime(value); }
    }
    public void SetServerTime(string value) {
      hasServerTime = true;
      memoizedSerializedSize = -1;
      ServerTime_ = value;
    }

    public const int LotteryInfoFieldNumber = 11;
    private bool hasLotteryInfo;
    /// <summary>
    /// Like Player, this default instance is serialized even when HasLotteryInfo is false.
    /// </summary>
    private PBLotteryInfo LotteryInfo_ = new PBLotteryInfo();
    public bool HasLotteryInfo {
      get { return hasLotteryInfo; }
    }
    public PBLotteryInfo LotteryInfo {
      get { return LotteryInfo_; }
      set { SetLotteryInfo(value); }
    }
    public void SetLotteryInfo(PBLotteryInfo value) {
      hasLotteryInfo = true;
      memoizedSerializedSize = -1;
      LotteryInfo_ = value;
    }

    public const int ActiveInfoFieldNumber = 12;
    private pbc::PopsicleList<PBActiveInfo> ActiveInfo_ = new pbc::PopsicleList<PBActiveInfo>();
    public scg::IList<PBActiveInfo> ActiveInfoList {
      get { return pbc::Lists.AsReadOnly(ActiveInfo_); }
    }
    public int ActiveInfoCount {
      get { return ActiveInfo_.Count; }
    }
    public PBActiveInfo GetActiveInfo(int index) {
      return ActiveInfo_[index];
    }
    public void AddActiveInfo(PBActiveInfo value) {
      ActiveInfo_.Add(value);
      memoizedSerializedSize = -1;
    }

    public const int NotifyInfoFieldNumber = 13;
    private bool hasNotifyInfo;
    private string NotifyInfo_ = "";
    public bool HasNotifyInfo {
      get { return hasNotifyInfo; }
    }
    public string NotifyInfo {
      get { return NotifyInfo_; }
      set { SetNotifyInfo(value); }
    }
    public void SetNotifyInfo(string value) {
      hasNotifyInfo = true;
      memoizedSerializedSize = -1;
      NotifyInfo_ = value;
    }

    public const int heroDungeonIdFieldNumber = 14;
    /// <summary>
    /// Repeated int32 values are written one tag per value, not packed, so each element costs its
    /// tag byte plus its varint.
    /// </summary>
    private pbc::PopsicleList<int> heroDungeonId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> heroDungeonIdList {
      get { return pbc::Lists.AsReadOnly(heroDungeonId_); }
    }
    public int heroDungeonIdCount {
      get { return heroDungeonId_.Count; }
    }
    public int GetHeroDungeonId(int index) {
      return heroDungeonId_[index];
    }
    public void AddHeroDungeonId(int value) {
      heroDungeonId_.Add(value);
      memoizedSerializedSize = -1;
    }

    public const int deviceTokenFieldNumber = 15;
    private bool hasDeviceToken;
    private int deviceToken_;
    public bool HasDeviceToken {
      get { return hasDeviceToken; }
    }
    public int DeviceToken {
      get { return deviceToken_; }
      set { SetDeviceToken(value); }
    }
    public void SetDeviceToken(int value) {
      hasDeviceToken = true;
      memoizedSerializedSize = -1;
      deviceToken_ = value;
    }

    public const int priceStoneIdFieldNumber = 16;
    private pbc::PopsicleList<int> priceStoneId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> priceStoneIdList {
      get { return pbc::Lists.AsReadOnly(priceStoneId_); }
    }
    public int priceStoneIdCount {
      get { return priceStoneId_.Count; }
    }
    public int GetPriceStoneId(int index) {
      return priceStoneId_[index];
    }
    public void AddPriceStoneId(int value) {
      priceStoneId_.Add(value);
      memoizedSerializedSize = -1;
    }

    public const int BingdingFriendRequestFieldNumber = 17;
    private pbc::PopsicleList<PBFriend> BingdingFriendRequest_ = new pbc::PopsicleList<PBFriend>();
    public scg::IList<PBFriend> BingdingFriendRequestList {
      get { return pbc::Lists.AsReadOnly(BingdingFriendRequest_); }
    }
    public int BingdingFriendRequestCount {
      get { return BingdingFriendRequest_.Count; }
    }
    public PBFriend GetBingdingFriendRequest(int index) {
      return BingdingFriendRequest_[index];
    }
    public void AddBingdingFriendRequest(PBFriend value) {
      BingdingFriendRequest_.Add(value);
      memoizedSerializedSize = -1;
    }

    public const int moduleStatusReplyFieldNumber = 18;
    private bool hasModuleStatusReply;
    /// <summary>
    /// Also always serialized. IsInitialized checks it only once SetModuleStatusReply has marked it
    /// present.
    /// </summary>
    private SCModuleStatusReply moduleStatusReply_ = new SCModuleStatusReply();
    public bool HasModuleStatusReply {
      get { return hasModuleStatusReply; }
    }
    public SCModuleStatusReply ModuleStatusReply {
      get { return moduleStatusReply_; }
      set { SetModuleStatusReply(value); }
    }
    public void SetModuleStatusReply(SCModuleStatusReply value) {
      hasModuleStatusReply = true;
      memoizedSerializedSize = -1;
      moduleStatusReply_ = value;
    }

    public const int treeMoneyFieldNumber = 19;
    private bool hasTreeMoney;
    private int treeMoney_;
    public bool HasTreeMoney {
      get { return hasTreeMoney; }
    }
    public int TreeMoney {
      get { return treeMoney_; }
      set { SetTreeMoney(value); }
    }
    public void SetTreeMoney(int value) {
      hasTreeMoney = true;
      memoizedSerializedSize = -1;
      treeMoney_ = value;
    }

    public const int vipFieldNumber = 20;
    private bool hasVip;
    private SCVipSignReply vip_ = new SCVipSignReply();
    public bool HasVip {
      get { return hasVip; }
    }
    public SCVipSignReply Vip {
      get { return vip_; }
      set { SetVip(value); }
    }
    public void SetVip(SCVipSignReply value) {
      hasVip = true;
      memoizedSerializedSize = -1;
      vip_ = value;
    }

    public const int vipGiftFieldNumber = 21;
    /// <summary>
    /// vipGift uses field 21, whose tag needs two bytes. SerializedSize counts that with the factor
    /// 2.
    /// </summary>
    private pbc::PopsicleList<int> vipGift_ = new pbc::PopsicleList<int>();
    public scg::IList<int> vipGiftList {
      get { return pbc::Lists.AsReadOnly(vipGift_); }
    }
    public int vipGiftCount {
      get { return vipGift_.Count; }
    }
    public int GetVipGift(int index) {
      return vipGift_[index];
    }
    public void AddVipGift(int value) {
      vipGift_.Add(value);
      memoizedSerializedSize = -1;
    }

    public const int BuyPowerNumberFieldNumber = 22;
    private bool hasBuyPowerNumber;
    private int BuyPowerNumber_;
    public bool HasBuyPowerNumber {
      get { return hasBuyPowerNumber; }
    }
    public int BuyPowerNumber {
      get { return BuyPowerNumber_; }
      set { SetBuyPowerNumber(value); }
    }
    public void SetBuyPowerNumber(int value) {
      hasBuyPowerNumber = true;
      memoizedSerializedSize = -1;
      BuyPowerNumber_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed yet, since any real size is zero or more. The first
    /// result is kept and returned on later calls without recomputing, until a setter or Add
    /// method resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one exists. Otherwise it adds up each field's tag, length
    /// prefix and body. A sub-message fetched through a getter and changed in place does not reset
    /// this cache; call the setter again so the cache is reset.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResultJson) {
        // ComputeStringSize covers the tag, the length varint and the UTF-8 bytes together.
        size += pb::CodedOutputStream.ComputeStringSize(1, ResultJson);
      }
      {
        // Counted without checking HasPlayer, to match WriteTo. Example: a 130-byte body costs 1
        // tag byte, 2 length bytes (130 is at least 128) and 130 bytes, 133 in all.
        int msgSize = Player.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      foreach (PBHero element in HeroList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      foreach (PBTeam element in TeamList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      if (HasProcess) {
        // Covers the tag plus the varint of the value. A negative int32 takes ten bytes as a
        // varint.
        size += pb::CodedOutputStream.ComputeInt32Size(5, Process);
      }
      if (HasMissionFlag) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, MissionFlag);
      }
      foreach (PBFriend element in FriendList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(7) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      foreach (PBFriend element in FriendRequestList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(8) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      if (HasNewFriendCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, NewFriendCount);
      }
      if (HasServerTime) {
        size += pb::CodedOutputStream.ComputeStringSize(10, ServerTime);
      }
      {
        int msgSize = LotteryInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(11) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      foreach (PBActiveInfo element in ActiveInfoList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(12) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      if (HasNotifyInfo) {
        size += pb::CodedOutputStream.ComputeStringSize(13, NotifyInfo);
      }
      {
        // Worked example for values {5, 300}: 5 takes 1 byte and 300 takes 2, so dataSize is 3.
        // Field 14 shifted left by three bits is 112, under 128, so each tag is one byte. Two
        // values give 3 + 2 = 5 bytes.
        int dataSize = 0;
        foreach (int element in heroDungeonIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heroDungeonId_.Count;
      }
      if (HasDeviceToken) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, DeviceToken);
      }
      {
        int dataSize = 0;
        foreach (int element in priceStoneIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Field 16 shifted left by three bits is 128, which no longer fits in one varint byte, so
        // each tag here costs two bytes.
        size += 2 * priceStoneId_.Count;
      }
      foreach (PBFriend element in BingdingFriendRequestList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(17) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      {
        int msgSize = ModuleStatusReply.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(18) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasTreeMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, TreeMoney);
      }
      {
        int msgSize = Vip.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(20) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int dataSize = 0;
        foreach (int element in vipGiftList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * vipGift_.Count;
      }
      if (HasBuyPowerNumber) {
        size += pb::CodedOutputStream.ComputeInt32Size(22, BuyPowerNumber);
      }
      // The cache is filled only here and cleared only by setters and Add methods.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Every length-delimited sub-message is
    /// preceded by its tag and its own SerializedSize, so any sub-message size must equal the bytes
    /// its WriteTo produces.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResultJson) {
        output.WriteString(1, ResultJson);
      }
      // Tag, then length, then body: a reader uses the length to know where the nested message
      // ends.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Player.SerializedSize());
      Player.WriteTo(output);
      foreach (PBHero element in HeroList) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (PBTeam element in TeamList) {
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasProcess) {
        output.WriteInt32(5, Process);
      }
      if (HasMissionFlag) {
        output.WriteBytes(6, MissionFlag);
      }
      foreach (PBFriend element in FriendList) {
        output.WriteTag(7, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (PBFriend element in FriendRequestList) {
        output.WriteTag(8, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasNewFriendCount) {
        output.WriteInt32(9, NewFriendCount);
      }
      if (HasServerTime) {
        output.WriteString(10, ServerTime);
      }
      output.WriteTag(11, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) LotteryInfo.SerializedSize());
      LotteryInfo.WriteTo(output);
      foreach (PBActiveInfo element in ActiveInfoList) {
        output.WriteTag(12, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasNotifyInfo) {
        output.WriteString(13, NotifyInfo);
      }
      // Each value gets its own tag through WriteInt32(fieldNumber, value), which agrees with the
      // per-element tag bytes counted in SerializedSize.
      if (heroDungeonId_.Count > 0) {
        foreach (int element in heroDungeonIdList) {
          output.WriteInt32(heroDungeonIdFieldNumber, element);
        }
      }
      if (HasDeviceToken) {
        output.WriteInt32(15, DeviceToken);
      }
      if (priceStoneId_.Count > 0) {
        foreach (int element in priceStoneIdList) {
          output.WriteInt32(priceStoneIdFieldNumber, element);
        }
      }
      foreach (PBFriend element in BingdingFriendRequestList) {
        output.WriteTag(17, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      // Written unconditionally, as are Player, LotteryInfo and Vip. Their default instances
      // therefore appear on the wire even when never set.
      output.WriteTag(18, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) ModuleStatusReply.SerializedSize());
      ModuleStatusReply.WriteTo(output);
      if (HasTreeMoney) {
        output.WriteInt32(19, TreeMoney);
      }
      output.WriteTag(20, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Vip.SerializedSize());
      Vip.WriteTo(output);
      if (vipGift_.Count > 0) {
        foreach (int element in vipGiftList) {
          output.WriteInt32(vipGiftFieldNumber, element);
        }
      }
      if (HasBuyPowerNumber) {
        output.WriteInt32(22, BuyPowerNumber);
      }
    }

    /// <summary>
    /// Fills base_, not this instance, and returns it. base_ must be an SCLoginServerReply or the
    /// cast throws InvalidCastException. Repeated fields are appended to, so merging into a
    /// non-empty instance keeps the old elements.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed base_) {
      SCLoginServerReply other = (SCLoginServerReply)base_;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // The library's ReadTag returns 0 at the end of input, which ends the loop.
          case 0:
            return other;
          // Unknown tags are skipped and dropped. The position of default in the switch makes no
          // difference, since C# always tries the specific labels first.
          default: {
            input.SkipField();
            break;
          }
          // Each tag is the field number shifted left three bits, OR'd with the wire type: 1 << 3
          // | 2 (length-delimited) gives 10.
          case 10: {
            other.ResultJson = input.ReadString();
            break;
          }
          case 18: {
            PBPlayer subBuilder = new PBPlayer();
            input.ReadMessage(subBuilder);
            // Replaces any earlier Player instead of merging into it; a second occurrence in the
            // stream wins.
            other.Player = subBuilder;
            break;
          }
          case 26: {
            PBHero subBuilder = new PBHero();
            input.ReadMessage(subBuilder);
            other.AddHero(subBuilder);
            break;
          }
          case 34: {
            PBTeam subBuilder = new PBTeam();
            input.ReadMessage(subBuilder);
            other.AddTeam(subBuilder);
            break;
          }
          // 5 << 3 | 0 (varint) gives 40.
          case 40: {
            other.Process = input.ReadInt32();
            break;
          }
          case 50: {
            other.MissionFlag = input.ReadBytes();
            break;
          }
          case 58: {
            PBFriend subBuilder = new PBFriend();
            input.ReadMessage(subBuilder);
            other.AddFriend(subBuilder);
            break;
          }
          case 66: {
            PBFriend subBuilder = new PBFriend();
            input.ReadMessage(subBuilder);
            other.AddFriendRequest(subBuilder);
            break;
          }
          case 72: {
            other.NewFriendCount = input.ReadInt32();
            break;
          }
          case 82: {
            other.ServerTime = input.ReadString();
            break;
          }
          case 90: {
            PBLotteryInfo subBuilder = new PBLotteryInfo();
            input.ReadMessage(subBuilder);
            other.LotteryInfo = subBuilder;
            break;
          }
          case 98: {
            PBActiveInfo subBuilder = new PBActiveInfo();
            input.ReadMessage(subBuilder);
            other.AddActiveInfo(subBuilder);
            break;
          }
          case 106: {
            other.NotifyInfo = input.ReadString();
            break;
          }
          // Only the unpacked form, 14 << 3 | 0 = 112, is matched. A packed encoding of this field
          // would carry another tag and fall through to SkipField.
          case 112: {
            other.AddHeroDungeonId(input.ReadInt32());
            break;
          }
          case 120: {
            other.DeviceToken = input.ReadInt32();
            break;
          }
          // 16 << 3 | 0 gives 128. It is read as one value even though it took two bytes on the
          // wire.
          case 128: {
            other.AddPriceStoneId(input.ReadInt32());
            break;
          }
          case 138: {
            PBFriend subBuilder = new PBFriend();
            input.ReadMessage(subBuilder);
            other.AddBingdingFriendRequest(subBuilder);
            break;
          }
          case 146: {
            SCModuleStatusReply subBuilder = new SCModuleStatusReply();
            input.ReadMessage(subBuilder);
            other.ModuleStatusReply = subBuilder;
            break;
          }
          case 152: {
            other.TreeMoney = input.ReadInt32();
            break;
          }
          case 162: {
            SCVipSignReply subBuilder = new SCVipSignReply();
            input.ReadMessage(subBuilder);
            other.Vip = subBuilder;
            break;
          }
          case 168: {
            // 21 << 3 | 0 gives 168. Each occurrence appends one gift id.
            other.AddVipGift(input.ReadInt32());
            break;
          }
          case 176: {
            other.BuyPowerNumber = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Stops at the first failure. Player, LotteryInfo, ModuleStatusReply and Vip are checked only
    /// when their presence flag is set, while every list element is always checked.
    /// </summary>
    public override bool IsInitialized() {
      if (HasPlayer) {
        if (!Player.IsInitialized()) return false;
      }
      foreach (PBHero element in HeroList) {
        if (!element.IsInitialized()) return false;
      }
      foreach (PBTeam element in TeamList) {
        if (!element.IsInitialized()) return false;
      }
      // Process, MissionFlag, NewFriendCount, ServerTime, DeviceToken and BuyPowerNumber are the
      // required scalars. ResultJson, NotifyInfo and TreeMoney may be left unset.
      if (!hasProcess) return false;
      if (!hasMissionFlag) return false;
      foreach (PBFriend element in FriendList) {
        if (!element.IsInitialized()) return false;
      }
      foreach (PBFriend element in FriendRequestList) {
        if (!element.IsInitialized()) return false;
      }
      if (!hasNewFriendCount) return false;
      if (!hasServerTime) return false;
      if (HasLotteryInfo) {
        if (!LotteryInfo.IsInitialized()) return false;
      }
      foreach (PBActiveInfo element in ActiveInfoList) {
        if (!element.IsInitialized()) return false;
      }
      if (!hasDeviceToken) return false;
      foreach (PBFriend element in BingdingFriendRequestList) {
        if (!element.IsInitialized()) return false;
      }
      if (HasModuleStatusReply) {
        if (!ModuleStatusReply.IsInitialized()) return false;
      }
      if (HasVip) {
        if (!Vip.IsInitialized()) return false;
      }
      if (!hasBuyPowerNumber) return false;
      return true;
    }
  }

}
