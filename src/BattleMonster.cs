using PAD.Core.Network;

/// <summary>
/// A monster of the current wave, at its place Index. CurrentLeftRound counts the rounds before
/// it attacks.
/// </summary>
public class BattleMonster
{
    public int Index;
    public int CurrentLeftRound;
    public BattleMonsterData Data;

    public BattleMonster(int index, PBMonster monster)
    {
        Index = index;
        CurrentLeftRound = monster.AttackFirst;
        Data = new BattleMonsterData(monster.TableId);
    }
}
