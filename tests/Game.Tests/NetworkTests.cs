/*
 * End-to-end checks between the game client and a local GameServer. Each test boots the game,
 * starts the server and points Game.Network at its port, then sends a packet. It runs frames until
 * the server logs the request or an event handler records the reply.
 */
using System.Collections.Generic;
using System.Linq;
using PAD.Core.Data;
using PAD.Core.Event;
using PAD.Core.Network;
using Xunit;

public class NetworkTests
{
    public static GameServer StartServer()
    {
        GameServer server = new GameServer();
        // The client reads server.Port after Start, so it connects to the port the server actually
        // uses rather than the 0 passed in.
        server.Start(0);
        Game.Network.Port = server.Port;
        return server;
    }

    /// <summary>
    /// These stay null until OnRewardReply runs, and the reward test polls m_RewardId to know the
    /// reply has arrived.
    /// </summary>
    private object m_RewardId;
    private IList<Hero> m_Heroes;

    private void OnRewardReply(EventDefine type, object param, object param2, object param3, object param4)
    {
        m_RewardId = param;
        m_Heroes = (IList<Hero>)param2;
    }

    [Fact]
    public void SentRequestReachesTheServerWithItsFields()
    {
        Scenes.BootGame();
        GameServer server = StartServer();
        CSFinishInstanceRequest request = PacketDistributed.CreatePacket(MessageId.CSFinishEventInstanceRequest) as CSFinishInstanceRequest;
        request.InstanceId = 42;
        request.Result = 0;
        request.AddActiveskillParam(-5);
        Game.Network.Send(request);

        // Delivery happens across frames, so frames run until exactly one message has been logged.
        Assert.True(Frames.RunUntil(() => server.GetReceived().Length == 1));
        // The unused SkillParamList is logged as an empty list, and the negative active-skill
        // value arrives unchanged.
        Assert.Equal("CSFinishEventInstanceRequest InstanceId=42 Result=0 SkillParamList=[] ActiveskillParamList=[-5]", server.GetReceived()[0]);
        server.Stop();
    }

    [Fact]
    public void RewardReplyFiresRewardReplyWithIdAndHeroes()
    {
        Scenes.BootGame();
        GameServer server = StartServer();
        Game.Event.RegisterEventHandler(EventDefine.RewardReply, new EventManager.EventHandler(OnRewardReply));
        CSRewardRequest request = PacketDistributed.CreatePacket(MessageId.CSRewardRequest) as CSRewardRequest;
        request.Id = 900007;
        Game.Network.Send(request);

        Assert.True(Frames.RunUntil(() => m_RewardId != null));
        // The first event parameter carries the request's id back.
        Assert.Equal(900007, m_RewardId);
        Assert.Equal(new[] { 1004 }, m_Heroes.Select(h => h.Data.TableHeroId));
        server.Stop();
    }
}
