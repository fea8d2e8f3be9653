/*
 * A class type enumeration holding the single value OTHER, zero.
 */
namespace Games.GlobeDefine
{
    public enum CLASSTYPE
    {
        OTHER = 0,
    }
}
