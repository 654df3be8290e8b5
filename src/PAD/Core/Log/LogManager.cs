/*
 * Writes Unity console warnings, each prefixed with its module in brackets.
 */
using UnityEngine;

namespace PAD.Core.Log
{
    public class LogManager
    {
        public void Warning(LogModuleType module, string message)
        {
            Debug.LogWarning("[" + module + "] " + message);
        }
    }
}
