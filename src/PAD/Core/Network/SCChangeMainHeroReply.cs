/*
 * Carries a reply with one long hero id, field 1, as a protocol buffer message. The id is sized
 * and written as a 64-bit varint only when set, and read back from tag 8.
 */
using PAD.Core.Network;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Collections;

namespace PAD.Core.Network
{
	[Serializable]
	public class SCChangeMainHeroReply : PacketDistributed
	{
		private bool hasHeroId;
		public const int HeroIdFieldNumber = 1;
		private long HeroId_;

		public bool HasHeroId
		{
			get { return hasHeroId; }
		}

		public long HeroId
		{
			get { return HeroId_; }
			set { SetHeroId(value); }
		}

		public void SetHeroId(long value) {
			hasHeroId = true;
			memoizedSerializedSize = -1;
			HeroId_ = value;
		}

		/// <summary>
		/// The size is cached on the first call and cleared by later SetHeroId calls.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size; 

			size = 0;
			// An Int64 varint takes 1 to 10 bytes: id 100 costs 1 + 1 = 2 bytes, and id 2^40 costs
			// 1 + 6 = 7.
			if (HasHeroId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, HeroId);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasHeroId) {
				output.WriteInt64(1, HeroId);
			}
		}

		/// <summary>
		/// Reads into _base, which must be this reply type. A later tag 8 overwrites an earlier
		/// one, and unknown tags are skipped.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			SCChangeMainHeroReply _baseReply = ((SCChangeMainHeroReply) _base);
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
						_baseReply.HeroId = input.ReadInt64();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only the id's presence matters, so an id of 0 that was set passes.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasHeroId) {
				return false;
			}
			return true;
		}
	}
}
