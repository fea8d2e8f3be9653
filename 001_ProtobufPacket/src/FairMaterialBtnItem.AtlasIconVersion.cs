/*
 * Button for one fair material. Init sets the atlas sprite from the row's Icon and keeps its id,
 * which OnClick passes to FairController when one exists; before a successful Init the id sent is
 * -1.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class FairMaterialBtnItem : MonoBehaviour
{
    public UISprite m_Icon;

    int m_MaterialId = -1;

    public void Init(Tab_FairMaterial tMaterial)
    {
        if (tMaterial == null)
        {
            return;
        }
        m_Icon.spriteName = tMaterial.Icon;
        m_MaterialId = tMaterial.Id;
    }

    void OnClick()
    {
        if (FairController.Instance != null)
        {
            FairController.Instance.HandleMaterialBtnItemClick(m_MaterialId);
        }
    }
}
