/*
 * Shop kinds; a zero default selects Normal rather than Guild.
 */
namespace Games.GlobeDefine
{
    public enum ShopStyle
    {
        Normal = 0,
        Guild = 1,
    }
}
