/// <summary>
/// The different kinds of possible actions.
/// </summary>
public enum ActionType
{
    JOB_HUNT,
    BAR,
    PAID_SEX,
    BRIBE,
    LIBRARY,
    CHURCH,
    CASINO,
    GO_ON,
    IDLE,
    CHEERY,
    STOIC,
    UNFRIENDLY,
    HUMBLE,
    JACKASS,
    SPACED,
    DILIGENT,
    MOJOPLUS,
    ANXIOUS,
    /// <summary>
    /// Levels start at 100, so LEVEL1 to LEVEL7 stay 101 to 107 however many actions come before
    /// them.
    /// </summary>
    LEVEL0 = 100,
    LEVEL1,
    LEVEL2,
    LEVEL3,
    LEVEL4,
    LEVEL5,
    LEVEL6,
    LEVEL7
}
