/// <summary>
/// sprite.SetSprite(atlas, name): the atlas loaded by its name, then the sprite of that name in it
/// (AssetManager.SetSprite).
/// </summary>
public static class UISpriteExtension
{
    public static void SetSprite(this UISprite sprite, string atlasName, string spriteName)
    {
        Games.AssetManager.SetSprite(sprite, atlasName, spriteName);
    }
}
