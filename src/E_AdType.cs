/// <summary>
/// Ad request kinds; the tests pass life and freeplay to PlayStimulateVideo.
/// </summary>
public enum E_AdType
{
    normal,
    life,
    freeplay
}
