using System.Collections.Generic;

// Where the player's treasure hunt stands: stepIndex is -1 before the start question is answered,
// then the number of clues found; it reaches info.Count (the clue ids) when the hunt is done.
public class TreasureMapData
{
    public int treasureLevel = 0;
    // ulong.MaxValue when no helper takes part
    public ulong assistId = ulong.MaxValue;
    public string assistName = string.Empty;
    public List<int> info = new List<int>();
    public int stepIndex = -1;
}
