namespace PAD.Core.Log
{
    /// <summary>
    /// The part of the game a log line comes from.
    /// </summary>
    public enum LogModuleType
    {
        Skill,
    }
}
