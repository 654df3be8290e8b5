/*
 * Carries one message of seven fields: a 64-bit integer, three strings and three 32-bit integers,
 * each tracked by a has-flag. The setters raise the flag and clear the cached size. SerializedSize
 * totals only the flagged fields, WriteTo writes them in field-number order, and MergeFrom decodes
 * input through the same setters. IsInitialized is true only when all seven have been set.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network
{
  [System.Serializable]
  public class PBMail : PacketDistributed {
    #region Fields

    #region Field Numbers
    public const int idFieldNumber = 1;
    public const int titleFieldNumber = 2;
    public const int contentFieldNumber = 3;
    public const int itemsFieldNumber = 4;
    public const int statusFieldNumber = 5;
    public const int postTimeFieldNumber = 6;
    public const int expirationTimeFieldNumber = 7;
    #endregion

    /// <summary>
    /// Id is the only 64-bit field, so its setter, its size call, its writer and its reader all use
    /// the Int64 variants. Changing one of these without the others would make reads and writes
    /// disagree.
    /// </summary>
    bool hasId;
    private long id_;
    bool hasTitle;
    /// <summary>
    /// Strings start empty but unflagged, so an unset Title reads as empty yet is never written.
    /// </summary>
    private string title_ = string.Empty;
    bool hasContent;
    private string content_ = string.Empty;
    bool hasItems;
    private string items_ = string.Empty;
    bool hasStatus;
    private int status_;
    bool hasPostTime;
    private int postTime_;
    bool hasExpirationTime;
    private int expirationTime_;
    /// <summary>
    /// Holds -1 until SerializedSize first runs. Each setter clears it, so fields changed
    /// afterwards are counted again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    public PBMail() {
    }

    #region Queries

    #region Property accessors

    #region Id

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

    #endregion

    #region Title

    public bool HasTitle {
      get { return hasTitle; }
    }
    public string Title {
      get { return title_; }
      set { SetTitle(value); }
    }
    public void SetTitle(string value) {
      hasTitle = true;
      memoizedSerializedSize = -1;
      title_ = value;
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

    #region Items

    public bool HasItems {
      get { return hasItems; }
    }
    public string Items {
      get { return items_; }
      set { SetItems(value); }
    }
    public void SetItems(string value) {
      hasItems = true;
      memoizedSerializedSize = -1;
      items_ = value;
    }

    #endregion

    #region Status

    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
      set { SetStatus(value); }
    }
    public void SetStatus(int value) {
      hasStatus = true;
      memoizedSerializedSize = -1;
      status_ = value;
    }

    #endregion

    #region PostTime

    public bool HasPostTime {
      get { return hasPostTime; }
    }
    public int PostTime {
      get { return postTime_; }
      set { SetPostTime(value); }
    }
    public void SetPostTime(int value) {
      hasPostTime = true;
      memoizedSerializedSize = -1;
      postTime_ = value;
    }

    #endregion

    #region ExpirationTime

    public bool HasExpirationTime {
      get { return hasExpirationTime; }
    }
    public int ExpirationTime {
      get { return expirationTime_; }
      set { SetExpirationTime(value); }
    }
    public void SetExpirationTime(int value) {
      hasExpirationTime = true;
      memoizedSerializedSize = -1;
      expirationTime_ = value;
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
        // An Int64 value takes up to 10 varint bytes, and Id = 1 costs 2 bytes with its tag.
        size += pb::CodedOutputStream.ComputeInt64Size(1, Id);
      }
      if (HasTitle) {
        // A string costs its tag, a varint length and its UTF-8 bytes, so Title = "Hi" gives 1 + 1
        // + 2 = 4. Characters outside ASCII take more than one byte each, so the byte count can
        // exceed Title.Length.
        size += pb::CodedOutputStream.ComputeStringSize(2, Title);
      }
      if (HasContent) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Content);
      }
      if (HasItems) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Items);
      }
      if (HasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Status);
      }
      if (HasPostTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, PostTime);
      }
      if (HasExpirationTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ExpirationTime);
      }
      memoizedSerializedSize = size;
      return size;
    }

    #endregion



    #region Reading/Writing/Other methods
    public override void WriteTo(pb::CodedOutputStream output) {
      // Computing the size first fills the cache, and the writes then follow the same order and
      // conditions as the sum.
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt64(1, Id);
      }
      if (HasTitle) {
        output.WriteString(2, Title);
      }
      if (HasContent) {
        output.WriteString(3, Content);
      }
      if (HasItems) {
        output.WriteString(4, Items);
      }
      if (HasStatus) {
        output.WriteInt32(5, Status);
      }
      if (HasPostTime) {
        output.WriteInt32(6, PostTime);
      }
      if (HasExpirationTime) {
        output.WriteInt32(7, ExpirationTime);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base){
      PBMail _this = (PBMail) _base;
      while (true) {
        // A tag is the field number times eight plus the wire type. The three strings use type 2,
        // so fields 2, 3 and 4 arrive as 18, 26 and 34. The integer fields use type 0 and arrive
        // as 8, 40, 48 and 56.
        uint tag = input.ReadTag();
        switch (tag) {
          // Tag 0 signals the end of input and returns the filled message, which is the same
          // object that was passed in.
          case 0: {
            return _this;
          }
          default: {
            // Unknown fields are discarded rather than kept, so writing this message back out
            // drops them.
            input.SkipField();
            break;
          }
          case 8: {
            _this.Id = input.ReadInt64();
            break;
          }
          case 18: {
            _this.Title = input.ReadString();
            break;
          }
          case 26: {
            _this.Content = input.ReadString();
            break;
          }
          case 34: {
            _this.Items = input.ReadString();
            break;
          }
          case 40: {
            _this.Status = input.ReadInt32();
            break;
          }
          case 48: {
            _this.PostTime = input.ReadInt32();
            break;
          }
          case 56: {
            _this.ExpirationTime = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// A mail read from input that is missing any field, for instance ExpirationTime, fails this
    /// check.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasId) return false;
      if (!hasTitle) return false;
      if (!hasContent) return false;
      if (!hasItems) return false;
      if (!hasStatus) return false;
      if (!hasPostTime) return false;
      if (!hasExpirationTime) return false;
      return true;
    }
    #endregion
  }
}
