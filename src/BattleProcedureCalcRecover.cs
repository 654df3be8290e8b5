/*
 * Runs the recovery step of a battle turn. OnEnter resets the recover number display and asks the
 * calculator to work out recovery. The calculator reports HP changes through PlayerHpChanged,
 * which Init subscribes to once, so Init must run before OnEnter. When this procedure is active,
 * the handler queues HP bar animations in the "CalcRecover" group. Update waits for that group to
 * finish and then moves on to the attack calculation.
 */
using System.Collections.Generic;

public class BattleProcedureCalcRecover : BattleProcedureBase
{
    private BattleProcedureManager m_Manager;
	/// <summary>
	/// Static flag set to true on every PlayerHpChanged event, even while another procedure is
	/// active; nothing in this class resets it.
	/// </summary>
	public static bool hpFlag = false;
	public override BattleProcedureType GetProcedureType()
    {
        return BattleProcedureType.E_BATTLE_PROCEDURE_CALC_RECOVER;
    }

    public override bool Init(BattleProcedureManager manager)
    {
        m_Manager = manager;

        // Subscribed once here and never removed in this class, so the handler fires for every HP
        // change in the battle; OnPlayerHpChanged filters by active procedure.
        m_Manager.GetBattleCore().GetCalculator().PlayerHpChanged += new PlayerHpChangedEventHandler(OnPlayerHpChanged);
        return true;
    }
    public override void OnEnter()
    {
        m_Manager.GetBattleCore().GetUI().SHowRecoverNumber(-1);
        // Any HP change it reports arrives in OnPlayerHpChanged, whose animations join the group
        // that Update polls.
        m_Manager.GetBattleCore().GetCalculator().CalcRecover();
    }

    public override void Update()
    {
        // Polled every frame; the procedure stays here until every animation in the CalcRecover
        // group is done.
        if (!Game.Animation.IsAnimationGroupFinish("CalcRecover"))
            return;

        m_Manager.ChangeProcedure(BattleProcedureType.E_BATTLE_PROCEDURE_CALC_ATTACK);
    }

    public override void OnLeave()
    {

    }

    public void OnPlayerHpChanged(int newHp, int oldHp, List<BattleMonster> heros)
    {
		hpFlag = true;
        // hpFlag is set before this check, so HP changes outside the recovery step still raise it
        // but get no animation.
        if (m_Manager.GetActiveProcedure() != this)
            return;

        Debuger.Log(string.Format("事件：玩家生命力改变为{0}，原值为{1}", newHp, oldHp));

        // Front bar animation; it and the background one below use the same old, new and total HP
        // and differ only in their sixth argument.
        Animation_ChangePlayerHp changeRecover = Game.Animation.CreateAnimation("ChangePlayerHp", string.Empty, "CalcRecover") as Animation_ChangePlayerHp;
        changeRecover.Init(m_Manager.GetBattleCore().GetUI().m_LabelFullHp.GetComponent<UILabel>(), m_Manager.GetBattleCore().GetUI().m_ProgressHp.GetComponent<UISlider>(), oldHp, newHp, m_Manager.GetBattleCore().GetCalculator().GetTotalHp(), true, true);
        changeRecover.Play();

        // Both bar animations are in the CalcRecover group, so Update waits for both before
        // changing procedure.
        Animation_ChangePlayerHp changeRecoverBack = Game.Animation.CreateAnimation("ChangePlayerHp", string.Empty, "CalcRecover") as Animation_ChangePlayerHp;
        changeRecoverBack.Init(m_Manager.GetBattleCore().GetUI().m_LabelFullHpBg.GetComponent<UILabel>(), m_Manager.GetBattleCore().GetUI().m_ProgressHpBg.GetComponent<UISlider>(), oldHp, newHp, m_Manager.GetBattleCore().GetCalculator().GetTotalHp(), false, true);
        changeRecoverBack.Play();

        Game.Audio.PlaySound("Sounds/addblood");

        // The healing effect goes in the "HP" group rather than CalcRecover, so Update does not
        // wait for it; it appears 60 units above the recover label.
        Animation_Effect animation = Game.Animation.CreateAnimation("Effect", string.Empty, "HP") as Animation_Effect;
        animation.Init("Effect_huixue01", m_Manager.GetBattleCore().GetUI().m_LabelRecover.transform.localPosition + new UnityEngine.Vector3(0, 60, 0), 1.5f, false);
        animation.Play();


    }
}
