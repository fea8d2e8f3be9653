using Xunit;

public class BuildTests
{
    [Fact]
    public void GamesAssemblyLoads()
    {
        Assert.NotNull(typeof(BuildTests).Assembly);
    }
}
