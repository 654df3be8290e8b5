namespace PAD.Core.Network
{
    /// <summary>
    /// Each value is named after its message class.
    /// </summary>
    public enum MessageId
    {
        CSFinishInstanceRequest = 1,
        CSFinishHeroInstanceRequest = 2,
        CSFinishStorehouseInstanceRequest = 3,
        CSFinishEventInstanceRequest = 4,
        CSBattleResurrectionRequest = 5,
        CSRewardRequest = 6,
        SCFinishInstanceReply = 101,
        SCRewardReply = 102,
    }
}
