// Stand-in for the engine's UnityEngine.Assertions namespace: a file imports it and calls nothing in it.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
    }
}
