using UnityEngine;

/// <summary>
/// A representation of all the traits that the player has to work with.
/// </summary>
public struct GameStats
{
    /// <summary>
    /// As a struct, GameStats is copied on assignment, so changing a copy leaves the original
    /// unchanged.
    /// </summary>
    public float mojo;
    public float money;
    public float jobLevel;

    public bool AsMan;

}
