/*
 * Exercises the daily sign-in screen built by Mission. Enter boots, marks a number of days as
 * claimed, builds the scene and runs three frames for the list to fill. Row finds a Login_Item row
 * by reward id or returns null, IsLive reads whether the row's claim button collider is enabled,
 * and Reenter toggles the screen off and on so the tests can see it rebuilt from the current data
 * pool. Claims go through a local GameServer whose reply carries the reward table's money, point,
 * stone and hero values.
 */
using System.Collections.Generic;
using PAD.Core.Data;
using PAD.Core.Event;
using UnityEngine;
using Xunit;

public class LoginTests
{
    private static Mission Enter(int claimedDays)
    {
        Scenes.BootGame();
        Scenes.SignedInDays(claimedDays);
        Mission mission = Scenes.BuildLoginScene();
        Scenes.RunFrames(3);
        return mission;
    }

    private static Transform Row(int id)
    {
        GameObject row = GameObject.Find("Mission/Page/Panel/Grid/Login_Item" + id);
        return row == null ? null : row.transform;
    }

    private static bool IsLive(int id)
    {
        return Row(id).FindChild("Btn_Go").GetComponent<BoxCollider>().enabled;
    }

    private static string Text(Transform t, string path)
    {
        return t.FindChild(path).GetComponent<UILabel>().text;
    }

    private static void Reenter(Mission mission)
    {
        mission.gameObject.SetActive(false);
        mission.gameObject.SetActive(true);
        Scenes.RunFrames(3);
    }

    [Fact]
    public void ClaimingTodayCreditsTheRewardAndRefreshesTheList()
    {
        Scenes.BootGame();
        GameServer server = NetworkTests.StartServer();
        Scenes.SignedInDays(2);
        Mission mission = Scenes.BuildLoginScene();
        Scenes.RunFrames(3);
        // Claiming day three sends CSRewardRequest 900003; the reply raises money to 3000, friend
        // points to 50 and gold to 15, the row shows Claimed and day four stays locked with a
        // Claim label.
        Assert.True(UICamera.Tap(Row(900003).FindChild("Btn_Go").gameObject));

        // The condition tolerates the row being absent on a frame while the list refreshes.
        Assert.True(Frames.RunUntil(() => Row(900003) != null && Text(Row(900003), "Btn_Go/Label") == "Claimed"));
        Assert.Equal(new[] { "CSRewardRequest Id=900003" }, server.GetReceived());
        Assert.Equal(3000, Game.DataPool.Player.Money);
        Assert.Equal(50, Game.DataPool.Player.FriendPoint);
        Assert.Equal(15, Game.DataPool.Player.Gold);
        Assert.False(IsLive(900003));
        Assert.False(IsLive(900004));
        Assert.Equal("Claim", Text(Row(900004), "Btn_Go/Label"));
        Assert.Equal("2000 gold\n5 gems", Text(mission.m_RewardPopup.transform, "Label"));
        Assert.True(mission.m_RewardPopup.activeSelf);
        Assert.Equal("300 friend points", Text(mission.transform, "Page/NextAwardTips/Awards/Award1/Label"));

        // With six days claimed, day seven's reward includes a hero: one hero with table id 1004
        // is added and its name ends the popup text.
        Scenes.SignedInDays(6);
        Reenter(mission);
        Assert.True(UICamera.Tap(Row(900007).FindChild("Btn_Go").gameObject));
        Assert.True(Frames.RunUntil(() => Game.DataPool.HeroList.Count == 1));
        Assert.Equal(1004, Game.DataPool.HeroList[0].Data.TableHeroId);
        Assert.EndsWith("\nDawn Paladin", Text(mission.m_RewardPopup.transform, "Label"));
        server.Stop();
    }

    [Fact]
    public void TodaysRowIsLiveOnlyWhenTheLastClaimWasOnAnotherDay()
    {
        Mission mission = Enter(2);
        Assert.Equal("Claimed", Text(Row(900002), "Btn_Go/Label"));
        Assert.True(IsLive(900003));
        Assert.False(IsLive(900004));
        // Seven rows carry the Item_Login tag, one per day of the week shown.
        Assert.Equal(7, GameObject.FindGameObjectsWithTag("Item_Login").Length);

        // A last claim time equal to the server's current time, in yyyy-MM-dd HH:mm:ss form, marks
        // today as claimed, so the day-three row is no longer live.
        Game.DataPool.ActiveList[1].LastTime = Game.Time.ServerTime.ToString("yyyy-MM-dd HH:mm:ss");
        Reenter(mission);
        Assert.False(IsLive(900003));
        Assert.Equal(7, GameObject.FindGameObjectsWithTag("Item_Login").Length);
    }

    [Fact]
    public void WeekTwoIsListedOnceDaySevenIsClaimed()
    {
        // Once day seven is claimed the list switches to week two: 900007 has no row, 900008 is
        // labelled Day 1 and live, and 900014 is locked.
        Enter(7);
        Assert.Null(Row(900007));
        Assert.Equal("Day 1", Text(Row(900008), "Lbl_Word"));
        Assert.True(IsLive(900008));
        Assert.False(IsLive(900014));
    }

