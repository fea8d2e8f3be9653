/*
 * Culling modes: Back 1, Front 2 (implicit) and FrontBack 4, so zero names no mode.
 */
namespace Polybrush
{
    public enum Culling
    {
        Back = 1,
        Front,
        FrontBack = 4
    }
}
