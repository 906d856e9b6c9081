/// <summary>
/// Holds scene progress in a static field written by the example in play mode.
/// </summary>
public static class GameSettings
{
    public static float sceneProgress;
}
