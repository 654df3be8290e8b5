/*
 * Shows a dialog with confirm and cancel buttons and acts on the player's choice. The kind of
 * dialog is read from the shared Game.DataPool.MsgBoxType rather than passed in. OnEnable picks
 * the localized texts for that kind. OnClickOK sends the pending battle-result or resurrection
 * request, and OnClickCancle drops it, leaving a Battle procedure for Startup in the battle-result
 * case. Both click handlers normally end by hiding the object and setting MsgBoxType back to
 * MsgBoxInvalid, so the type must be set before the object is activated.
 */
using PAD.Core.Data;
using PAD.Core.Procedure;
using UnityEngine;
using PAD.Core.Network;
using PAD.Core.Event;

/// <summary>
/// Besides its UI references the component holds no state; which dialog is showing lives in
/// Game.DataPool.MsgBoxType, and that value must be in place when the GameObject becomes active
/// because OnEnable reads it at that moment.
/// </summary>
public class MessageBox : MonoBehaviour
{
    /// <summary>
    /// OnEnable sets this to the same localized key for each of the three handled dialog types.
    /// </summary>
    public UILabel m_LabelTitle;
    /// <summary>
    /// Written by OnEnable for each type and overwritten by OnChangeMessageShow whenever the
    /// registered event fires.
    /// </summary>
    public UILabel m_LabelMessage;
    /// <summary>
    /// Nothing in this class reads or changes this button.
    /// </summary>
    public UIButton m_SureButton;
    /// <summary>
    /// OnEnable disables it only for MsgBoxResendCreateChar and enables it on every other
    /// activation.
    /// </summary>
    public UIButton m_CancleButton;

    void Awake()
    {
        // Registered in Awake, so the handler stays live while the box is hidden until OnDestroy;
        // the event can change the message of an inactive box, and the next OnEnable rewrites the
        // message for the three handled types.
        Game.Event.RegisterEventHandler(EventDefine.HasCacuBattleResult, new EventManager.EventHandler(OnChangeMessageShow));
    }

    public void OnChangeMessageShow(PAD.Core.Event.EventDefine type, object param, object param2, object param3, object param4)
    {
        // The signature matches EventManager.EventHandler; all five arguments are ignored, and
        // only the message label changes while the title and buttons keep what OnEnable gave them.
        m_LabelMessage.text = Game.Globalization.ParseString("${UI_NET_BREAK_5}");
    }

    void OnDestroy()
    {
        // When Game.Valid is false nothing is unregistered.
        if (Game.Valid)
        {
            // A new delegate for the same method and instance is passed; C# delegates with the
            // same target and method compare equal, so removal matches the one added in Awake if
            // the manager looks it up by equality.
            Game.Event.UnregisterEventHandler(EventDefine.HasCacuBattleResult, new EventManager.EventHandler(OnChangeMessageShow));
        }
    }

    void OnClickCancle()
    {
        // The switch reads MsgBoxType before the last line of the method resets it, so the reset
        // has to stay after the switch.
        switch (Game.DataPool.MsgBoxType)
        {
            case MessageBoxType.MsgBoxInvalid:

                break;
            case MessageBoxType.MsgBoxResendBattleRessult:
                // Set to true even when the procedure check below fails; only an active Battle
                // procedure leads to the switch to Startup and the unload.
                Game.DataPool.IsReceiveResult = true;
                if (Game.Procedure.GetActiveProcedure().GetProcedureType() == ProcedureType.Battle)
                {
                    Debuger.LogError("战斗 状态  重新返回 ！！！");
                    Game.Procedure.ChangeProcedure(ProcedureType.Startup);
                    Game.Instance.UnLoad();
                }
                break;
            // Sets IsReceiveRevive to true, the flag that the confirm path clears, and hands the
            // cancellation to the Battle script, which must exist here since Battle.thisScript is
            // called without a check.
            case MessageBoxType.MsgBoxResendRevive:
                Game.DataPool.IsReceiveRevive = true;
                Battle.thisScript.OnCancelRevive();
                break;
            // Cancel only hides the box for this type; OnEnable disables the cancel button for it
            // anyway.
            case MessageBoxType.MsgBoxResendCreateChar:
                break;
            default:
                break;
        }

        // Reached for every type, MsgBoxInvalid included.
        gameObject.SetActive(false);
        Game.DataPool.MsgBoxType = MessageBoxType.MsgBoxInvalid;
    }

