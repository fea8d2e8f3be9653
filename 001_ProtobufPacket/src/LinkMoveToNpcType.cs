/// <summary>
/// Four link-move targets numbered 1 to 4, each carrying the type's name as prefix.
/// </summary>
public enum LinkMoveToNpcType
{
    LinkMoveToNpcType_XiuLianLou = 1,
    LinkMoveToNpcType_House = 2,
    LinkMoveToNpcType_Ship = 3,
    LinkMoveToNpcType_GuildMonsterFish = 4,
}
