using PAD.Core.Network;

namespace PAD.Core.Data
{
    /// <summary>
    /// A hero the player owns, as the server sent it.
    /// </summary>
    public class Hero
    {
        public PBHero Data;

        public Hero(PBHero data)
        {
            Data = data;
        }
    }
}
