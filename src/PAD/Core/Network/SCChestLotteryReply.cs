/*
 * Carries a protocol buffer reply with a PBHero as field 1 and a PBLotteryInfo as field 2. Both
 * are sub-messages created with the object, and both are always sized and written in field order,
 * each as tag, varint length and body, regardless of their presence flags. MergeFrom replaces
 * either one with a freshly decoded message, and IsInitialized checks each one only when it was
 * set.
 */
using PAD.Core.Network;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Collections;

namespace PAD.Core.Network
{
	[Serializable]
	public class SCChestLotteryReply : PacketDistributed
	{
		private bool hasHero;
		public const int HeroFieldNumber = 1;
		private PBHero Hero_ = new PBHero();

		public bool HasHero
		{
			get { return hasHero; }
		}

		public PBHero Hero
		{
			get { return Hero_; }
			set { SetHero(value); }
		}

		public void SetHero(PBHero value) {
			hasHero = true;
			memoizedSerializedSize = -1;
			Hero_ = value;
		}

		private bool hasLotteryInfo;
		public const int lotteryInfoFieldNumber = 2;
		private PBLotteryInfo lotteryInfo_ = new PBLotteryInfo();

		public bool HasLotteryInfo
		{
			get { return hasLotteryInfo; }
		}

		public PBLotteryInfo LotteryInfo
		{
			get { return lotteryInfo_; }
			set { SetLotteryInfo(value); }
		}

		public void SetLotteryInfo(PBLotteryInfo value) {
			hasLotteryInfo = true;
			memoizedSerializedSize = -1;
			lotteryInfo_ = value;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size; 

			size = 0;
			{
				// Fields 1 and 2 each take a one-byte tag. A 20-byte hero and a 300-byte lottery
				// info add 1 + 1 + 20 and 1 + 2 + 300, which is 325 bytes in all.
				int subMessageSize = Hero.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(1)
					+ Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize)
					+ subMessageSize;
			}
			{
				int subMessageSize = LotteryInfo.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(2)
					+ Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize)
					+ subMessageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			// The length written here has to match what Hero.WriteTo emits, or a reader would
			// misplace the start of field 2.
			output.WriteRawVarint32((uint) Hero.SerializedSize());
			Hero.WriteTo(output);
			output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) LotteryInfo.SerializedSize());
			LotteryInfo.WriteTo(output);
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			SCChestLotteryReply _baseReply = ((SCChestLotteryReply) _base);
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
					case 10: {
						PBHero values = new PBHero();
						input.ReadMessage(values);
						_baseReply.Hero = values;
						break;
					}
					// 18 is field 2 with wire type 2; the decoded info replaces any earlier one
					// rather than merging with it.
					case 18: {
						PBLotteryInfo values = new PBLotteryInfo();
						input.ReadMessage(values);
						_baseReply.LotteryInfo = values;
						break;
					}
				}
			}
		}

		/// <summary>
		/// With neither sub-message set this returns true; a set one that fails its own check makes
		/// the reply fail.
		/// </summary>
		public override bool IsInitialized() {
			if (HasHero)
			{
				if (!Hero.IsInitialized()) {
					return false;
				}
			}
			if (HasLotteryInfo)
			{
				if (!LotteryInfo.IsInitialized()) {
					return false;
				}
			}
			return true;
		}
	}
}
