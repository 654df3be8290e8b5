/// <summary>
/// The buff that does nothing, used for ids that have no buff class.
/// </summary>
public class BattleBuff_0 : BattleBuffBase
{
    public override void Init()
    {
    }

    public override bool IsFinish()
    {
        return true;
    }

    public override void Clean()
    {
    }
}
