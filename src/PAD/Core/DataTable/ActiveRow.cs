namespace PAD.Core.DataTable
{
    /// <summary>
    /// A day of the sign-in rewards: gold, friend points, gems, and a hero (-1 for none).
    /// </summary>
    public class ActiveRow
    {
        public int Id;
        public int Money;
        public int Point;
        public int Stone;
        public int HeroId;
    }
}
