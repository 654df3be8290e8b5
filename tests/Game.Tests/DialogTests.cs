/*
 * Drives the connection-lost MessageBox by tapping its OK and Cancel buttons, with a local
 * GameServer that prints each request it decodes as one line and keeps it for GetReceived. Show
 * deactivates the dialog, stores a message-box type in the data pool and activates it again, since
 * the tests expect the dialog to read the type on activation. Tap looks up a scene path and
 * returns UICamera.Tap's result. The tests cover which request each level state sends,
 * reconnecting after a refused or dropped connection, revive resends, the cancel paths and the
 * texts of each type.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PAD.Core.Data;
using PAD.Core.Procedure;
using UnityEngine;
using Xunit;

public class DialogTests
{
    private static void Show(MessageBox dialog, MessageBoxType type)
    {
        // Deactivating first makes the next SetActive(true) a real activation even when the dialog
        // is already showing.
        dialog.gameObject.SetActive(false);
        Game.DataPool.MsgBoxType = type;
        dialog.gameObject.SetActive(true);
    }

    private static bool Tap(string path)
    {
        return UICamera.Tap(GameObject.Find(path));
    }

    [Fact]
    public void OkResendsTheBattleResultAndTheReplyChangesTheMessage()
    {
        Scenes.BootGame();
        GameServer server = NetworkTests.StartServer();
        MessageBox dialog = Scenes.BuildDialogScene();
        // With the scene's default setup OK sends one CSFinishInstanceRequest; the dialog hides,
        // the type resets to invalid, and the server's reply, which echoes instance and result, is
        // expected to change the message to the UI_NET_BREAK_5 text.
        Assert.True(Tap("MessageBox/Btn_OK"));

        Assert.True(Frames.RunUntil(() => server.GetReceived().Length == 1));
        // Describe prints scalar fields only when their Has flag is set but prints every list,
        // which is why ActiveSkillCost is absent and the empty active-skill list still shows as
        // [].
        Assert.Equal("CSFinishInstanceRequest InstanceId=10203 Result=1 DataIllegal=0 SampleHeroIndex=1 BaseAttack=220 Level=8 AddAttack=80 AtGrowthRate=3 StarLevel=3"
            + " SampleSkillHeroIndex=0 SkillParamList=[150] ActiveSkillHeroIndex=-1 ActiveskillParamList=[]", server.GetReceived()[0]);
        Assert.False(dialog.gameObject.activeSelf);
        Assert.Equal(MessageBoxType.MsgBoxInvalid, Game.DataPool.MsgBoxType);
        Assert.True(Frames.RunUntil(() => dialog.m_LabelMessage.text == Game.Globalization.ParseString("${UI_NET_BREAK_5}")));
        server.Stop();
    }

    [Theory]
    [InlineData(DataPool.LevelSate.ShiLian, "CSFinishInstanceRequest InstanceId=77 ")]
    [InlineData(DataPool.LevelSate.LimitZone, "CSFinishInstanceRequest InstanceId=10203 ")]
    [InlineData(DataPool.LevelSate.Fuben, "CSFinishHeroInstanceRequest InstanceId=55 ")]
    [InlineData(DataPool.LevelSate.XunBao, "CSFinishStorehouseInstanceRequest InstanceId=10203 ")]
    [InlineData(DataPool.LevelSate.Event, "CSFinishEventInstanceRequest InstanceId=10203 ")]
    public void LevelStateSelectsTheRequestAndInstance(DataPool.LevelSate state, string expected)
    {
        Scenes.BootGame();
        GameServer server = NetworkTests.StartServer();
        Scenes.BuildDialogScene();
        Game.DataPool.levelState = state;
        Game.DataPool.fightHeroId = 55;
        Game.DataPool.shilianId = 77;
        BattleCalculator calculator = Battle.thisScript.GetBattleCore().GetCalculator();
        // The active-skill logic, its two params and its cost are expected to appear as
        // ActiveSkillHeroIndex=2, [30,40] and ActiveSkillCost=5.
        calculator.LskillLogic1 = 2;
        calculator.LskillLogic1Params.Add(30);
        calculator.LskillLogic1Params.Add(40);
        calculator.LskillCostLogic1 = 5;
        Assert.True(Tap("MessageBox/Btn_OK"));

        Assert.True(Frames.RunUntil(() => server.GetReceived().Length == 1));
        Assert.StartsWith(expected, server.GetReceived()[0]);
        Assert.Contains(" ActiveSkillHeroIndex=2 ActiveskillParamList=[30,40] ActiveSkillCost=5", server.GetReceived()[0]);
        server.Stop();
    }

    [Fact]
    public void OkConnectsAnewAfterTheConnectionWasRefusedOrDropped()
    {
        Scenes.BootGame();
        MessageBox dialog = Scenes.BuildDialogScene();
        // The port is taken from a listener that is stopped at once, so nothing listens there: OK
        // throws SocketException and the dialog stays up, and once a GameServer listens on that
        // port the same tap succeeds.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Game.Network.Port = port;
        Assert.Throws<SocketException>(() => Tap("MessageBox/Btn_OK"));
        Assert.True(dialog.gameObject.activeSelf);
        GameServer server = new GameServer();
        server.Start(port);
        Assert.True(Tap("MessageBox/Btn_OK"));
        Assert.True(Frames.RunUntil(() => server.GetReceived().Length == 1));

        Scenes.BootGame();
        dialog = Scenes.BuildDialogScene();
        // This listener accepts the game's connection and closes it straight away; afterwards OK
        // must connect anew to the server's port, which records a second request.
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Game.Network.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        Assert.True(Tap("MessageBox/Btn_OK"));
        listener.AcceptTcpClient().Close();
        listener.Stop();
        // Time for the reader to meet the dropped connection.
        Thread.Sleep(200);
        Game.Network.Port = port;
        Show(dialog, MessageBoxType.MsgBoxResendBattleRessult);
        Assert.True(Tap("MessageBox/Btn_OK"));
        Assert.True(Frames.RunUntil(() => server.GetReceived().Length == 2));
        Assert.StartsWith("CSFinishInstanceRequest InstanceId=10203 ", server.GetReceived()[1]);
        server.Stop();
    }

    [Fact]
    public void ReviveIsResentOnlyWhileHpIsGone()
    {
        Scenes.BootGame();
        GameServer server = NetworkTests.StartServer();
        MessageBox dialog = Scenes.BuildDialogScene();
        Show(dialog, MessageBoxType.MsgBoxResendRevive);
        // Before HP is forced to zero, OK only hides the dialog; the later check for exactly one
        // request shows nothing was sent here.
        Assert.True(Tap("MessageBox/Btn_OK"));
        Assert.False(dialog.gameObject.activeSelf);

        Battle.thisScript.GetBattleCore().GetCalculator().SetCurrentHp(0);
        Game.DataPool.IsReceiveRevive = true;
        Show(dialog, MessageBoxType.MsgBoxResendRevive);
        Assert.True(Tap("MessageBox/Btn_OK"));
        Assert.True(Frames.RunUntil(() => server.GetReceived().Length > 0));
        // Five extra frames would expose a repeated resurrection request; the one sent also clears
        // IsReceiveRevive.
        Scenes.RunFrames(5);
        Assert.Equal(new[] { "CSBattleResurrectionRequest" }, server.GetReceived());
        Assert.False(Game.DataPool.IsReceiveRevive);
        server.Stop();
    }

    [Fact]
    public void CancelReturnsToStartupOnlyFromTheBattle()
    {
        Scenes.BootGame();
        MessageBox dialog = Scenes.BuildDialogScene();
        Object icon = Game.Resource.Load("FullIcon/e2001", PAD.Core.Resource.ResourceManager.IconType.LEVELBG);
        // Cancel from the battle returns to Startup and sets IsReceiveResult, and loading the same
        // icon again gives a new object, so cached resources were released.
        Assert.True(Tap("MessageBox/Btn_Cancel"));
        Assert.Equal(ProcedureType.Startup, Game.Procedure.GetActiveProcedure().GetProcedureType());
        Assert.True(Game.DataPool.IsReceiveResult);
        Assert.NotSame(icon, Game.Resource.Load("FullIcon/e2001", PAD.Core.Resource.ResourceManager.IconType.LEVELBG));

        icon = Game.Resource.Load("FullIcon/e2001", PAD.Core.Resource.ResourceManager.IconType.LEVELBG);
        // This cancel happens with Startup already active, so it only hides the dialog and resets
        // the type, and the cached icon survives.
        Show(dialog, MessageBoxType.MsgBoxResendBattleRessult);
        Assert.True(Tap("MessageBox/Btn_Cancel"));
        Assert.Same(icon, Game.Resource.Load("FullIcon/e2001", PAD.Core.Resource.ResourceManager.IconType.LEVELBG));
        Assert.False(dialog.gameObject.activeSelf);
        Assert.Equal(MessageBoxType.MsgBoxInvalid, Game.DataPool.MsgBoxType);
    }

    [Fact]
    public void CancelOnReviveEndsTheBattleAsLost()
    {
        Scenes.BootGame();
        MessageBox dialog = Scenes.BuildDialogScene();
        Show(dialog, MessageBoxType.MsgBoxResendRevive);
        // Cancel on a revive resend ends the battle as lost with no procedure active, and
        // IsReceiveRevive is expected to be set.
        Assert.True(Tap("MessageBox/Btn_Cancel"));
        BattleCore core = Battle.thisScript.GetBattleCore();
        Assert.False(core.GetCalculator().GetGameWin());
        Assert.Null(core.GetProcedureManager().GetActiveProcedure());
        Assert.True(Game.DataPool.IsReceiveRevive);
    }

    [Fact]
    public void OkAfterTheResultWasSentReturnsToStartup()
    {
        Scenes.BootGame();
        MessageBox dialog = Scenes.BuildDialogScene();
        // With the result already sent, OK goes to Startup and clears the flag instead of
        // resending, and the dialog stays active.
        Game.DataPool.hasSendGameResult = true;
        Assert.True(Tap("MessageBox/Btn_OK"));
        Assert.Equal(ProcedureType.Startup, Game.Procedure.GetActiveProcedure().GetProcedureType());
        Assert.False(Game.DataPool.hasSendGameResult);
        Assert.True(dialog.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(MessageBoxType.MsgBoxResendBattleRessult, "${UI_NET_BREAK_3}", true)]
    [InlineData(MessageBoxType.MsgBoxResendRevive, "${UI_NET_BREAK_4}", true)]
    [InlineData(MessageBoxType.MsgBoxResendCreateChar, "${UI_NET_BREAK}", false)]
    public void EachTypeShowsItsTexts(MessageBoxType type, string message, bool canCancel)
    {
        Scenes.BootGame();
        MessageBox dialog = Scenes.BuildDialogScene();
        Show(dialog, type);
        Assert.Equal("Connection lost", dialog.m_LabelTitle.text);
        Assert.Equal(Game.Globalization.ParseString(message), dialog.m_LabelMessage.text);
        // All types share the title; only the battle-result and revive types accept a tap on
        // Cancel.
        Assert.Equal(canCancel, Tap("MessageBox/Btn_Cancel"));
    }

    [Fact]
    public void WithNoTypeTheDialogHidesItself()
    {
        Scenes.BootGame();
        MessageBox dialog = Scenes.BuildDialogScene();
        // Activating with the invalid type is expected to make the dialog deactivate itself.
        Show(dialog, MessageBoxType.MsgBoxInvalid);
        Assert.False(dialog.gameObject.activeSelf);
    }
}
