using System.Collections.Generic;

/// <summary>
/// Which monster, by its table id, acts at each place of the wave, for the monsters' skills.
/// </summary>
public class MonsterSkillManager
{
    private Dictionary<int, int> m_MonsterTableIds = new Dictionary<int, int>();

    public void addMonsterSkill(int index, int tableId)
    {
        m_MonsterTableIds[index] = tableId;
    }
}
