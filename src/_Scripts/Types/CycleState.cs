/// <summary>
/// The different game states that the game can exist in.
/// </summary>
public enum CycleState
{
    GAME_OVER,
    /// <summary>
    /// No state has the value 1. INTERVIEW through JOB_HUNT take 3 to 10.
    /// </summary>
    CROSSROADS = 2,
    INTERVIEW,
    WAIT,
    BAR,
    PAID_SEX,
    LIBRARY,
    CHURCH,
    CASINO,
    JOB_HUNT,
    LEVEL_END = 99
}
