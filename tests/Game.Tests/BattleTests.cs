/*
 * Exercises the battle code by building scenes: each test boots the game, builds a battle against
 * the given monster ids and runs one zero-length frame before asserting. BattleBuff_77 is a buff
 * class declared here, and the first test expects BattleBuff to create it from buff id 77. Its
 * static Last exposes the instance just created, its round counter decides when it is cleaned, and
 * its doubling of recovery drives the capped-recovery check. The recovery tests force the
 * calculator's HP and heart-combo count, then either enter the recover procedure by hand or call
 * CalcRecover directly.
 */
using System.Collections.Generic;
using PAD.Core.Data;
using UnityEngine;
using Xunit;

/// <summary>
/// A buff that doubles the recovery and ends once its first parameter of rounds has passed.
/// </summary>
public class BattleBuff_77 : BattleBuffBase
{
    /// <summary>
    /// Static and overwritten by every Init, so it points only at the most recently created buff of
    /// this kind; tests read it right after construction, and the assembly runs tests one at a
    /// time.
    /// </summary>
    public static BattleBuff_77 Last;
    public int Rounds;
    public int InitHeroIndex;

    /// <summary>
    /// With Params {1, 9} the counter starts at 1, so a single round end finishes the buff; the
    /// hero index is kept so a test can check the one passed to the constructor.
    /// </summary>
    public override void Init()
    {
        Last = this;
        Rounds = Params[0];
        InitHeroIndex = HeroIndex;
    }

    /// <summary>
    /// TryClean is expected to remove the buff only once this turns true, which is after Rounds
    /// reaches zero.
    /// </summary>
    public override bool IsFinish()
    {
        return Rounds <= 0;
    }

    public override void Clean()
    {
    }

    public override void PerformOnRoundEnd()
    {
        Rounds--;
    }

    /// <summary>
    /// The hero list is ignored; a recovery of 585 per combo becomes 1170.
    /// </summary>
    public override int PerformFixHeroRecover(int recover, BattleHero[] list)
    {
        return recover * 2;
    }
}

public class BattleTests
{
    /// <summary>
    /// The team of Scenes.BeginBattle recovers 170 + 240 + 175 a heart combo, of 2610 HP.
    /// </summary>
    private const int TeamRecover = 585;
    private const int TeamHp = 2610;

    /// <summary>
    /// The zero-length frame lets the battle's per-frame code run once before any assertion,
    /// without advancing timed animations.
    /// </summary>
    private static Battle StartBattle(params int[] monsters)
    {
        Scenes.BootGame();
        Scenes.BeginBattle(monsters);
        Battle battle = Scenes.BuildBattle();
        Engine.RunFrame(0);
        return battle;
    }

    /// <summary>
    /// Several tests read a null result as the procedure chain having run out.
    /// </summary>
    private static BattleProcedureBase Active(Battle battle)
    {
        return battle.GetBattleCore().GetProcedureManager().GetActiveProcedure();
    }

    [Fact]
    public void BuffLoadsByIdPadsParamsAndCleansOnlyWhenFinished()
    {
        BattleCalculator calculator = StartBattle(2001).GetBattleCore().GetCalculator();
        // Constructing with id 77 is expected to create BattleBuff_77, pad the two given params to
        // ten with -1 and add the buff to the calculator's list; recovery 10 comes back doubled to
        // 20.
        BattleBuff buff = new BattleBuff(calculator, 1, 77, new[] { 1, 9 });
        Assert.Equal(new[] { 1, 9, -1, -1, -1, -1, -1, -1, -1, -1 }, BattleBuff_77.Last.Params);
        Assert.Equal(1, BattleBuff_77.Last.InitHeroIndex);
        Assert.Contains(buff, calculator.GetBuffList());
        Assert.Equal(20, buff.PerformFixHeroRecover(10, calculator.m_HeroTeam));

        // The first TryClean keeps the buff because Rounds is still 1; PerformOnRoundEnd drops it
        // to 0, and the second TryClean removes it.
        buff.TryClean();
        Assert.Contains(buff, calculator.GetBuffList());
        buff.PerformOnRoundEnd();
        buff.TryClean();
        Assert.DoesNotContain(buff, calculator.GetBuffList());

        // An id with no buff class still reports its id, leaves recovery unchanged at 10 and is
        // removed on its first TryClean, emptying the list.
        BattleBuff unknown = new BattleBuff(calculator, 0, 999, new int[0]);
        Assert.Equal(999, unknown.GetBuffId());
        Assert.Equal(10, unknown.PerformFixHeroRecover(10, calculator.m_HeroTeam));
        unknown.TryClean();
        Assert.Empty(calculator.GetBuffList());
    }

