/// <summary>
/// Graphics quality levels, ordered from lowest to highest as values rise.
/// </summary>
public class GraphicsConfig
{
    public enum Quality
    {
        VeryLow = 0,
        Simple = 1,
        Middle = 2,
        HighestSupport = 3,
    }
}
