/// <summary>
/// Path finding modes: normal is 0 and the block-ignoring mode is 1.
/// </summary>
public enum FindPath_Option
{
    FindPath_Normal = 0,
    FindPath_IngoreBlock,
}
