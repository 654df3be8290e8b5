namespace PAD.Core.Data
{
    /// <summary>
    /// An activity entry. Type 9 is the daily sign-in, whose Id is the day (900001-900014) and
    /// whose State 2 marks a claimed day. The rewards are those of the sign-in table row of Id.
    /// </summary>
    public class Active
    {
        public int Id;
        public int Type;
        public int State;
        public string LastTime;

        public int Money
        {
            get { return Game.DataTable.GetActiveById(Id).Money; }
        }

        public int Point
        {
            get { return Game.DataTable.GetActiveById(Id).Point; }
        }

        public int Stone
        {
            get { return Game.DataTable.GetActiveById(Id).Stone; }
        }

        /// <summary>
        /// -1 when the day gives no hero.
        /// </summary>
        public int HeroId
        {
            get { return Game.DataTable.GetActiveById(Id).HeroId; }
        }
    }
}