    [Fact]
    public void EnemyCardsFadeInOneAfterAnotherThenTheRoundStarts()
    {
        // Three monsters give three cards; the middle one is named Panel_Monster1 and scaled 1.05
        // while the first is 1.15.
        Battle battle = StartBattle(2001, 2002, 2003);
        BattleUI ui = BattleUI.thisScript;
        Assert.Equal(3, ui.m_PanelMonsterList.Count);
        GameObject middle = ui.m_PanelMonsterList[1];
        Assert.Equal("Panel_Monster1", middle.name);
        Assert.Equal(1.05f, middle.transform.localScale.x);
        Assert.Equal(1.15f, ui.m_PanelMonsterList[0].transform.localScale.x);
        Assert.Equal("Frog Lord", middle.transform.FindChild("Panel_Monster/Label_Name").GetComponent<UILabel>().text);
        Assert.Equal("3", middle.transform.FindChild("Panel_Monster/AttackRound/Label_AttackRound").GetComponent<UILabel>().text);
        Assert.Equal("UI_shuxing_little_water", middle.transform.FindChild("Panel_Monster/Sprite_ShuXing_2").GetComponent<UISprite>().spriteName);
        Assert.Equal("e2002", middle.transform.FindChild("Panel_Monster/GameObject/Texture_Monster").GetComponent<UITexture>().mainTexture.name);
        Assert.Equal("e0000000", ui.m_PanelMonsterList[2].transform.FindChild("Panel_Die/Texture_Monster").GetComponent<UITexture>().mainTexture.name);

        UIPanel first = ui.m_PanelMonsterList[0].transform.FindChild("Panel_Monster").GetComponent<UIPanel>();
        UIPanel last = ui.m_PanelMonsterList[2].transform.FindChild("Panel_Monster").GetComponent<UIPanel>();
        // After six frames the first card has fully faded in while the last is still at alpha 0,
        // so the cards appear one after another; twelve more frames end the create-monster
        // procedure and leave the wave label disabled.
        Scenes.RunFrames(6);
        Assert.Equal(1f, first.alpha);
        Assert.Equal(0f, last.alpha);
        Assert.IsType<BattleProcedureCreateMonster>(Active(battle));
        Scenes.RunFrames(12);
        Assert.Null(Active(battle));
        Assert.False(ui.m_LabelWave.GetComponent<UILabel>().enabled);

        // Tapping the third monster's texture locks target index 2 and shows only that card's aim
        // panel.
        Assert.True(UICamera.Tap(ui.m_PanelMonsterList[2].transform.FindChild("Panel_Monster/GameObject/Texture_Monster").gameObject));
        Assert.Equal(2, BattleUI.g_CurLockIndex);
        Assert.Equal(1f, ui.m_PanelMonsterList[2].transform.FindChild("Panel_Monster/Panel_Miaozhun").GetComponent<UIPanel>().alpha);
        Assert.Equal(0f, middle.transform.FindChild("Panel_Monster/Panel_Miaozhun").GetComponent<UIPanel>().alpha);
    }

    [Fact]
    public void OneCardIsBigAndCentredTwoAreSmallSideBySide()
    {
        // One monster gets a centred card at y 228 with texture scale 196; two get cards at x -120
        // and 120, y 235, texture scale 156 and card scale 1.15.
        StartBattle(2002);
        GameObject single = BattleUI.thisScript.m_PanelMonsterList[0];
        Assert.Equal(new Vector3(0, 228, 0), single.transform.localPosition);
        Assert.Equal(196f, single.transform.FindChild("Panel_Monster/GameObject/Texture_Monster").localScale.x);

        StartBattle(2001, 2003);
        List<GameObject> pair = BattleUI.thisScript.m_PanelMonsterList;
        Assert.Equal(new Vector3(-120, 235, 0), pair[0].transform.localPosition);
        Assert.Equal(new Vector3(120, 235, 0), pair[1].transform.localPosition);
        Assert.Equal(156f, pair[1].transform.FindChild("Panel_Monster/GameObject/Texture_Monster").localScale.x);
        Assert.Equal(1.15f, pair[1].transform.localScale.x);
    }

