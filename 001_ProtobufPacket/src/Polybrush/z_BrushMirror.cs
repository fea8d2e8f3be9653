/*
 * Mirror axes as bit flags; X is implicitly 1, so the axes combine with bitwise OR.
 */
using System;

namespace Polybrush
{
    [Flags]
    public enum z_BrushMirror
    {
        None = 0,
        X,
        Y = 2,
        Z = 4
    }
}
