/*
 * Encodes and decodes a protocol buffer reply with ten int fields, one long friend id and a
 * repeated list of monster groups, under field numbers 1 to 12. Each setter marks its field
 * present and clears the cached size, so SerializedSize recomputes only after a change. WriteTo
 * emits the present fields in field-number order under the same rules SerializedSize counts.
 * MergeFrom reads tags from a stream into a given instance until the stream ends. IsInitialized
 * demands that every scalar field was set and that every monster group is itself initialized.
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
	public class SCBeginStorehouseInstanceReply : PacketDistributed
	{
		/// <summary>
		/// Presence flag set by SetExp and never cleared, so HasExp stays true even if Exp is later
		/// set back to 0; SerializedSize, WriteTo and IsInitialized all consult it.
		/// </summary>
		private bool hasExp;
		/// <summary>
		/// Field number 1 on the wire; combined with wire type 0 (varint) it gives the tag 8 that
		/// MergeFrom matches.
		/// </summary>
		public const int ExpFieldNumber = 1;
		private int Exp_;

		public bool HasExp
		{
			get { return hasExp; }
		}

		public int Exp
		{
			get { return Exp_; }
			set { SetExp(value); }
		}

		/// <summary>
		/// Every setter follows this pattern: mark the field present, then reset
		/// memoizedSerializedSize to -1 so the next SerializedSize call recomputes instead of
		/// returning a stale total.
		/// </summary>
		public void SetExp(int value) {
			hasExp = true;
			memoizedSerializedSize = -1;
			Exp_ = value;
		}

		private bool hasPercentFire;
		public const int PercentFireFieldNumber = 2;
		private int PercentFire_;

		public bool HasPercentFire
		{
			get { return hasPercentFire; }
		}

		public int PercentFire
		{
			get { return PercentFire_; }
			set { SetPercentFire(value); }
		}

		public void SetPercentFire(int value) {
			hasPercentFire = true;
			memoizedSerializedSize = -1;
			PercentFire_ = value;
		}

		private bool hasPercentWater;
		public const int PercentWaterFieldNumber = 3;
		private int PercentWater_;

		public bool HasPercentWater
		{
			get { return hasPercentWater; }
		}

		public int PercentWater
		{
			get { return PercentWater_; }
			set { SetPercentWater(value); }
		}

		public void SetPercentWater(int value) {
			hasPercentWater = true;
			memoizedSerializedSize = -1;
			PercentWater_ = value;
		}

		private bool hasPercentWood;
		public const int PercentWoodFieldNumber = 4;
		private int PercentWood_;

		public bool HasPercentWood
		{
			get { return hasPercentWood; }
		}

		public int PercentWood
		{
			get { return PercentWood_; }
			set { SetPercentWood(value); }
		}

		public void SetPercentWood(int value) {
			hasPercentWood = true;
			memoizedSerializedSize = -1;
			PercentWood_ = value;
		}

		private bool hasPercentLight;
		public const int PercentLightFieldNumber = 5;
		private int PercentLight_;

		public bool HasPercentLight
		{
			get { return hasPercentLight; }
		}

		public int PercentLight
		{
			get { return PercentLight_; }
			set { SetPercentLight(value); }
		}

		public void SetPercentLight(int value) {
			hasPercentLight = true;
			memoizedSerializedSize = -1;
			PercentLight_ = value;
		}

		private bool hasPercentDark;
		public const int PercentDarkFieldNumber = 6;
		private int PercentDark_;

		public bool HasPercentDark
		{
			get { return hasPercentDark; }
		}

		public int PercentDark
		{
			get { return PercentDark_; }
			set { SetPercentDark(value); }
		}

		public void SetPercentDark(int value) {
			hasPercentDark = true;
			memoizedSerializedSize = -1;
			PercentDark_ = value;
		}

		private bool hasPercentBlood;
		public const int PercentBloodFieldNumber = 7;
		private int PercentBlood_;

		public bool HasPercentBlood
		{
			get { return hasPercentBlood; }
		}

		public int PercentBlood
		{
			get { return PercentBlood_; }
			set { SetPercentBlood(value); }
		}

		public void SetPercentBlood(int value) {
			hasPercentBlood = true;
			memoizedSerializedSize = -1;
			PercentBlood_ = value;
		}

		private bool hasInstanceId;
		public const int InstanceIdFieldNumber = 8;
		private int InstanceId_;

		public bool HasInstanceId
		{
			get { return hasInstanceId; }
		}

		public int InstanceId
		{
			get { return InstanceId_; }
			set { SetInstanceId(value); }
		}

		public void SetInstanceId(int value) {
			hasInstanceId = true;
			memoizedSerializedSize = -1;
			InstanceId_ = value;
		}

		private bool hasTeamId;
		public const int TeamIdFieldNumber = 9;
		private int TeamId_;

		public bool HasTeamId
		{
			get { return hasTeamId; }
		}

		public int TeamId
		{
			get { return TeamId_; }
			set { SetTeamId(value); }
		}

		public void SetTeamId(int value) {
			hasTeamId = true;
			memoizedSerializedSize = -1;
			TeamId_ = value;
		}

		private bool hasFriendId;
		/// <summary>
		/// FriendId is the only 64-bit field: it is sized with ComputeInt64Size and read with
		/// ReadInt64, and field 10 gives tag 80.
		/// </summary>
		public const int FriendIdFieldNumber = 10;
		private long FriendId_;

		public bool HasFriendId
		{
			get { return hasFriendId; }
		}

		public long FriendId
		{
			get { return FriendId_; }
			set { SetFriendId(value); }
		}

		public void SetFriendId(long value) {
			hasFriendId = true;
			memoizedSerializedSize = -1;
			FriendId_ = value;
		}

		public const int MonsterGroupFieldNumber = 11;
		/// <summary>
		/// Repeated field 11: entries keep insertion order and each is written as its own
		/// length-delimited record, so decoding appends to the list rather than replacing it.
		/// </summary>
		private PopsicleList<PBMonsterGroup> MonsterGroup_ = new PopsicleList<PBMonsterGroup>();

		public IList<PBMonsterGroup> MonsterGroupList {
			// Callers get a read-only view, and additions go through AddMonsterGroup so that the
			// cached size is cleared.
			get { return Lists.AsReadOnly(MonsterGroup_); }
		}

		public int MonsterGroupCount {
			get { return MonsterGroup_.Count; }
		}

		public PBMonsterGroup GetMonsterGroup(int index) {
			return MonsterGroup_[index];
		}

		public void AddMonsterGroup( PBMonsterGroup value )
		{
		
			MonsterGroup_.Add( value );
			memoizedSerializedSize = -1;
		}

		private bool hasIsFriend;
		public const int IsFriendFieldNumber = 12;
		private int IsFriend_;

		public bool HasIsFriend
		{
			get { return hasIsFriend; }
		}

		public int IsFriend
		{
			get { return IsFriend_; }
			set { SetIsFriend(value); }
		}

		public void SetIsFriend(int value) {
			hasIsFriend = true;
			memoizedSerializedSize = -1;
			IsFriend_ = value;
		}

		/// <summary>
		/// The size is cached on the first call, and the setters and AddMonsterGroup clear it. A
		/// change inside a group already added is not seen.
		/// </summary>
		private int memoizedSerializedSize = -1;
		/// <summary>
		/// -1 marks "not computed"; 0 cannot serve as the marker because a message with no fields
		/// set really has size 0. Each present int field costs its tag byte plus a varint: Exp =
		/// 300 gives 1 + 2 = 3 bytes, while a negative int32 is sign-extended to a 10-byte varint,
		/// giving 11.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size; 

			size = 0;
			if (HasExp) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Exp);
			}
			if (HasPercentFire) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, PercentFire);
			}
			if (HasPercentWater) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, PercentWater);
			}
			if (HasPercentWood) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, PercentWood);
			}
			if (HasPercentLight) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, PercentLight);
			}
			if (HasPercentDark) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, PercentDark);
			}
			if (HasPercentBlood) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, PercentBlood);
			}
			if (HasInstanceId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, InstanceId);
			}
			if (HasTeamId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, TeamId);
			}
			if (HasFriendId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(FriendIdFieldNumber, FriendId);
			}
			// Each group is counted as tag + length prefix + body. With field 11 the tag fits in
			// one byte, so a 200-byte group costs 1 + 2 + 200 = 203 bytes, since 200 needs a
			// two-byte varint.
			foreach (PBMonsterGroup element in MonsterGroupList)
			{
				int messageSize = element.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(MonsterGroupFieldNumber)
					+  Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize)
					+ messageSize;
			}
			if (HasIsFriend) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(IsFriendFieldNumber, IsFriend);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			// Computing the size first fills the cached total; the fields are then written in the
			// same order and under the same presence checks that SerializedSize counted.
			int size = SerializedSize();
			if (HasExp) {
				output.WriteInt32(1, Exp);
			}
			if (HasPercentFire) {
				output.WriteInt32(2, PercentFire);
			}
			if (HasPercentWater) {
				output.WriteInt32(3, PercentWater);
			}
			if (HasPercentWood) {
				output.WriteInt32(4, PercentWood);
			}
			if (HasPercentLight) {
				output.WriteInt32(5, PercentLight);
			}
			if (HasPercentDark) {
				output.WriteInt32(6, PercentDark);
			}
			if (HasPercentBlood) {
				output.WriteInt32(7, PercentBlood);
			}
			if (HasInstanceId) {
				output.WriteInt32(8, InstanceId);
			}
			if (HasTeamId) {
				output.WriteInt32(9, TeamId);
			}
			if (HasFriendId) {
				output.WriteInt64(FriendIdFieldNumber, FriendId);
			}
			foreach (PBMonsterGroup element in MonsterGroupList) {
				// The length prefix precedes the body so a reader knows where the group ends; it
				// comes from element.SerializedSize(), which has to equal what element.WriteTo
				// then emits.
				output.WriteTag(MonsterGroupFieldNumber, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			if (HasIsFriend) {
				output.WriteInt32(IsFriendFieldNumber, IsFriend);
			}
		}

		/// <summary>
		/// Decodes into _base, not this, and returns it; _base must be an
		/// SCBeginStorehouseInstanceReply or the cast throws InvalidCastException. Scalar fields
		/// overwrite earlier values through their setters, while groups are appended, so merging
		/// the same input twice doubles the list.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			SCBeginStorehouseInstanceReply _baseReply = ((SCBeginStorehouseInstanceReply) _base);
			while (true) {
				// ReadTag returns 0 once the input is exhausted, which is the loop's normal exit.
				uint tag = input.ReadTag();
				switch (tag)
				{
					case 0: {
						return _baseReply;
					}
					// Unknown fields, and known fields arriving with an unexpected wire type, land
					// here and are skipped, so extra data in the input does not stop decoding.
					default: {
						input.SkipField();
						break;
					}
					// Each case is fieldNumber * 8 + wireType: field 1 with varint type 0 gives 8,
					// field 2 gives 16, and so on up to field 12 at 96.
					case 8: {
						_baseReply.Exp = input.ReadInt32();
						break;
					}
					case 16: {
						_baseReply.PercentFire = input.ReadInt32();
						break;
					}
					case 24: {
						_baseReply.PercentWater = input.ReadInt32();
						break;
					}
					case 32: {
						_baseReply.PercentWood = input.ReadInt32();
						break;
					}
					case 40: {
						_baseReply.PercentLight = input.ReadInt32();
						break;
					}
					case 48: {
						_baseReply.PercentDark = input.ReadInt32();
						break;
					}
					case 56: {
						_baseReply.PercentBlood = input.ReadInt32();
						break;
					}
					case 64: {
						_baseReply.InstanceId = input.ReadInt32();
						break;
					}
					case 72: {
						_baseReply.TeamId = input.ReadInt32();
						break;
					}
					case 80: {
						_baseReply.FriendId = input.ReadInt64();
						break;
					}
					// 90 = 11 * 8 + 2, the length-delimited wire type; each occurrence decodes one
					// fresh PBMonsterGroup and appends it.
					case 90: {
						PBMonsterGroup value = new PBMonsterGroup();
						input.ReadMessage(value);
						_baseReply.AddMonsterGroup(value);
						break;
					}
					case 96: {
						_baseReply.IsFriend = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns false at the first missing required field, checked in field-number order. An
		/// empty monster group list passes, but any single group that is not initialized fails the
		/// whole reply.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasExp) {
				return false;
			}
			if (!hasPercentFire) {
				return false;
			}
			if (!hasPercentWater) {
				return false;
			}
			if (!hasPercentWood) {
				return false;
			}
			if (!hasPercentLight) {
				return false;
			}
			if (!hasPercentDark) {
				return false;
			}
			if (!hasPercentBlood) {
				return false;
			}
			if (!hasInstanceId) {
				return false;
			}
			if (!hasTeamId) {
				return false;
			}
			if (!hasFriendId) {
				return false;
			}
			foreach (PBMonsterGroup element in MonsterGroupList)
			{
				if (!element.IsInitialized()) {
					return false;
				}
			}
			if (!hasIsFriend) {
				return false;
			}
			return true;
		}
	}
}
