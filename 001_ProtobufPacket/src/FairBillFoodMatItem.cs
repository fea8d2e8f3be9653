/*
 * Shows one fair material icon whose highlight effect is toggled separately; Init hides the effect
 * and records the material id.
 */
using UnityEngine;

public class FairBillFoodMatItem : MonoBehaviour
{
    public UISprite m_MatIcon;
    public GameObject m_MatEffect;

    private int m_MaterialId = -1;
    public int MaterialId { get { return m_MaterialId; } }

    public void Init(int nMaterialId)
    {
        Games.Table.Tab_FairMaterial tabMat = Games.Table.TableManager.GetFairMaterialByID(nMaterialId, 0);
        if (null == tabMat)
            return;

        m_MatIcon.spriteName = tabMat.Icon;
        UpdateEffectShow(false);
        // Set only after a successful lookup, so a failed Init leaves -1 or the earlier id.
        m_MaterialId = nMaterialId;
    }

    public void UpdateEffectShow(bool bShow)
    {
        m_MatEffect.SetActive(bShow);
    }
}
