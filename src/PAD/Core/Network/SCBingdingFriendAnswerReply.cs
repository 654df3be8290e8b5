/*
 * Holds a single-field protocol buffer reply carrying an int status as field 1, with a cached
 * size, a writer, a tag-driven reader and a check that the status was set.
 */
using PAD.Core.Network;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Collections;

namespace PAD.Core.Network
{
	[Serializable]
	public class SCBingdingFriendAnswerReply : PacketDistributed
	{
		private bool hasStatu;
		public const int statuFieldNumber = 1;
		private int statu_;

		public bool HasStatu
		{
			get { return hasStatu; }
		}

		public int Statu
		{
			get { return statu_; }
			set { SetStatu(value); }
		}

		/// <summary>
		/// Marks the status present even when the value is 0, so a zero status is still counted and
		/// written.
		/// </summary>
		public void SetStatu(int value) {
			hasStatu = true;
			memoizedSerializedSize = -1;
			statu_ = value;
		}

		/// <summary>
		/// The size is cached on the first call and SetStatu clears it.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size; 

			size = 0;
			if (HasStatu) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Statu);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasStatu) {
				output.WriteInt32(1, Statu);
			}
		}

		/// <summary>
		/// Reads into _base, which must be this reply type. Tag 8 is field 1 as a varint, any other
		/// tag is skipped, and tag 0 marks the end of the input.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			SCBingdingFriendAnswerReply _baseReply = ((SCBingdingFriendAnswerReply) _base);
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
						_baseReply.Statu = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override bool IsInitialized() {
			if (!hasStatu) {
				return false;
			}
			return true;
		}
	}
}