    [Fact]
    public void AfterWeekTwoARowOpensFromItsOpenEntry()
    {
        Scenes.BootGame();
        Scenes.SignedInDays(14);
        // After fourteen days an open entry with Type 9 and State 1 makes 900010's row live, while
        // 900009 shows Claimed and 900011 shows Claim; its id is stored under LoginReward in
        // PlayerPrefs.
        Active open = new Active();
        open.Id = 900010;
        open.Type = 9;
        open.State = 1;
        Game.DataPool.ActiveList.Add(open);
        Scenes.BuildLoginScene();
        Scenes.RunFrames(3);

        Assert.True(IsLive(900010));
        Assert.Equal("Claim", Text(Row(900010), "Btn_Go/Label"));
        Assert.False(IsLive(900009));
        Assert.Equal("Claimed", Text(Row(900009), "Btn_Go/Label"));
        Assert.Equal("Claim", Text(Row(900011), "Btn_Go/Label"));
        Assert.Equal(900010, PlayerPrefs.GetInt("LoginReward"));

        GameServer server = NetworkTests.StartServer();
        Assert.True(UICamera.Tap(Row(900010).FindChild("Btn_Go").gameObject));
        // Money starts at 1000, so a changed balance means the reply was applied; the claim is
        // expected to move the entry's State to 2.
        Assert.True(Frames.RunUntil(() => Game.DataPool.Player.Money != 1000 && Row(900010) != null));
        Assert.False(IsLive(900010));
        Assert.Equal(2, open.State);
        server.Stop();
    }

    [Fact]
    public void NextRewardAfterDayFourteenIsDayEight()
    {
        Mission mission = Enter(13);
        // The reply is fired by hand with no heroes; after day fourteen the next reward wraps to
        // day eight, whose only kind is 1500 gold, so one award slot is shown.
        Game.Event.Fire(EventDefine.RewardReply, 900014, new List<Hero>(), null, null);
        Transform tips = mission.transform.FindChild("Page/NextAwardTips");
        Assert.Equal("1500 gold", Text(tips, "Awards/Award0/Label"));
        Assert.True(tips.FindChild("Awards/Award0").gameObject.activeSelf);
        Assert.False(tips.FindChild("Awards/Award1").gameObject.activeSelf);
        Assert.False(tips.FindChild("Awards/Award3").gameObject.activeSelf);
        Assert.Equal(7000, Game.DataPool.Player.Money);
    }

    [Fact]
    public void RewardKindsSetTheCountAndPlacement()
    {
        Enter(2);
        // Day three has two reward kinds: the Awards group sits at x 135, the used slots 0 and 2
        // at -224 and -100, and the rest are hidden.
        Transform twoKinds = Row(900003);
        Assert.Equal(new Vector3(135, 40, -10), twoKinds.FindChild("Awards").localPosition);
        Assert.Equal(-224f, twoKinds.FindChild("Awards/Award0").localPosition.x);
        Assert.Equal(-100f, twoKinds.FindChild("Awards/Award2").localPosition.x);
        Assert.False(twoKinds.FindChild("Awards/Award1").gameObject.activeSelf);
        Assert.False(twoKinds.FindChild("Awards/Award3").gameObject.activeSelf);

        // Day seven has every kind, so the group moves to x 35 and the hero slot 3 sits at 152.5.
        Transform allKinds = Row(900007);
        Assert.Equal(new Vector3(35, 40, -10), allKinds.FindChild("Awards").localPosition);
        Assert.Equal(152.5f, allKinds.FindChild("Awards/Award3").localPosition.x);
        Assert.Equal("Dawn Paladin", Text(allKinds, "Awards/Award3/Label"));
        Active heroAndGems = new Active();
        heroAndGems.Id = 900013;
        // Only the id is set; the count is expected to come from that day's reward table row.
        Assert.Equal(2, GameUtility.GetActiveRewardTypeCount(heroAndGems));
    }

    [Fact]
    public void HeadShowsTheHeroCloseHidesTipsAndLeavingStopsCredits()
    {
        Mission mission = Enter(2);
        // Tapping day seven's hero slot opens the hero detail with that hero's name and attribute
        // sprite.
        Assert.True(UICamera.Tap(Row(900007).FindChild("Awards/Award3").gameObject));
        Assert.True(mission.m_HeroDetail.activeSelf);
        Assert.Equal("Dawn Paladin", Text(mission.m_HeroDetail.transform, "Label_Name"));
        Assert.Equal("UI_shuxing_light", mission.m_HeroDetail.transform.FindChild("Sprite_Property").GetComponent<UISprite>().spriteName);

        Assert.True(UICamera.Tap(GameObject.Find("Mission/Page/NextAwardTips/Btn_Close")));
        Assert.False(mission.transform.FindChild("Page/NextAwardTips").gameObject.activeSelf);

        // With the screen inactive a fired RewardReply leaves money at 1000, so rewards are
        // credited only while the screen is active.
        mission.gameObject.SetActive(false);
        Game.Event.Fire(EventDefine.RewardReply, 900003, new List<Hero>(), null, null);
        Assert.Equal(1000, Game.DataPool.Player.Money);
    }
}
