/// <summary>
/// AssetLoader.AddWWWTask: the task loads on the loader's object, which outlives the scene loads.
/// </summary>
public static class AssetLoaderWWW
{
    public static void AddWWWTask(this AssetLoader loader, WWWLoader.WWWLoadTask task)
    {
        if (task != null)
            loader.StartCoroutine(WWWLoader.Load(task));
    }
}
