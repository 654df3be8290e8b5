using System.Collections.Generic;
using PAD.Core.Network;

namespace PAD.Core.Data
{
    /// <summary>
    /// The player's state as the server last gave it, and the state of the current battle.
    /// </summary>
    public class DataPool
    {
        /// <summary>
        /// The kind of instance being fought.
        /// </summary>
        public enum LevelSate
        {
            Normal,
            GodGuitar,
            Fuben,
            XunBao,
            ShiLian,
            LimitZone,
            Event,
        }

        public MessageBoxType MsgBoxType = MessageBoxType.MsgBoxInvalid;
        public bool IsReceiveResult;
        public bool IsReceiveRevive;
        public bool hasSendGameResult;

        public LevelSate levelState = LevelSate.Normal;
        /// <summary>
        /// The reply the current battle began with.
        /// </summary>
        public SCBeginInstanceReply Battle;
        public int fightHeroId;
        public int shilianId;

        public List<Active> ActiveList = new List<Active>();
        public PBPlayer Player = new PBPlayer();
        /// <summary>
        /// The heroes the player owns; a battle's team is taken from the front of it.
        /// </summary>
        public List<Hero> HeroList = new List<Hero>();
    }
}
