using System;

namespace PAD.Core.Time
{
    public class TimeManager
    {
        /// <summary>
        /// The time the game counts days by.
        /// </summary>
        public DateTime ServerTime
        {
            get { return DateTime.Now; }
        }
    }
}
