/*
 * Event ids that EventManager keys its handlers by.
 */
namespace PAD.Core.Event
{
    public enum EventDefine
    {
        HasCacuBattleResult,
        RewardReply,
        DoActiveReply,
        RefreshLoginNews,
        RefreshStoreNews,
    }
}
