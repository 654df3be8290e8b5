/*
 * Round-trip tests for the protocol buffer packets: each test builds a packet, encodes it to bytes
 * with Write, decodes it with Read, and checks the fields, the encoded length against
 * SerializedSize, or the re-encoded bytes. Write and Read are shared by every test, so all checks
 * use the same CodedOutputStream and CodedInputStream path. One helper appends a length-delimited
 * field 99 after a message and checks that decoding drops it without changing the known fields.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using PAD.Core.Network;
using Xunit;

public class MessageTests
{
    private static byte[] Write(PacketDistributed packet)
    {
        MemoryStream stream = new MemoryStream();
        CodedOutputStream output = new CodedOutputStream(stream);
        packet.WriteTo(output);
        // CodedOutputStream buffers its output, so without Flush the MemoryStream could hold fewer
        // bytes than the message.
        output.Flush();
        return stream.ToArray();
    }

    private static T Read<T>(byte[] bytes) where T : PacketDistributed, new()
    {
        T packet = new T();
        // A fresh T is filled from the bytes, so only what was encoded shows up in the result.
        packet.MergeFrom(new CodedInputStream(bytes), packet);
        return packet;
    }

    /// <summary>
    /// Level and GotTime are fixed, so two heroes differ only in id and table id.
    /// </summary>
    private static PBHero Hero(long id, int tableId)
    {
        PBHero hero = new PBHero();
        hero.HeroId = id;
        hero.TableHeroId = tableId;
        hero.Level = 3;
        hero.GotTime = "2026-12-14";
        return hero;
    }

    [Fact]
    public void LoginReplyWithNestedRepeatedAndBytesReadsBackEqual()
    {
        SCLoginServerReply reply = new SCLoginServerReply();
        reply.Player = new PBPlayer();
        reply.Player.Name = "Ann";
        reply.Player.Money = 1200;
        reply.AddHero(Hero(5000000001L, 1001));
        reply.AddHero(Hero(5000000002L, 1002));
        reply.MissionFlag = ByteString.CopyFrom(new byte[] { 1, 0, 255 });
        reply.AddHeroDungeonId(17);
        reply.AddHeroDungeonId(300);

        byte[] bytes = Write(reply);
        // The encoded length must match SerializedSize, which proves the size calculation and the
        // writer agree.
        Assert.Equal(reply.SerializedSize(), bytes.Length);

        SCLoginServerReply back = Read<SCLoginServerReply>(bytes);
        Assert.Equal("Ann", back.Player.Name);
        Assert.Equal(1200, back.Player.Money);
        Assert.Equal(2, back.HeroCount);
        Assert.Equal(5000000002L, back.HeroList[1].HeroId);
        Assert.Equal(1002, back.HeroList[1].TableHeroId);
        Assert.True(back.HasMissionFlag);
        Assert.Equal(new[] { 17, 300 }, back.heroDungeonIdList);
        // Comparing re-encoded bytes also covers the fields not asserted one by one, such as
        // Level, GotTime and the MissionFlag contents.
        Assert.Equal(Write(reply), Write(back));
    }

    [Fact]
    public void FinishRequestFromCreatePacketKeepsSkillParams()
    {
        // The packet comes from the MessageId factory rather than a constructor; if the id mapped
        // to another type, `as` would give null and the next line would throw.
        CSFinishInstanceRequest request = PacketDistributed.CreatePacket(MessageId.CSFinishInstanceRequest) as CSFinishInstanceRequest;
        request.InstanceId = 10203;
        request.Result = 1;
        request.SampleHeroIndex = 2;
        request.BaseAttack = 850;
        request.AddSkillParam(4);
        request.AddSkillParam(90);
        request.AddActiveskillParam(7);
        request.ActiveSkillCost = 12;

        byte[] bytes = Write(request);
        Assert.Equal(request.SerializedSize(), bytes.Length);
        CSFinishInstanceRequest back = Read<CSFinishInstanceRequest>(bytes);
        Assert.Equal(10203, back.InstanceId);
        Assert.Equal(850, back.BaseAttack);
        Assert.Equal(new[] { 4, 90 }, back.SkillParamList);
        Assert.Equal(new[] { 7 }, back.ActiveskillParamList);
        Assert.Equal(12, back.ActiveSkillCost);
        Assert.True(back.IsInitialized());
        // A different finish id yields its own packet type from the same factory.
        Assert.IsType<CSFinishHeroInstanceRequest>(PacketDistributed.CreatePacket(MessageId.CSFinishHeroInstanceRequest));
    }

    [Fact]
    public void NegativeAnd64BitValuesKeepTheirSize()
    {
        SCHeroEvoReply reply = new SCHeroEvoReply();
        // Extremes of sign and magnitude check that SerializedSize counts the same bytes the
        // writer emits for 64-bit values.
        reply.AddRemoveHeroId(long.MaxValue);
        reply.AddRemoveHeroId(-3L);
        CSFinishInstanceRequest request = new CSFinishInstanceRequest();
        request.InstanceId = 1;
        request.Result = 0;
        // A negative 32-bit value must come back as -1, and its size must still match.
        request.SampleSkillHeroIndex = -1;

        byte[] requestBytes = Write(request);
        Assert.Equal(request.SerializedSize(), requestBytes.Length);
        Assert.Equal(-1, Read<CSFinishInstanceRequest>(requestBytes).SampleSkillHeroIndex);
        byte[] replyBytes = Write(reply);
        Assert.Equal(reply.SerializedSize(), replyBytes.Length);
        Assert.Equal(new[] { long.MaxValue, -3L }, Read<SCHeroEvoReply>(replyBytes).RemoveHeroIdList);
    }

    /// <summary>
    /// make(1), then field 99, which no message defines, holding make(2): fields that T does read.
    /// </summary>
    private static void AssertSkipsUnknownField<T>(Func<int, T> make) where T : PacketDistributed, new()
    {
        MemoryStream stream = new MemoryStream();
        CodedOutputStream output = new CodedOutputStream(stream);
        make(1).WriteTo(output);
        // WriteBytes tags field 99 as length-delimited, so the reader has to skip exactly the
        // payload's length. The payload is itself a valid T holding make(2)'s values.
        output.WriteBytes(99, ByteString.CopyFrom(Write(make(2))));
        output.Flush();
        // The expected bytes are make(1) alone, so any kept or merged part of field 99 would make
        // the encodings differ.
        Assert.Equal(Write(make(1)), Write(Read<T>(stream.ToArray())));
    }

    private static PBRandomFriend RandomFriend(int id)
    {
        PBRandomFriend friend = new PBRandomFriend();
        friend.FriendId = id;
        return friend;
    }

    [Fact]
    public void FieldsTheMessageDoesNotDefineAreSkipped()
    {
        AssertSkipsUnknownField(n => Hero(n, 1000 + n));
        AssertSkipsUnknownField(n => { PBFriend m = new PBFriend(); m.FriendId = n; return m; });
        AssertSkipsUnknownField(n => { PBPlayer m = new PBPlayer(); m.Level = n; return m; });
        AssertSkipsUnknownField(n => { PBNotice m = new PBNotice(); m.Id = n; return m; });
        AssertSkipsUnknownField(RandomFriend);
        AssertSkipsUnknownField(n => { SCRandomFriendReply m = new SCRandomFriendReply(); m.AddRandomFriend(RandomFriend(n)); return m; });
        // For n=1 the loop adds no monster and for n=2 it adds one, so the skipped payload holds a
        // monster while the decoded group must stay empty.
        AssertSkipsUnknownField(n => { PBMonsterGroup m = new PBMonsterGroup(); for (int i = 1; i < n; i++) m.AddMonster(new PBMonster()); return m; });
        AssertSkipsUnknownField(n => { SCActiveReply m = new SCActiveReply(); m.ActiveId = n; return m; });
        AssertSkipsUnknownField(n => { SCBeginHeroInstanceReply m = new SCBeginHeroInstanceReply(); m.Exp = n; return m; });
        AssertSkipsUnknownField(n => { SCLoginServerReply m = new SCLoginServerReply(); m.ResultJson = "r" + n; return m; });
    }

    [Fact]
    public void SizeFollowsAFieldSetAfterItWasTaken()
    {
        PBHero hero = Hero(1, 1001);
        // Size is taken before a field is set, so a stale earlier result would show up as a
        // mismatch with the written length.
        hero.SerializedSize();
        hero.StarLevel = 5;
        Assert.Equal(hero.SerializedSize(), Write(hero).Length);
        PBPlayer player = new PBPlayer();
        player.SerializedSize();
        player.Name = "Ann";
        Assert.Equal(player.SerializedSize(), Write(player).Length);
    }
}
