public static class GameDefine
{
    /// <summary>
    /// Space between two enemy cards.
    /// </summary>
    public const int ENEMY_SPACE = 220;
}
