using PAD.Core.DataTable;

/// <summary>
/// A monster's table row as the battle shows it.
/// </summary>
public class BattleMonsterData
{
    public int TableId;
    public string FullIcon;
    public string Name;
    public int Property;

    public BattleMonsterData(int tableId)
    {
        PetAttrRow row = Game.DataTable.GetPetAttrById(tableId);
        TableId = tableId;
        FullIcon = row.FullIcon;
        Name = row.MonsterName;
        Property = row.Property;
    }
}
