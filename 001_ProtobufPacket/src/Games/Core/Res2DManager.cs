using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the 2D sprites of the UI by path and keeps each one loaded.
/// </summary>
public class Res2DManager
{
    private static Res2DManager m_Instance = null;
    private Dictionary<string, Object> m_Sprites = new Dictionary<string, Object>();

    public static Res2DManager getInstance()
    {
        if (null == m_Instance)
        {
            m_Instance = new Res2DManager();
        }
        return m_Instance;
    }

    // the sprite asset at path (an engine object: UI2DSprite shows any)
    public Object LoadSprite(string path)
    {
        Object sprite;
        if (!m_Sprites.TryGetValue(path, out sprite) || null == sprite)
        {
            sprite = Resources.Load(path);
            if (null == sprite)
            {
                Games.LogModule.WarningLog("Res2DManager: no sprite " + path);
                return null;
            }
            m_Sprites[path] = sprite;
        }
        return sprite;
    }
}