    /// <summary>
    /// Ten frames pass before HP and the heart-combo count are forced, and the recover procedure is
    /// then entered directly, so its calculation uses exactly these values.
    /// </summary>
    private static Battle EnterRecover(int hp, int heartCombos)
    {
        Battle battle = StartBattle(2001);
        Scenes.RunFrames(10);
        BattleCalculator calculator = battle.GetBattleCore().GetCalculator();
        calculator.SetCurrentHp(hp);
        calculator.m_HeartComboCount = heartCombos;
        battle.GetBattleCore().GetProcedureManager().ChangeProcedure(BattleProcedureType.E_BATTLE_PROCEDURE_CALC_RECOVER);
        return battle;
    }

    [Fact]
    public void RecoverRaisesHpPlaysItsAnimationsAndWaitsForThem()
    {
        // 1000 + 2 × 585 = 2170, below the 2610 total, so nothing is capped.
        Battle battle = EnterRecover(1000, 2);
        BattleUI ui = BattleUI.thisScript;
        Assert.Equal(1000 + 2 * TeamRecover, battle.GetBattleCore().GetCalculator().GetCurrentHp());
        Assert.False(ui.m_LabelRecover.activeSelf);
        // HP is raised as soon as the procedure is entered, before any frame, along with the heal
        // sound and effect.
        Assert.Equal("addblood", Game.Instance.GetComponent<AudioSource>().lastPlayed.name);
        Assert.NotNull(ui.transform.FindChild("Effect_huixue01(Clone)"));

        // Two frames on, the procedure is still waiting for its animations; within 30 frames it
        // ends with the label at 2170/2610 and the slider at about 0.8314.
        Scenes.RunFrames(2);
        Assert.IsType<BattleProcedureCalcRecover>(Active(battle));
        Assert.True(Frames.RunUntil(() => Active(battle) == null, 30));
        Assert.Equal("2170/2610", ui.m_LabelFullHp.GetComponent<UILabel>().text);
        Assert.Equal(2170f / 2610f, ui.m_ProgressHpBg.GetComponent<UISlider>().value, 4);
    }

    [Fact]
    public void RecoverWithoutHeartCombosKeepsHpAndMovesOn()
    {
        // With no heart combos HP stays at 1000 and a single frame is enough for the procedure to
        // end.
        Battle battle = EnterRecover(1000, 0);
        Scenes.RunFrames(1);
        Assert.Equal(1000, battle.GetBattleCore().GetCalculator().GetCurrentHp());
        Assert.Null(Active(battle));
    }

    [Fact]
    public void RecoverIsFixedByBuffsAndCappedAtTheTotal()
    {
        Battle battle = StartBattle(2001);
        BattleCalculator calculator = battle.GetBattleCore().GetCalculator();
        // Three rounds keep the buff alive through both CalcRecover calls below: 100 + 2 × 585 =
        // 1270.
        new BattleBuff(calculator, 0, 77, new[] { 3 });
        calculator.SetCurrentHp(100);
        calculator.m_HeartComboCount = 1;
        calculator.CalcRecover();
        Assert.Equal(100 + 2 * TeamRecover, calculator.GetCurrentHp());

        // From 2609 the doubled gain of 1170 would pass the total, so HP stops at 2610.
        calculator.SetCurrentHp(TeamHp - 1);
        calculator.CalcRecover();
        Assert.Equal(TeamHp, calculator.GetCurrentHp());
    }

    [Fact]
    public void BallCoverGoesOnThePanelsAtTheBallAndIsRemovedWithIt()
    {
        StartBattle(2001);
        GameObject ball = new GameObject("Ball");
        ball.transform.localPosition = new Vector3(64, -32, 0);
        BallSelectObj select = ball.AddComponent<BallSelectObj>();
        // The cover goes on the mid panel at the ball's local position and is shown; the combo
        // number goes on the front panel, hidden.
        select.InitEffetsCover();
        Assert.Same(BattleUI.thisScript.SelectBallCaremaMidPanel.transform, select.RoundCover.transform.parent);
        Assert.Same(BattleUI.thisScript.SelectBallCaremaFrontPanel.transform, select.Combo_Num.transform.parent);
        Assert.Equal(new Vector3(64, -32, 0), select.RoundCover.transform.localPosition);
        Assert.True(select.RoundCover.activeSelf);
        Assert.False(select.Combo_Num.activeSelf);

        // The following frame lets the deferred destroys take effect before both panels are
        // checked to be empty and the ball to be gone.
        select.deleteMyObj();
        Engine.RunFrame(0);
        Assert.Equal(0, BattleUI.thisScript.SelectBallCaremaMidPanel.transform.childCount);
        Assert.Equal(0, BattleUI.thisScript.SelectBallCaremaFrontPanel.transform.childCount);
        Assert.Null(GameObject.Find("Ball"));
    }
}
