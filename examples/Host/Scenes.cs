/*
 * Builds in code what Unity would load from the game's scenes and prefabs, creating each object
 * tree under the names the game's scripts find it by, and filling Game.DataPool with the battle,
 * team, sign-in records and player figures those scripts read. BootGame has to run first, because
 * it creates the Game component whose Awake creates Game.DataPool and the other managers.
 * BeginBattle or SignedInDays then fill the pool before the matching Build method runs. RunFrames
 * advances the engine, and Describe walks every root object to list what is on screen.
 */
using System.Collections.Generic;
using PAD.Core.Data;
using PAD.Core.Network;
using UnityEngine;

/// <summary>
/// Builds what Unity would load from the game's scenes and prefabs, in code: the first scene (an
/// object with Game) and the battle, dialog and login scenes.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Each frame is one thirtieth of a second, so 30 frames make one second of game time;
    /// Program's Wait passes the same value.
    /// </summary>
    public const float FrameTime = 1f / 30f;

    /// <summary>
    /// Runs count frames back to back with no sleep between them, unlike Program's Wait; a count of
    /// zero or less runs none.
    /// </summary>
    public static void RunFrames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.RunFrame(FrameTime);
        }
    }

    /// <summary>
    /// The first scene: a new scene with the object that carries Game.
    /// </summary>
    public static Game BootGame()
    {
        // Engine.Reset runs before anything is created and PlayerPrefs.DeleteAll clears saved
        // preferences, so a boot does not see state left by an earlier one.
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        return new GameObject("Game").AddComponent<Game>();
    }

    /// <summary>
    /// Nesting each child under its parent gives the paths that lookups such as
    /// FindChild("Panel_Monster/Panel_Miaozhun") rely on; renaming a child breaks the lookup that
    /// uses its name.
    /// </summary>
    private static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>
    /// Adds one component of type T to the new child and returns that component, not the
    /// GameObject.
    /// </summary>
    private static T Child<T>(GameObject parent, string name) where T : Component, new()
    {
        return Child(parent, name).AddComponent<T>();
    }

    /// <summary>
    /// The BoxCollider, UIButton and UIButtonMessage together make an object that a tap from
    /// Program can reach; the message names the function to call and the object to call it on.
    /// </summary>
    private static GameObject Button(GameObject parent, string name, GameObject target, string functionName)
    {
        GameObject button = Child(parent, name);
        button.AddComponent<BoxCollider>();
        button.AddComponent<UIButton>();
        UIButtonMessage message = button.AddComponent<UIButtonMessage>();
        message.target = target;
        message.functionName = functionName;
        return button;
    }

    /// <summary>
    /// Gains scale with level: level 10 gives +100 attack, +200 HP and +50 recovery, which
    /// BattleHeroData adds to the table row for tableId. Growth rate and star level are always 3.
    /// </summary>
    private static PBHero Hero(long heroId, int tableId, int level)
    {
        PBHero hero = new PBHero();
        hero.HeroId = heroId;
        hero.TableHeroId = tableId;
        hero.Level = level;
        hero.AtkAddValue = level * 10;
        hero.HpAddValue = level * 20;
        hero.RcuAddValue = level * 5;
        hero.AtGrowthRate = 3;
        hero.StarLevel = 3;
        return hero;
    }

    /// <summary>
    /// The battle the player began: instance 10203, a wave of the given monsters, and a team of
    /// three.
    /// </summary>
    public static void BeginBattle(params int[] monsterTableIds)
    {
        // Only one wave is added, which gives the calculator's LoadWave(0) its monsters.
        // AttackFirst is i + 1 and BattleMonster copies it into CurrentLeftRound, so with three
        // ids the monsters attack after 1, 2 and 3 rounds. If no ids are passed, the wave is
        // empty.
        SCBeginInstanceReply battle = new SCBeginInstanceReply();
        battle.InstanceId = 10203;
        PBMonsterGroup wave = new PBMonsterGroup();
        for (int i = 0; i < monsterTableIds.Length; i++)
        {
            PBMonster monster = new PBMonster();
            monster.TableId = monsterTableIds[i];
            monster.AttackFirst = i + 1;
            wave.AddMonster(monster);
        }
        battle.AddMonsterGroup(wave);
        Game.DataPool.Battle = battle;
        // The list is cleared first, so calling this again replaces the team instead of adding to
        // it. Three heroes are under TEAM_SIZE, so all three take slots 0 to 2.
        Game.DataPool.HeroList.Clear();
        Game.DataPool.HeroList.Add(new Hero(Hero(11, 1001, 10)));
        Game.DataPool.HeroList.Add(new Hero(Hero(12, 1002, 8)));
        Game.DataPool.HeroList.Add(new Hero(Hero(13, 1003, 5)));
    }

    /// <summary>
    /// An enemy card template, with every child the battle looks up.
    /// </summary>
    private static GameObject BuildCard(string name)
    {
        // Both templates come from Engine.CreatePrefab and have the same child tree, which is the
        // set of paths BattleUI reads from a card.
        GameObject card = Engine.CreatePrefab(name);
        GameObject panel = Child(card, "Panel_Monster");
        panel.AddComponent<UIPanel>();
        Child<UITexture>(Child(panel, "GameObject"), "Texture_Monster");
        GameObject progress = Child(panel, "Progress_Hp");
        progress.AddComponent<UISlider>();
        Child<UISprite>(progress, "Foreground");
        GameObject round = Child(Child(panel, "AttackRound"), "Label_AttackRound");
        round.AddComponent<UILabel>();
        round.AddComponent<UnityEngine.Animation>();
        Child<UISprite>(panel, "Sp_BuffPoison");
        // The aim panel starts at alpha 0, so no card shows as aimed until LockTarget sets one to
        // 1.
        Child<UIPanel>(panel, "Panel_Miaozhun").alpha = 0;
        Child<UISprite>(panel, "Sp_BuffDef");
        Child<UILabel>(panel, "Label_Def");
        Child<UILabel>(panel, "Label_Name");
        Child<UISprite>(panel, "Sprite_ShuXing_2");
        Child<UITexture>(Child(card, "Panel_Die"), "Texture_Monster");
        Child<UISprite>(Child(card, "Panel_Money"), "Sprite_Money");
        GameObject book = Child(card, "Panel_Book");
        Child<UISprite>(book, "Sprite_Book");
        GameObject drop = Child(book, "Effect_diaoluo");
        Child(drop, "Effect_tex_diaoluo");
        Child(drop, "Effect_kadiaoluotexiao");
        GameObject weak = Child(book, "Effect_diaoluoweak");
        Child(weak, "Effect_tex_diaoluo_weak");
        Child(weak, "Effect_kadiaoluotexiao_weak");
        return card;
    }

    /// <summary>
    /// The battle scene: the battle UI with its card templates, HP labels and bars, and the
    /// ball-select panels, and the Battle root. Battle starts on the next frame.
    /// </summary>
    public static Battle BuildBattle()
    {
        GameObject root = new GameObject("BattleUI");
        BattleUI ui = root.AddComponent<BattleUI>();
        ui.m_PanelMonsterTemplate_Big = BuildCard("Panel_Monster_Big");
        ui.m_PanelMonsterTemplate_Small = BuildCard("Panel_Monster_Small");
        ui.m_PanelMonster = Child(root, "Panel_Monster");
        ui.m_LabelWave = Child(root, "Label_Wave");
        // The wave labels start at "Wave 1" and "1/1", which matches the single wave BeginBattle
        // adds.
        ui.m_LabelWave.AddComponent<UILabel>().text = "Wave 1";
        ui.m_LabelWave2 = Child(root, "Label_Wave2");
        ui.m_LabelWave2.AddComponent<UILabel>().text = "1/1";
        ui.m_LabelFullHp = Child(root, "Label_FullHp");
        ui.m_LabelFullHp.AddComponent<UILabel>();
        ui.m_LabelFullHpBg = Child(root, "Label_FullHpBg");
        ui.m_LabelFullHpBg.AddComponent<UILabel>();
        ui.m_ProgressHp = Child(root, "Progress_Hp");
        ui.m_ProgressHp.AddComponent<UISlider>();
        ui.m_ProgressHpBg = Child(root, "Progress_HpBg");
        ui.m_ProgressHpBg.AddComponent<UISlider>();
        ui.m_LabelRecover = Child(root, "Label_Recover");
        ui.m_LabelRecover.AddComponent<UILabel>();
        ui.m_LabelRecover.transform.localPosition = new Vector3(0, -300, 0);
        ui.SelectBallCaremaMidPanel = Child(root, "SelectBallMidPanel");
        ui.SelectBallCaremaFrontPanel = Child(root, "SelectBallFrontPanel");
        // Battle is added last and gets m_BattleUI right away. Its Start, which builds BattleCore
        // from Game.DataPool, comes on a later frame, so BeginBattle must have filled the pool
        // before frames run.
        Battle battle = new GameObject("Battle").AddComponent<Battle>();
        battle.m_BattleUI = ui;
        return battle;
    }

    /// <summary>
    /// The network-break dialog, inactive as the prefab is placed: title and message labels, and
    /// OK and Cancel buttons.
    /// </summary>
    public static MessageBox BuildDialog()
    {
        // The root is made inactive before MessageBox is added, so the dialog stays hidden and its
        // scripts wait until SetActive(true), as Unity handles a prefab placed inactive.
        GameObject root = new GameObject("MessageBox");
        root.SetActive(false);
        MessageBox dialog = root.AddComponent<MessageBox>();
        dialog.m_LabelTitle = Child<UILabel>(root, "Label_Title");
        dialog.m_LabelMessage = Child<UILabel>(root, "Label_Message");
        // Both buttons send their message to the dialog root, where the MessageBox component sits.
        GameObject ok = Button(root, "Btn_OK", root, "OnClickOK");
        Child<UILabel>(ok, "Label").text = "OK";
        dialog.m_SureButton = ok.GetComponent<UIButton>();
        GameObject cancel = Button(root, "Btn_Cancel", root, "OnClickCancle");
        Child<UILabel>(cancel, "Label").text = "Cancel";
        dialog.m_CancleButton = cancel.GetComponent<UIButton>();
        return dialog;
    }

    /// <summary>
    /// The dialog scene: a battle of three monsters that ended in a win while the connection was
    /// down, and the dialog shown to resend its result.
    /// </summary>
    public static MessageBox BuildDialogScene()
    {
        // Order matters here. The pool is filled, the game procedure switches to Battle, and one
        // frame runs so that Battle.Start creates BattleCore. Only after that does GetBattleCore
        // return a core whose calculator can be set to a win.
        BeginBattle(2001, 2002, 2003);
        Game.Procedure.ChangeProcedure(PAD.Core.Procedure.ProcedureType.Battle);
        Battle battle = BuildBattle();
        RunFrames(1);
        BattleCalculator calculator = battle.GetBattleCore().GetCalculator();
        calculator.SetGameWin(true);
        // These set what the result request reports: a sampled first attack of 1, and the logic-25
        // leader skill used by the hero at index 0 with the single parameter 150.
        calculator.BattleDetectBodyNative.PeopleFirstAttackIndex_Naitve = 1;
        calculator.LskillLogic25 = 0;
        calculator.LskillLogic25Params.Add(150);
        MessageBox dialog = BuildDialog();
        // The level state and message type are set before the dialog is activated, so they are
        // already in place when its scripts first run.
        Game.DataPool.levelState = DataPool.LevelSate.Normal;
        Game.DataPool.MsgBoxType = MessageBoxType.MsgBoxResendBattleRessult;
        dialog.gameObject.SetActive(true);
        return dialog;
    }

    /// <summary>
    /// One plain award slot, with a Sprite and a Label child; the first three slots of a row or of
    /// the tips have this shape.
    /// </summary>
    private static void Award(GameObject awards, string name)
    {
        GameObject award = Child(awards, name);
        Child<UISprite>(award, "Sprite");
        Child<UILabel>(award, "Label");
    }

    /// <summary>
    /// The fourth slot, Award3, holds textures and a property sprite instead. It is returned so the
    /// caller can make it tappable.
    /// </summary>
    private static GameObject HeroAward(GameObject awards)
    {
        GameObject award = Child(awards, "Award3");
        Child<UITexture>(award, "Sp");
        Child<UISprite>(award, "Sprite_Property");
        Child<UITexture>(award, "Sprite_XiYou");
        Child<UILabel>(award, "Label");
        return award;
    }

    /// <summary>
    /// The sign-in row prefab.
    /// </summary>
    private static GameObject BuildLoginRow()
    {
        // The template carries the Item_Login tag, so it is not among the Untagged roots that
        // Describe walks.
        GameObject row = Engine.CreatePrefab("Item_Login");
        row.tag = "Item_Login";
        Child<UILabel>(row, "Lbl_Word");
        GameObject awards = Child(row, "Awards");
        Award(awards, "Award0");
        Award(awards, "Award1");
        Award(awards, "Award2");
        GameObject head = HeroAward(awards);
        // Only the hero slot and Btn_Go can be tapped. Each gets a collider and a UIButtonMessage
        // that names OnClickHead or Go.
        head.AddComponent<BoxCollider>();
        head.AddComponent<UIButtonMessage>().functionName = "OnClickHead";
        GameObject go = Child(row, "Btn_Go");
        go.AddComponent<BoxCollider>();
        go.AddComponent<UIButtonMessage>().functionName = "Go";
        Child<UISprite>(go, "Background");
        Child<UILabel>(go, "Label");
        return row;
    }

    /// <summary>
    /// The player's sign-in so far: the given days claimed, one a day, the last one yesterday.
    /// </summary>
    public static void SignedInDays(int days)
    {
        // Entry i gets id 900001 + i, type 9 and state 2. LastTime is the server time moved by i -
        // days days, so with days = 2 entry 0 is two days back and entry 1 is yesterday, both
        // written as "yyyy-MM-dd HH:mm:ss". With days = 0 the list ends up empty.
        Game.DataPool.ActiveList.Clear();
        for (int i = 0; i < days; i++)
        {
            Active active = new Active();
            active.Id = 900001 + i;
            active.Type = 9;
            active.State = 2;
            active.LastTime = Game.Time.ServerTime.AddDays(i - days).ToString("yyyy-MM-dd HH:mm:ss");
            Game.DataPool.ActiveList.Add(active);
        }
    }

    /// <summary>
    /// The login scene: the mission screen with its sign-in page, the scroll panel and grid, the
    /// next-reward tips, the reward popup and the hero detail. It is shown, so it enters the page.
    /// </summary>
    public static Mission BuildLoginScene()
    {
        // The player's money, friend points and gold are set before the screen is built, so the
        // page already has these figures when it opens.
        Game.DataPool.Player.Money = 1000;
        Game.DataPool.Player.FriendPoint = 50;
        Game.DataPool.Player.Gold = 10;
        GameObject root = new GameObject("Mission");
        // The root stays inactive while the tree and references are wired and becomes active only
        // at the end, so Mission and Mission_Login first run with every field already set.
        root.SetActive(false);
        Mission mission = root.AddComponent<Mission>();
        GameObject pageObject = Child(root, "Page");
        Mission_Login page = pageObject.AddComponent<Mission_Login>();
        GameObject panel = Child(pageObject, "Panel");
        panel.AddComponent<UIDraggablePanel>();
        page.m_ListGrid = Child<UIGrid>(panel, "Grid");
        // The grid spaces its rows 120 units apart.
        page.m_ListGrid.cellHeight = 120;
        page.m_PreActiveItem = BuildLoginRow();
        page.mission = mission;
        GameObject tips = Child(pageObject, "NextAwardTips");
        Child<UILabel>(tips, "Label_Title");
        GameObject awards = Child(tips, "Awards");
        Award(awards, "Award0");
        Award(awards, "Award1");
        Award(awards, "Award2");
        HeroAward(awards);
        // The tips' Close button sends its message to the page object, which holds Mission_Login.
        Button(tips, "Btn_Close", pageObject, "Close");
        page.m_NextAwardTips = tips.transform;
        mission.m_Page = page;
        mission.m_RewardPopup = Child(root, "RewardPopup");
        Child<UILabel>(mission.m_RewardPopup, "Label");
        // The reward popup and hero detail start hidden, so Describe lists none of their children
        // until something shows them.
        mission.m_RewardPopup.SetActive(false);
        mission.m_HeroDetail = Child(root, "HeroDetail");
        Child<UILabel>(mission.m_HeroDetail, "Label_Name");
        Child<UISprite>(mission.m_HeroDetail, "Sprite_Property");
        Child<UITexture>(mission.m_HeroDetail, "Sp");
        mission.m_HeroDetail.SetActive(false);
        root.SetActive(true);
        return mission;
    }

    /// <summary>
    /// Every active label, sprite and panel of the scene, by path.
    /// </summary>
    public static List<string> Describe()
    {
        // Lines come out root by root and depth first, and each path joins object names with "/".
        List<string> lines = new List<string>();
        foreach (GameObject root in RootObjects())
        {
            Describe(root.transform, root.name, lines);
        }
        return lines;
    }

    private static IEnumerable<GameObject> RootObjects()
    {
        // A root is an Untagged object with no parent, so tagged objects such as the row template
        // are left out.
        foreach (GameObject go in GameObject.FindGameObjectsWithTag("Untagged"))
        {
            if (go.transform.parent == null)
            {
                yield return go;
            }
        }
    }

    private static void Describe(Transform t, string path, List<string> lines)
    {
        // An object that is not active in the hierarchy is skipped together with its whole
        // subtree.
        if (!t.gameObject.activeInHierarchy)
        {
            return;
        }
        UILabel label = t.GetComponent<UILabel>();
        // Labels with empty text are skipped. Line breaks become " | " so every label fits on one
        // output line: text "A\nB" prints as path: "A | B".
        if (label != null && label.enabled && label.text.Length > 0)
        {
            lines.Add(path + ": \"" + label.text.Replace("\n", " | ") + "\"");
        }
        UISprite sprite = t.GetComponent<UISprite>();
        if (sprite != null && sprite.enabled && !string.IsNullOrEmpty(sprite.spriteName))
        {
            // A sprite is listed only when it has a name, and ", grey" is added when its colour's
            // red channel is below 1.
            lines.Add(path + ": [" + sprite.spriteName + (sprite.color.r < 1 ? ", grey" : string.Empty) + "]");
        }
        UIPanel panel = t.GetComponent<UIPanel>();
        if (panel != null)
        {
            // A panel is listed even at alpha 0, with alpha written to two places, for example
            // "<panel alpha 0.00>".
            lines.Add(path + ": <panel alpha " + panel.alpha.ToString("0.00") + ">");
        }
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            Describe(child, path + "/" + child.gameObject.name, lines);
        }
    }
}
