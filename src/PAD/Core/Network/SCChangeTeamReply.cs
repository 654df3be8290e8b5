/*
 * Wraps a PBTeam as field 1 of a protocol buffer reply. The team is always sized and written
 * whether or not SetTeam ran, using the PBTeam created with the object by default, and decoding
 * replaces it wholesale.
 */
using PAD.Core.Network;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Collections;

namespace PAD.Core.Network
{
	[Serializable]
	public class SCChangeTeamReply : PacketDistributed
	{
		private bool hasTeam;
		public const int TeamFieldNumber = 1;
		private PBTeam Team_ = new PBTeam();

		public bool HasTeam
		{
			get { return hasTeam; }
		}

		public PBTeam Team
		{
			get { return Team_; }
			set { SetTeam(value); }
		}

		public void SetTeam(PBTeam value) {
			hasTeam = true;
			memoizedSerializedSize = -1;
			Team_ = value;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size; 

			size = 0;
			{
				// Length-delimited: one tag byte, the varint length and the team's bytes, so a
				// 130-byte team costs 1 + 2 + 130 = 133.
				int subMessageSize = Team.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(1)
					+ Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize)
					+ subMessageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) Team.SerializedSize());
			Team.WriteTo(output);
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			SCChangeTeamReply _baseReply = ((SCChangeTeamReply) _base);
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
					// 10 is field 1 with wire type 2; the freshly decoded team replaces the
					// current one through SetTeam.
					case 10: {
						PBTeam values = new PBTeam();
						input.ReadMessage(values);
						_baseReply.Team = values;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when no team was set; otherwise it defers to the team's own check, since
		/// this reply has no required field of its own.
		/// </summary>
		public override bool IsInitialized() {
			if (HasTeam)
			{
				if (!Team.IsInitialized()) {
					return false;
				}
			}
			return true;
		}
	}
}
