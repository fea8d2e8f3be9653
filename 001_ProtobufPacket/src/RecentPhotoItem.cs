using UnityEngine;

public class RecentPhotoItem : MonoBehaviour
{
    public UITexture m_Texture;
    public string m_picPath;

    public delegate void OnChooseItem(RecentPhotoItem Item);
    public OnChooseItem OnChoose = null;

    public UIWidget m_uiWidget;

    public void Init(string path)
    {
        m_picPath = path;

        // With no UIWWWTexture already on the texture object, nothing loads and the item's
        // visibility is left unchanged.
        UIWWWTexture texture = m_Texture.gameObject.GetComponent<UIWWWTexture>();
        if (texture == null)
        {
            return;
        }

        string realPath = "file://" + m_picPath;
        texture.OnLoaded = OnLoad;
        texture.url = realPath;

        this.gameObject.SetActive(true);
        m_Texture.gameObject.SetActive(true);
        return;
    }

    public void OnLoad(bool bSucc, string textureName)
    {
        ModifyTexture();
    }

    void ModifyTexture()
    {
        if (m_Texture == null || m_Texture.mainTexture == null)
        {
            return;
        }

        // The new width keeps the aspect ratio for a height basis of 203; e.g. a 400x300 photo
        // gets (203/300)*400 = 270. The widget's height is not changed here.
        float newWidth = 203;
        float oriWidth = m_Texture.mainTexture.width;
        float oriHeight = m_Texture.mainTexture.height;
        m_Texture.width = (int)((newWidth / oriHeight) * oriWidth);

        m_uiWidget.width = m_Texture.width;
        m_uiWidget.height = m_Texture.height;
        if (CustomPhotoController._instance != null)
        {
            CustomPhotoController._instance.m_uiTable.Reposition();
            CustomPhotoController._instance.CompressPicAndSendToUnity();
        }
    }

    public void OnPicClick()
    {
        OnChoose(this);
    }
}
