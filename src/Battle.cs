using UnityEngine;

/// <summary>
/// The root of the battle scene. It fights the battle Game.DataPool.Battle began with, with the
/// team from Game.DataPool.HeroList, starting with the first wave's monsters.
/// </summary>
public class Battle : MonoBehaviour
{
    public static Battle thisScript;
    public BattleUI m_BattleUI;
    private BattleCore m_BattleCore;

    void Awake()
    {
        thisScript = this;
    }

    void Start()
    {
        m_BattleCore = new BattleCore(m_BattleUI);
        m_BattleCore.GetProcedureManager().ChangeProcedure(BattleProcedureType.E_BATTLE_PROCEDURE_CREATE_MONSTER);
    }

    void Update()
    {
        m_BattleCore.GetProcedureManager().Update();
    }

    public BattleCore GetBattleCore()
    {
        return m_BattleCore;
    }

    /// <summary>
    /// Declining the revive ends the battle as lost.
    /// </summary>
    public void OnCancelRevive()
    {
        m_BattleCore.GetCalculator().SetGameWin(false);
        m_BattleCore.GetProcedureManager().ChangeProcedure(BattleProcedureType.E_BATTLE_PROCEDURE_GAME_OVER);
    }
}
