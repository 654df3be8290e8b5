/*
 * Models a three-field message of an integer, a string and another integer, each tracked by a
 * has-flag. The setters raise the flag and clear the cached size. SerializedSize sums the flagged
 * fields, WriteTo writes them in field order, MergeFrom decodes through the setters, and
 * IsInitialized needs all three.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network
{
  [System.Serializable]
  public class PBNotice : PacketDistributed {
    #region Fields

    #region Field Numbers
    public const int idFieldNumber = 1;
    public const int contentFieldNumber = 2;
    public const int timeFieldNumber = 3;
    #endregion

    /// <summary>
    /// The flag, not the value, decides presence, so an Id set to 0 on purpose is still written.
    /// </summary>
    bool hasId;
    private int id_;
    bool hasContent;
    private string content_ = string.Empty;
    bool hasTime;
    private int time_;
    /// <summary>
    /// Cached after the first SerializedSize call. The setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    public PBNotice() {
    }

    #region Queries

    #region Property accessors

    #region Id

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

    #endregion

    #region Content

    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
      set { SetContent(value); }
    }
    public void SetContent(string value) {
      hasContent = true;
      memoizedSerializedSize = -1;
      content_ = value;
    }

    #endregion

    #region Time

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
    #endregion
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasContent) {
        // Content costs its tag, a length varint and its UTF-8 bytes. With Id = 7 and Content =
        // "abc" set, the total is (1 + 1) + (1 + 1 + 3) = 7.
        size += pb::CodedOutputStream.ComputeStringSize(2, Content);
      }
      if (HasTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }

    #endregion



    #region Reading/Writing/Other methods
    public override void WriteTo(pb::CodedOutputStream output) {
      // The size call only fills the cache, and the writes follow the order that SerializedSize
      // counted.
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasContent) {
        output.WriteString(2, Content);
      }
      if (HasTime) {
        output.WriteInt32(3, Time);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base){
      PBNotice _this = (PBNotice) _base;
      while (true) {
        // Id and Time arrive as varint tags 8 and 24, and Content arrives as length-delimited tag
        // 18. A tag of 0 ends the read, and any other tag is skipped.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.Id = input.ReadInt32();
            break;
          }
          case 18: {
            _this.Content = input.ReadString();
            break;
          }
          case 24: {
            _this.Time = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // A notice decoded without Time, for example, reports false here.
      if (!hasId) return false;
      if (!hasContent) return false;
      if (!hasTime) return false;
      return true;
    }
    #endregion
  }
}
