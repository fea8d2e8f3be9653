/// <summary>
/// Treasure box events: EventSelect is 0 and Monster is 1.
/// </summary>
public enum ETreasureBoxEvent
{
    EventSelect = 0,
    Monster,
}
