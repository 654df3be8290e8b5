namespace PAD.Core.DataTable
{
    /// <summary>
    /// A hero's or monster's attributes: its property (element), name, full-size icon, rarity and
    /// base HP, attack and recovery.
    /// </summary>
    public class PetAttrRow
    {
        public int Id;
        public int Property;
        public string MonsterName;
        public string FullIcon;
        public int Rarity;
        public int Hp;
        public int Attack;
        public int Recover;
    }
}
