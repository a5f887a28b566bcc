/// <summary>
/// Holds string constants for Google Play Games achievement and leaderboard identifiers, grouped by
/// gift counts, lives, and two leaderboards. They are referenced by field name, so each value must
/// match the identifier the service expects; playgame.OnShowLeaderBoard reads
/// leaderboard_best_player.
/// </summary>
public static class GPGSIds
{
    public const string achievement_three_lives = "ACHIEVEMENT_THREE_LIVES_ID";
    public const string leaderboard_best_player = "LEADERBOARD_BEST_PLAYER_ID";
    public const string achievement_get_130_gifts = "ACHIEVEMENT_GET_130_GIFTS_ID";
    public const string achievement_get_10_gifts = "ACHIEVEMENT_GET_10_GIFTS_ID";
    public const string achievement_get_100_gifts = "ACHIEVEMENT_GET_100_GIFTS_ID";
    public const string achievement_100_gifts_and_three_lifes = "ACHIEVEMENT_100_GIFTS_AND_THREE_LIFES_ID";
    public const string achievement_130_gifts_and_three_lifes = "ACHIEVEMENT_130_GIFTS_AND_THREE_LIFES_ID";
    public const string leaderboard_best_smart_player = "LEADERBOARD_BEST_SMART_PLAYER_ID";
    public const string achievement_get_80_gifts = "ACHIEVEMENT_GET_80_GIFTS_ID";
    public const string achievement_get_50_gifts = "ACHIEVEMENT_GET_50_GIFTS_ID";
}
