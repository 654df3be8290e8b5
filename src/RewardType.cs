/// <summary>
/// Four reward kinds; the values count up from 0 in declared order.
/// </summary>
public enum RewardType
{
    RewardMoney,
    RewardPoint,
    RewardStone,
    RewardHero,
}
