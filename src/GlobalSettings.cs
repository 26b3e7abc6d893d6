/// <summary>
/// Board size in grid units, and the visible width that GameCamera computes.
/// </summary>
public class GlobalSettings {
    public const int SIZE_X = 20;
    public const int SIZE_Y = 12;

    public static int LIMIT_X;
}
