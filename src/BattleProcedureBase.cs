/// <summary>
/// A step of a battle round, driven by BattleProcedureManager: Init once, then OnEnter, Update
/// each frame while active, and OnLeave.
/// </summary>
public abstract class BattleProcedureBase
{
    public abstract BattleProcedureType GetProcedureType();
    public abstract bool Init(BattleProcedureManager manager);
    public abstract void OnEnter();
    public abstract void Update();
    public abstract void OnLeave();
}
