// Stand-in for the engine's StaticBatchingUtility: nothing is drawn here, so there are no meshes to batch.
namespace UnityEngine
{
    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject staticBatchRoot) { }
    }
}
