using PAD.Core.DataTable;
using PAD.Core.Network;

/// <summary>
/// A hero's battle figures: the table's base values plus what the hero has gained.
/// </summary>
public class BattleHeroData
{
    public int BaseAttack;
    public int Level;
    public int AddAttack;
    public int atGrowthRate;
    public int StarLevel;
    public int Hp;
    public int Recover;

    public BattleHeroData(PBHero hero)
    {
        PetAttrRow row = Game.DataTable.GetPetAttrById(hero.TableHeroId);
        BaseAttack = row.Attack;
        Level = hero.Level;
        AddAttack = hero.AtkAddValue;
        atGrowthRate = hero.AtGrowthRate;
        StarLevel = hero.StarLevel;
        Hp = row.Hp + hero.HpAddValue;
        Recover = row.Recover + hero.RcuAddValue;
    }
}
