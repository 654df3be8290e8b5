/*
 * Holds a protocol buffer reply with a repeated BingdingFriendGiftList as field 1 and a string
 * code as field 2. The list comes first in both SerializedSize and WriteTo, each entry
 * length-prefixed, followed by the code if it is present. MergeFrom appends gift lists and
 * overwrites the code in the given instance. IsInitialized needs the code set and every gift list
 * initialized.
 */
using PAD.Core.Network;
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Collections;

namespace PAD.Core.Network
{
	[Serializable]
	public class SCBingdingFriendGiftListReply : PacketDistributed
	{
		public const int giftListFieldNumber = 1;
		private PopsicleList<BingdingFriendGiftList> giftList_ = new PopsicleList<BingdingFriendGiftList>();

		public IList<BingdingFriendGiftList> giftListList {
			get { return Lists.AsReadOnly(giftList_); }
		}

		public int giftListCount {
			get { return giftList_.Count; }
		}

		public BingdingFriendGiftList GetGiftList(int index) {
			return giftList_[index];
		}

		public void AddGiftList( BingdingFriendGiftList value )
		{
		
			giftList_.Add( value );
			memoizedSerializedSize = -1;
		}

		private bool hasCode;
		public const int codeFieldNumber = 2;
		/// <summary>
		/// Starts as an empty string. HasCode, not emptiness, decides whether the code is sent, so
		/// an empty code that was explicitly set is still written.
		/// </summary>
		private string code_ = string.Empty;

		public bool HasCode
		{
			get { return hasCode; }
		}

		public string Code
		{
			get { return code_; }
			set { SetCode(value); }
		}

		public void SetCode(string value) {
			hasCode = true;
			memoizedSerializedSize = -1;
			code_ = value;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size; 

			size = 0;
			foreach (BingdingFriendGiftList element in giftListList)
			{
				int messageSize = element.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(1)
					+  Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize)
					+ messageSize;
			}
			if (HasCode) {
				// A string is counted as tag, varint byte length and UTF-8 bytes, so a 5-character
				// ASCII code costs 1 + 1 + 5 = 7.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Code);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			foreach (BingdingFriendGiftList element in giftListList) {
				output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			if (HasCode) {
				output.WriteString(2, Code);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			SCBingdingFriendGiftListReply _baseReply = ((SCBingdingFriendGiftListReply) _base);
			while (true) {
				uint tag = input.ReadTag();
				switch (tag)
				{
					case 0: {
						return _baseReply;
					}
					default: {
						input.SkipField();
						break;
					}
					// 10 is field 1 with wire type 2; each occurrence is decoded and appended
					// through AddGiftList.
					case 10: {
						BingdingFriendGiftList value = new BingdingFriendGiftList();
						input.ReadMessage(value);
						_baseReply.AddGiftList(value);
						break;
					}
					case 18: {
						_baseReply.Code = input.ReadString();
						break;
					}
				}
			}
		}

		/// <summary>
		/// An empty gift list passes, but a reply without a code fails even when every gift list is
		/// valid.
		/// </summary>
		public override bool IsInitialized() {
			foreach (BingdingFriendGiftList element in giftListList)
			{
				if (!element.IsInitialized()) {
					return false;
				}
			}
			if (!hasCode) {
				return false;
			}
			return true;
		}
	}
}
