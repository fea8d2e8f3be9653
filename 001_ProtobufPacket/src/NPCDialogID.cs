/// <summary>
/// Numbers the NPC dialogs; only StoryLevel_Assistant, valued 1, is defined here.
/// </summary>
public enum NPCDialogID
{
    StoryLevel_Assistant = 1,
}
