/*
 * One tile of the share draw page, holding a texture path and a grid coordinate. Clicks run a
 * two-step swap through the draw page's current selection. The first tile clicked is highlighted
 * and stored, and clicking it again cancels. Clicking a different tile swaps the two textures,
 * clears the selection and calls ShowShare.
 */
using UnityEngine;

public class WelfareShareDrawItem : MonoBehaviour
{
    public UITexture tex;
    public GameObject goChoose;

    private string m_texPath = null;
    private Vector2 m_coord;
    public Vector2 Coord{get{return m_coord; }}

    /// <summary>
    /// Clicks are ignored until SetClick(true) is called.
    /// </summary>
    private bool bCanClick;

    public void OnEnable()
    {
        goChoose.SetActive(false);
    }

    public void SetClick(bool bClick)
    {
        bCanClick = bClick;
    }

    public void Show(Vector2 coord, string texPath)
    {
        m_coord = coord;
        SetTexture(texPath);
        gameObject.SetActive(true);
    }

    public void SetTexture(string texPath)
    {
        m_texPath = texPath;
        Games.AssetManager.SetTexture(tex, texPath);
    }

    public string GetTexture()
    {
        return m_texPath;
    }

    public void ShowChoose(bool bShow)
    {
        goChoose.SetActive(bShow);
    }

    public void OnClickTex()
    {
        if (null == WelfareShareController.Inst || !bCanClick)
        {
            return;
        }

        WelfareShareDrawItem item = WelfareShareController.Inst.drawUI.GetCurrSelectItem();
        if (null == item)
        {
            WelfareShareController.Inst.drawUI.SetCurrSelectItem(this);
            ShowChoose(true);
        }
        else
        {
            if (this == item)
            {
                WelfareShareController.Inst.drawUI.SetCurrSelectItem(null);
                ShowChoose(false);
            }
            else
            {
                item.ShowChoose(false);
                ShowChoose(false);

                // The path is saved first because SetTexture overwrites m_texPath; after the swap,
                // tile A shows B's image and B shows A's.
                string path = m_texPath;
                SetTexture(item.GetTexture());
                item.SetTexture(path);

                WelfareShareController.Inst.drawUI.ShowShare();
                WelfareShareController.Inst.drawUI.SetCurrSelectItem(null);
            }
        }
    }
}
