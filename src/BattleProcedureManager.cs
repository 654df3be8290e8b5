/*
 * Runs one battle step at a time. The constructor registers each procedure under the type it
 * reports and calls its Init once. ChangeProcedure calls OnLeave on the current step and then
 * OnEnter on the next, and Update passes each frame to whichever step is active. Battle.Start
 * makes the first change and Battle.Update calls Update.
 */
using System.Collections.Generic;

public class BattleProcedureManager
{
    private BattleCore m_BattleCore;
    private Dictionary<BattleProcedureType, BattleProcedureBase> m_Procedures = new Dictionary<BattleProcedureType, BattleProcedureBase>();
    private BattleProcedureBase m_ActiveProcedure;

    public BattleProcedureManager(BattleCore core)
    {
        m_BattleCore = core;
        Register(new BattleProcedureCreateMonster());
        Register(new BattleProcedureCalcRecover());
    }

    private void Register(BattleProcedureBase procedure)
    {
        // Procedures are keyed by the type they report, so a second one with the same type
        // replaces the first in the table.
        m_Procedures[procedure.GetProcedureType()] = procedure;
        procedure.Init(this);
    }

    public BattleCore GetBattleCore()
    {
        return m_BattleCore;
    }

    public BattleProcedureBase GetActiveProcedure()
    {
        return m_ActiveProcedure;
    }

    /// <summary>
    /// A type with no procedure here leaves none active.
    /// </summary>
    public void ChangeProcedure(BattleProcedureType type)
    {
        if (m_ActiveProcedure != null)
        {
            m_ActiveProcedure.OnLeave();
        }
        // OnLeave has already run on the old step by this point, even if the new type turns out to
        // be missing.
        m_Procedures.TryGetValue(type, out m_ActiveProcedure);
        if (m_ActiveProcedure != null)
        {
            m_ActiveProcedure.OnEnter();
        }
    }

    public void Update()
    {
        if (m_ActiveProcedure != null)
        {
            m_ActiveProcedure.Update();
        }
    }
}
