/*
 * Covers core services after boot: the event manager delivering fired events only to handlers
 * registered for that event type, the globalization parser that substitutes ${KEY} markers, and an
 * animation group that counts as finished only once its last animation is done. m_Received
 * collects the first parameter of each RewardReply delivered to this instance, so the test can see
 * which fires reached the handler.
 */
using System.Collections.Generic;
using PAD.Core.Event;
using UnityEngine;
using Xunit;

public class GameStartTests
{
    private readonly List<object> m_Received = new List<object>();

    private void OnRewardReply(EventDefine type, object param, object param2, object param3, object param4)
    {
        m_Received.Add(param);
    }

    [Fact]
    public void EventsReachRegisteredHandlersOnly()
    {
        Scenes.BootGame();
        Assert.True(Game.Valid);
        Game.Event.Fire(EventDefine.RewardReply, 1, null, null, null);
        Game.Event.RegisterEventHandler(EventDefine.RewardReply, new EventManager.EventHandler(OnRewardReply));
        Game.Event.Fire(EventDefine.RewardReply, 2, null, null, null);
        Game.Event.Fire(EventDefine.DoActiveReply, 3, null, null, null);
        // A new delegate over the same method and instance is used to unregister; C# delegates
        // with the same target and method compare equal.
        Game.Event.UnregisterEventHandler(EventDefine.RewardReply, new EventManager.EventHandler(OnRewardReply));
        Game.Event.Fire(EventDefine.RewardReply, 4, null, null, null);
        // Only 2 arrives: 1 is fired before registering, 3 has another event type and 4 comes
        // after unregistering.
        Assert.Equal(new object[] { 2 }, m_Received);
    }

    [Fact]
    public void ParseStringReplacesKnownKeysAndKeepsTheRest()
    {
        Scenes.BootGame();
        // Known keys are replaced in place; an unknown ${...} marker is kept as written.
        Assert.Equal("Day 3!", Game.Globalization.ParseString("${UI_ACTIVECLEAR_INDEX}3${UI_ACTIVECLEAR_DAY}!"));
        Assert.Equal("Green Slime ${NO_SUCH_KEY}", Game.Globalization.ParseString("Green Slime ${NO_SUCH_KEY}"));
    }

    [Fact]
    public void AnimationGroupFinishesWithItsLastAnimation()
    {
        Scenes.BootGame();
        GameObject hud = new GameObject("Hud");
        UILabel label = hud.AddComponent<UILabel>();
        UISlider bar = hud.AddComponent<UISlider>();
        Animation_ChangePlayerHp front = Game.Animation.CreateAnimation("ChangePlayerHp", string.Empty, "Hp") as Animation_ChangePlayerHp;
        // Both animations join group Hp and go from 100 to 200 of 400; the front one finishes
        // after Duration with the label at 200/400, while the back one, with both flags false,
        // needs BackDelay more before the group is finished, leaving the bar at 200 / 400 = 0.5.
        front.Init(label, bar, 100, 200, 400, true, true);
        front.Play();
        Animation_ChangePlayerHp back = Game.Animation.CreateAnimation("ChangePlayerHp", string.Empty, "Hp") as Animation_ChangePlayerHp;
        back.Init(label, bar, 100, 200, 400, false, false);
        back.Play();
        Assert.False(Game.Animation.IsAnimationGroupFinish("Hp"));

        Engine.RunFrame(Animation_ChangePlayerHp.Duration);
        Assert.True(front.IsFinish());
        Assert.Equal("200/400", label.text);
        Assert.False(Game.Animation.IsAnimationGroupFinish("Hp"));
        Engine.RunFrame(Animation_ChangePlayerHp.BackDelay);
        Assert.True(Game.Animation.IsAnimationGroupFinish("Hp"));
        Assert.Equal(0.5f, bar.value);
    }
}
