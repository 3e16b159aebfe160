/// <summary>
/// Holds the player's life count and the index of the current level.
/// </summary>
public class DataPool
{
    public int LifeNumber;
    public int currentLevelId;
}
