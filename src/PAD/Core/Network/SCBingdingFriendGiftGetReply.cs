/*
 * Carries a protocol buffer reply with an int status as field 1 and a repeated list of PBHero
 * messages as field 2. Setting the status or adding a hero clears the cached size. SerializedSize
 * and WriteTo share the same per-field rules, and MergeFrom appends each hero it reads to the
 * given instance. IsInitialized needs the status set and every hero initialized.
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
	public class SCBingdingFriendGiftGetReply : PacketDistributed
	{
		private bool hasCanStatus;
		public const int canStatusFieldNumber = 1;
		private int canStatus_;

		public bool HasCanStatus
		{
			get { return hasCanStatus; }
		}

		public int CanStatus
		{
			get { return canStatus_; }
			set { SetCanStatus(value); }
		}

		public void SetCanStatus(int value) {
			hasCanStatus = true;
			memoizedSerializedSize = -1;
			canStatus_ = value;
		}

		public const int heroFieldNumber = 2;
		/// <summary>
		/// Heroes are kept in arrival order. heroList exposes them read-only, so new entries go
		/// through AddHero, which keeps the cached size correct.
		/// </summary>
		private PopsicleList<PBHero> hero_ = new PopsicleList<PBHero>();

		public IList<PBHero> heroList {
			get { return Lists.AsReadOnly(hero_); }
		}

		public int heroCount {
			get { return hero_.Count; }
		}

		public PBHero GetHero(int index) {
			return hero_[index];
		}

		public void AddHero( PBHero value )
		{
		
			hero_.Add( value );
			memoizedSerializedSize = -1;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size; 

			size = 0;
			if (HasCanStatus) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, CanStatus);
			}
			// Each hero adds one tag byte for field 2, a varint length and the body, so a 50-byte
			// hero costs 1 + 1 + 50 = 52.
			foreach (PBHero element in heroList)
			{
				int messageSize = element.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(2)
					+  Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize)
					+ messageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasCanStatus) {
				output.WriteInt32(1, CanStatus);
			}
			foreach (PBHero element in heroList) {
				output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			SCBingdingFriendGiftGetReply _baseReply = ((SCBingdingFriendGiftGetReply) _base);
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
					case 8: {
						_baseReply.CanStatus = input.ReadInt32();
						break;
					}
					// 18 = 2 * 8 + 2, which is field 2 as length-delimited; a new PBHero is read
					// for each occurrence.
					case 18: {
						PBHero value = new PBHero();
						input.ReadMessage(value);
						_baseReply.AddHero(value);
						break;
					}
				}
			}
		}

		public override bool IsInitialized() {
			if (!hasCanStatus) {
				return false;
			}
			foreach (PBHero element in heroList)
			{
				if (!element.IsInitialized()) {
					return false;
				}
			}
			return true;
		}
	}
}
