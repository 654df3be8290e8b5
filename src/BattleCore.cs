/// <summary>
/// Holds the parts of a battle: the scene's UI, the calculator and the procedures.
/// </summary>
public class BattleCore
{
    private BattleUI m_UI;
    private BattleCalculator m_Calculator;
    private BattleProcedureManager m_ProcedureManager;

    public BattleCore(BattleUI ui)
    {
        m_UI = ui;
        m_Calculator = new BattleCalculator(Game.DataPool.Battle, Game.DataPool.HeroList);
        m_ProcedureManager = new BattleProcedureManager(this);
    }

    public BattleUI GetUI()
    {
        return m_UI;
    }

    public BattleCalculator GetCalculator()
    {
        return m_Calculator;
    }

    public BattleProcedureManager GetProcedureManager()
    {
        return m_ProcedureManager;
    }
}
