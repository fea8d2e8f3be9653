/*
 * Direction sources numbered 0 to 4, with the brush normal first.
 */
namespace Polybrush
{
    public enum z_Direction
    {
        BrushNormal,
        VertexNormal,
        Up,
        Right,
        Forward
    }
}
