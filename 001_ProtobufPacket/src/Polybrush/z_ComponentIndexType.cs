/*
 * Component index kinds: Vector 0, Color 1 and Index 2.
 */
namespace Polybrush
{
    public enum z_ComponentIndexType
    {
        Vector,
        Color,
        Index
    }
}
