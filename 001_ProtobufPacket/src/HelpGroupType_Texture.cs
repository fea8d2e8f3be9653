using UnityEngine;

/// <summary>
/// 纯图片类型
/// </summary>
public class HelpGroupType_Texture : MonoBehaviour
{
    public UITexture m_Texture;

    /// <summary>
    /// [外部调用]根据路径显示图片
    /// </summary>
    /// <param name="path"></param>
    public void Show(string path)
    {
        // The area is activated before the texture is assigned, whatever the path.
        base.gameObject.SetActive(true);
        AssetManager.SetTexture(m_Texture, path);
    }
}