    void OnClickOK()
    {

        Debuger.Log("Game.DataPool.MsgBoxType-------" + Game.DataPool.MsgBoxType);
        // This flag takes precedence over every MsgBoxType: it switches to Startup, unloads,
        // clears itself and returns before the last two lines, so on this path the box is not
        // hidden here and MsgBoxType keeps its value.
        if (Game.DataPool.hasSendGameResult)
        {
            Game.Procedure.ChangeProcedure(ProcedureType.Startup);
            Game.Instance.UnLoad();
            Game.DataPool.hasSendGameResult = false;
            return;
        }


        switch (Game.DataPool.MsgBoxType)
        {
            case MessageBoxType.MsgBoxInvalid:

                break;
            // Builds and sends one finish request chosen by levelState. Every branch fills the
            // same fields the same way: Result, DataIllegal 0, the sampled hero's stats, then the
            // LskillLogic25 and LskillLogic1 lists. Branches differ only in packet type and
            // InstanceId source, so a change to one field must be repeated in all six.
            case MessageBoxType.MsgBoxResendBattleRessult:
                // Normal and GodGuitar share this branch: a CSFinishInstanceRequest whose
                // InstanceId comes from Game.DataPool.Battle.
                if (Game.DataPool.levelState == DataPool.LevelSate.Normal || Game.DataPool.levelState == DataPool.LevelSate.GodGuitar)
                {
                    //发送战斗结果
                    CSFinishInstanceRequest request = PacketDistributed.CreatePacket(MessageId.CSFinishInstanceRequest) as CSFinishInstanceRequest;
                    request.InstanceId = Game.DataPool.Battle.InstanceId;
                    // Example: GetGameWin returning true gives Result 1, false gives 0; the
                    // calculator is asked at click time, not when the dialog opened.
                    request.Result = Battle.thisScript.GetBattleCore().GetCalculator().GetGameWin() ? 1 : 0;
                    request.DataIllegal = 0;
                    // Used directly as an index into m_HeroTeam, so it must be a valid slot of
                    // that team.
                    int PeopleAttackIndex = Battle.thisScript.GetBattleCore().GetCalculator().BattleDetectBodyNative.PeopleFirstAttackIndex_Naitve;
                    request.SampleHeroIndex = PeopleAttackIndex;
                    BattleHero sampleHero = Battle.thisScript.GetBattleCore().GetCalculator().m_HeroTeam[PeopleAttackIndex];
                    // The hero's own Index replaces the team slot written just above, so the
                    // request carries sampleHero.Index.
                    request.SampleHeroIndex = sampleHero.Index;
                    // Five stats are copied from sampleHero.Data; no other request field comes
                    // from the hero.
                    request.BaseAttack = sampleHero.Data.BaseAttack;
                    request.Level = sampleHero.Data.Level;
                    request.AddAttack = sampleHero.Data.AddAttack;
                    request.AtGrowthRate = sampleHero.Data.atGrowthRate;
                    request.StarLevel = sampleHero.Data.StarLevel;


                    //队长技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count > 0)
                    {
                        // With a non-empty LskillLogic25Params the index comes from LskillLogic25
                        // and every entry is appended in list order; an empty list gives -1 and
                        // appends nothing.
                        request.SampleSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count; ++i)
                        {
                            // Example: a list of two values makes two AddSkillParam calls, element
                            // 0 first.
                            request.AddSkillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params[i]);
                        }
                    }
                    else
                    {
                        // -1 tells the receiver that no LskillLogic25 parameters follow.
                        request.SampleSkillHeroIndex = -1;
                    }
                    //主动技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count > 0)
                    {
                        // Same pattern for LskillLogic1Params; ActiveSkillCost is only assigned in
                        // this branch, so with an empty list the request carries -1 here and
                        // leaves ActiveSkillCost unassigned.
                        request.ActiveSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count; ++i)
                        {
                            request.AddActiveskillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params[i]);
                        }
                        request.ActiveSkillCost = Battle.thisScript.GetBattleCore().GetCalculator().LskillCostLogic1;
                    }
                    else
                    {
                        // -1 tells the receiver that no LskillLogic1 parameters follow.
                        request.ActiveSkillHeroIndex = -1;
                    }
                    // Each branch of the levelState chain sends exactly one request; nothing here
                    // waits for a reply before the box is hidden below.
                    Game.Network.Send(request);
                }
                else if (Game.DataPool.levelState == DataPool.LevelSate.Fuben)
                {
                    // Fuben sends CSFinishHeroInstanceRequest, and its InstanceId is
                    // Game.DataPool.fightHeroId instead of the battle's InstanceId.
                    CSFinishHeroInstanceRequest request = PacketDistributed.CreatePacket(MessageId.CSFinishHeroInstanceRequest) as CSFinishHeroInstanceRequest;
                    request.InstanceId = Game.DataPool.fightHeroId;
                    request.Result = Battle.thisScript.GetBattleCore().GetCalculator().GetGameWin() ? 1 : 0; 
                    request.DataIllegal = 0;
                    
                    
                    int PeopleAttackIndex = Battle.thisScript.GetBattleCore().GetCalculator().BattleDetectBodyNative.PeopleFirstAttackIndex_Naitve;
                    request.SampleHeroIndex = PeopleAttackIndex;
                    BattleHero sampleHero = Battle.thisScript.GetBattleCore().GetCalculator().m_HeroTeam[PeopleAttackIndex];
                    // As in the first branch, the hero's Index replaces the team slot just
                    // written.
                    request.SampleHeroIndex = sampleHero.Index;
                    request.BaseAttack = sampleHero.Data.BaseAttack;
                    request.Level = sampleHero.Data.Level;
                    request.AddAttack = sampleHero.Data.AddAttack;
                    request.AtGrowthRate = sampleHero.Data.atGrowthRate;
                    request.StarLevel = sampleHero.Data.StarLevel;
                    //队长技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count > 0)
                    {
                        request.SampleSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count; ++i)
                        {
                            request.AddSkillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params[i]);
                        }
                    }
                    else
                    {
                        request.SampleSkillHeroIndex = -1;
                    }
                    //主动技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count > 0)
                    {
                        request.ActiveSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count; ++i)
                        {
                            request.AddActiveskillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params[i]);
                        }
                        request.ActiveSkillCost = Battle.thisScript.GetBattleCore().GetCalculator().LskillCostLogic1;
                    }
                    else
                    {
                        request.ActiveSkillHeroIndex = -1;
                    }
                    Game.Network.Send(request);
                }
                else if (Game.DataPool.levelState == DataPool.LevelSate.XunBao)
                {
                    //发送战斗结果
                    CSFinishStorehouseInstanceRequest request = PacketDistributed.CreatePacket(MessageId.CSFinishStorehouseInstanceRequest) as CSFinishStorehouseInstanceRequest;
                    // XunBao sends CSFinishStorehouseInstanceRequest with the battle's InstanceId
                    // and also logs the Result value being sent.
                    request.InstanceId = Game.DataPool.Battle.InstanceId;
                    request.Result = Battle.thisScript.GetBattleCore().GetCalculator().GetGameWin() ? 1 : 0;
                    Debuger.Log("战斗状态传给服务器的是 -" + request.Result);
                    request.DataIllegal = 0;
                    int PeopleAttackIndex = Battle.thisScript.GetBattleCore().GetCalculator().BattleDetectBodyNative.PeopleFirstAttackIndex_Naitve;
                    request.SampleHeroIndex = PeopleAttackIndex;
                    BattleHero sampleHero = Battle.thisScript.GetBattleCore().GetCalculator().m_HeroTeam[PeopleAttackIndex];
                    request.SampleHeroIndex = sampleHero.Index;
                    request.BaseAttack = sampleHero.Data.BaseAttack;
                    request.Level = sampleHero.Data.Level;
                    request.AddAttack = sampleHero.Data.AddAttack;
                    request.AtGrowthRate = sampleHero.Data.atGrowthRate;
                    request.StarLevel = sampleHero.Data.StarLevel;
                    //队长技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count > 0)
                    {
                        request.SampleSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count; ++i)
                        {
                            request.AddSkillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params[i]);
                        }
                    }
                    else
                    {
                        request.SampleSkillHeroIndex = -1;
                    }
                    //主动技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count > 0)
                    {
                        request.ActiveSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count; ++i)
                        {
                            request.AddActiveskillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params[i]);
                        }
                        request.ActiveSkillCost = Battle.thisScript.GetBattleCore().GetCalculator().LskillCostLogic1;
                    }
                    else
                    {
                        request.ActiveSkillHeroIndex = -1;
                    }
                    Game.Network.Send(request);
                }
                else if (Game.DataPool.levelState == DataPool.LevelSate.ShiLian)
                {
                    //发送战斗结果
                    CSFinishInstanceRequest request = PacketDistributed.CreatePacket(MessageId.CSFinishInstanceRequest) as CSFinishInstanceRequest;
                    // ShiLian uses the same packet as Normal, but the InstanceId is
                    // Game.DataPool.shilianId.
                    request.InstanceId = Game.DataPool.shilianId;
                    request.Result = Battle.thisScript.GetBattleCore().GetCalculator().GetGameWin() ? 1 : 0;
                    request.DataIllegal = 0;
                    int PeopleAttackIndex = Battle.thisScript.GetBattleCore().GetCalculator().BattleDetectBodyNative.PeopleFirstAttackIndex_Naitve;
                    request.SampleHeroIndex = PeopleAttackIndex;
                    BattleHero sampleHero = Battle.thisScript.GetBattleCore().GetCalculator().m_HeroTeam[PeopleAttackIndex];
                    request.SampleHeroIndex = sampleHero.Index;
                    request.BaseAttack = sampleHero.Data.BaseAttack;
                    request.Level = sampleHero.Data.Level;
                    request.AddAttack = sampleHero.Data.AddAttack;
                    request.AtGrowthRate = sampleHero.Data.atGrowthRate;
                    request.StarLevel = sampleHero.Data.StarLevel;
                    //队长技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count > 0)
                    {
                        request.SampleSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count; ++i)
                        {
                            request.AddSkillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params[i]);
                        }
                    }
                    else
                    {
                        request.SampleSkillHeroIndex = -1;
                    }
                    //主动技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count > 0)
                    {
                        request.ActiveSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count; ++i)
                        {
                            request.AddActiveskillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params[i]);
                        }
                        request.ActiveSkillCost = Battle.thisScript.GetBattleCore().GetCalculator().LskillCostLogic1;
                    }
                    else
                    {
                        request.ActiveSkillHeroIndex = -1;
                    }
                    Game.Network.Send(request);
                }
                else if (Game.DataPool.levelState == DataPool.LevelSate.LimitZone)
                {
                    //发送战斗结果
                    CSFinishInstanceRequest request = PacketDistributed.CreatePacket(MessageId.CSFinishInstanceRequest) as CSFinishInstanceRequest;
                    // LimitZone builds the same packet with the same InstanceId source as Normal
                    // and GodGuitar.
                    request.InstanceId = Game.DataPool.Battle.InstanceId;
                    request.Result = Battle.thisScript.GetBattleCore().GetCalculator().GetGameWin() ? 1 : 0;
                    request.DataIllegal = 0;
                    int PeopleAttackIndex = Battle.thisScript.GetBattleCore().GetCalculator().BattleDetectBodyNative.PeopleFirstAttackIndex_Naitve;
                    request.SampleHeroIndex = PeopleAttackIndex;
                    BattleHero sampleHero = Battle.thisScript.GetBattleCore().GetCalculator().m_HeroTeam[PeopleAttackIndex];
                    request.SampleHeroIndex = sampleHero.Index;
                    request.BaseAttack = sampleHero.Data.BaseAttack;
                    request.Level = sampleHero.Data.Level;
                    request.AddAttack = sampleHero.Data.AddAttack;
                    request.AtGrowthRate = sampleHero.Data.atGrowthRate;
                    request.StarLevel = sampleHero.Data.StarLevel;
                    //队长技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count > 0)
                    {
                        request.SampleSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count; ++i)
                        {
                            request.AddSkillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params[i]);
                        }
                    }
                    else
                    {
                        request.SampleSkillHeroIndex = -1;
                    }
                    //主动技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count > 0)
                    {
                        request.ActiveSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count; ++i)
                        {
                            request.AddActiveskillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params[i]);
                        }
                        request.ActiveSkillCost = Battle.thisScript.GetBattleCore().GetCalculator().LskillCostLogic1;
                    }
                    else
                    {
                        request.ActiveSkillHeroIndex = -1;
                    }
                    Game.Network.Send(request);
                }
                else
                {
                    // Any levelState not matched above lands here and sends
                    // CSFinishEventInstanceRequest with the battle's InstanceId.
                    CSFinishEventInstanceRequest request = PacketDistributed.CreatePacket(MessageId.CSFinishEventInstanceRequest) as CSFinishEventInstanceRequest;
                    request.InstanceId = Game.DataPool.Battle.InstanceId;
                    request.Result = Battle.thisScript.GetBattleCore().GetCalculator().GetGameWin() ? 1 : 0;
                    request.DataIllegal = 0;
                    int PeopleAttackIndex = Battle.thisScript.GetBattleCore().GetCalculator().BattleDetectBodyNative.PeopleFirstAttackIndex_Naitve;
                    request.SampleHeroIndex = PeopleAttackIndex;
                    BattleHero sampleHero = Battle.thisScript.GetBattleCore().GetCalculator().m_HeroTeam[PeopleAttackIndex];
                    request.SampleHeroIndex = sampleHero.Index;
                    request.BaseAttack = sampleHero.Data.BaseAttack;
                    request.Level = sampleHero.Data.Level;
                    request.AddAttack = sampleHero.Data.AddAttack;
                    request.AtGrowthRate = sampleHero.Data.atGrowthRate;
                    request.StarLevel = sampleHero.Data.StarLevel;
                    //队长技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count > 0)
                    {
                        request.SampleSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params.Count; ++i)
                        {
                            request.AddSkillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic25Params[i]);
                        }
                    }
                    else
                    {
                        request.SampleSkillHeroIndex = -1;
                    }
                    //主动技能参数
                    if (Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count > 0)
                    {
                        request.ActiveSkillHeroIndex = Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1;
                        for (int i = 0; i < Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params.Count; ++i)
                        {
                            request.AddActiveskillParam(Battle.thisScript.GetBattleCore().GetCalculator().LskillLogic1Params[i]);
                        }
                        request.ActiveSkillCost = Battle.thisScript.GetBattleCore().GetCalculator().LskillCostLogic1;
                    }
                    else
                    {
                        request.ActiveSkillHeroIndex = -1;
                    }
                    Game.Network.Send(request);
                }
                
                break;
            case MessageBoxType.MsgBoxResendRevive:
                // The resurrection request goes out only when current HP is 0 or below; with HP
                // above 0 the click just hides the box and resets the type at the end.
                if (Battle.thisScript.GetBattleCore().GetCalculator().GetCurrentHp() <= 0)
                {
                    // Sent as created, with no fields assigned.
                    CSBattleResurrectionRequest request = PacketDistributed.CreatePacket(MessageId.CSBattleResurrectionRequest) as CSBattleResurrectionRequest;
                    Game.Network.Send(request);
                    gameObject.SetActive(false);
                    // Clears the flag that the cancel path sets to true for this type.
                    Game.DataPool.IsReceiveRevive = false;
                }
                break;
            // For create-character, confirm does nothing beyond hiding the box.
            case MessageBoxType.MsgBoxResendCreateChar:
                break;
            default:
                break;
        }

        // Also runs after the revive branch already hid the box; deactivating an inactive object a
        // second time changes nothing.
        gameObject.SetActive(false);
        // After this reset, activating the box again without setting a new type hits the
        // MsgBoxInvalid case in OnEnable and hides it at once.
        Game.DataPool.MsgBoxType = MessageBoxType.MsgBoxInvalid;
    }

    /// <summary>
    /// 语言
    /// </summary>

    void OnEnable()
    {
        // Re-enabled on each activation because the create-character case below turns it off;
        // without this, later boxes of other types would open with cancel still disabled.
        m_CancleButton.isEnabled = true;
        switch (Game.DataPool.MsgBoxType)
        {
            case MessageBoxType.MsgBoxInvalid:
                // With no pending type the box deactivates itself immediately, so activating it
                // without setting MsgBoxType shows nothing.
                gameObject.SetActive(false);
                break;
            case MessageBoxType.MsgBoxResendBattleRessult:
                // The three handled types share this title key and differ only in the message key.
                m_LabelTitle.text = Game.Globalization.ParseString("${UI_NET_BREAK_2}");
                m_LabelMessage.text = Game.Globalization.ParseString("${UI_NET_BREAK_3}");
                break;
            case MessageBoxType.MsgBoxResendRevive:
                m_LabelTitle.text = Game.Globalization.ParseString("${UI_NET_BREAK_2}");
                m_LabelMessage.text = Game.Globalization.ParseString("${UI_NET_BREAK_4}");
                break;
            case MessageBoxType.MsgBoxResendCreateChar:
                m_LabelTitle.text = Game.Globalization.ParseString("${UI_NET_BREAK_2}");
                m_LabelMessage.text = Game.Globalization.ParseString("${UI_NET_BREAK}");
                // With cancel disabled, confirm is the only way to close this dialog, and confirm
                // does nothing else for this type.
                m_CancleButton.isEnabled = false;
                break;
            default:
                // Unlisted types keep whatever label text was last set.
                break;
        }
    }

    /// <summary>
    /// Empty: label text and cancel state persist while hidden, and the next OnEnable sets them
    /// again.
    /// </summary>
    void OnDisable()
    {
    }
}
