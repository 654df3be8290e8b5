using PAD.Core.Network;

/// <summary>
/// A hero of the team, at its slot Index.
/// </summary>
public class BattleHero
{
    public int Index;
    public BattleHeroData Data;

    public BattleHero(int index, PBHero hero)
    {
        Index = index;
        Data = new BattleHeroData(hero);
    }
}
