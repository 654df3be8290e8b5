/*
 * Represents a protocol buffer reply with a PBHero as field 1 and two int amounts as fields 2 and
 * 3. Unlike the ints, the hero is always counted and written, even when HasHero is false; in that
 * case the PBHero created with the object is what gets written. MergeFrom replaces the hero with
 * the one it decodes, and IsInitialized requires both int fields to be set.
 */
using PAD.Core.Network;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Collections;

namespace PAD.Core.Network
{
	[Serializable]
	public class SCBuyShopReply : PacketDistributed
	{
		private bool hasHero;
		public const int heroFieldNumber = 1;
		/// <summary>
		/// Created up front so Hero has an object before any SetHero; SerializedSize and WriteTo
		/// call into it directly.
		/// </summary>
		private PBHero hero_ = new PBHero();

		public bool HasHero
		{
			get { return hasHero; }
		}

		public PBHero Hero
		{
			get { return hero_; }
			set { SetHero(value); }
		}

		public void SetHero(PBHero value) {
			hasHero = true;
			memoizedSerializedSize = -1;
			hero_ = value;
		}

		private bool hasMoney;
		public const int moneyFieldNumber = 2;
		private int money_;

		public bool HasMoney
		{
			get { return hasMoney; }
		}

		public int Money
		{
			get { return money_; }
			set { SetMoney(value); }
		}

		public void SetMoney(int value) {
			hasMoney = true;
			memoizedSerializedSize = -1;
			money_ = value;
		}

		private bool hasIMoney;
		public const int iMoneyFieldNumber = 3;
		private int iMoney_;

		public bool HasIMoney
		{
			get { return hasIMoney; }
		}

		public int IMoney
		{
			get { return iMoney_; }
			set { SetIMoney(value); }
		}

		public void SetIMoney(int value) {
			hasIMoney = true;
			memoizedSerializedSize = -1;
			iMoney_ = value;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size; 

			size = 0;
			{
				// There is no HasHero check here, which matches WriteTo and keeps the two
				// consistent: tag byte, varint length and the hero's own size.
				int subMessageSize = Hero.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(1)
					+ Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize)
					+ subMessageSize;
			}
			if (HasMoney) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Money);
			}
			if (HasIMoney) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, IMoney);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) Hero.SerializedSize());
			Hero.WriteTo(output);
			if (HasMoney) {
				output.WriteInt32(2, Money);
			}
			if (HasIMoney) {
				output.WriteInt32(3, IMoney);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			SCBuyShopReply _baseReply = ((SCBuyShopReply) _base);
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
					// The decoded hero replaces the current one rather than merging into it, so a
					// second tag 10 discards the first.
					case 10: {
						PBHero values = new PBHero();
						input.ReadMessage(values);
						_baseReply.Hero = values;
						break;
					}
					case 16: {
						_baseReply.Money = input.ReadInt32();
						break;
					}
					case 24: {
						_baseReply.IMoney = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// The hero is validated only when HasHero is true, while Money and IMoney must both have
		/// been set.
		/// </summary>
		public override bool IsInitialized() {
			if (HasHero)
			{
				if (!Hero.IsInitialized()) {
					return false;
				}
			}
			if (!hasMoney) {
				return false;
			}
			if (!hasIMoney) {
				return false;
			}
			return true;
		}
	}
}
