/*
 * Linear interpolation from 0 to 100: a factor of 0.25 gives 25, while factors -1 and 2 clamp to 0
 * and 100.
 */
using DorlaTec.Geometry;
using Xunit;

public class MapGeometryTests
{
    [Fact]
    public void LinearInterpolationIsClampedToItsEnds()
    {
        Assert.Equal(25.0, Interpolate.Linear(0, 100, 0.25));
        Assert.Equal(0.0, Interpolate.Linear(0, 100, -1));
        Assert.Equal(100.0, Interpolate.Linear(0, 100, 2));
    }
}
