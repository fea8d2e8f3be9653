/*
 * Shows a tip popup for a currency tip row or an item row and keeps it on screen. HuoBiTipNode
 * handles the click: it activates its target object, finds a HuoBiTipLogic beneath it (inactive
 * children included) and caches it. It then calls Init when m_TipID is positive, otherwise
 * InitByItem when m_ItemId is positive. Both fill the name, text, icon and quality sprite, stop
 * the main player if moving, and call RefixPos, which restores the first saved local position
 * before moving the window left when its background would cross the right screen edge.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

public class HuoBiTipLogic : MonoBehaviour
{
    public UILabel m_TipName;
    public UILabel m_TipContent;
    public UISprite m_Icon;
    public UISprite m_Quality;
    public UISprite m_BGSprite;
    public UILabel m_HaveNum;
    private Vector3 m_OriginPos;
    /// <summary>
    /// Set once the first local position is captured, so each reopen starts from the same base
    /// position instead of adding another shift on top of the last one.
    /// </summary>
    private bool m_OriginSaved;
    public void Init(int tipID, bool bAutoNotch)
    {
        if (m_HaveNum != null)
        {
            m_HaveNum.gameObject.SetActive(true);
            // Cleared here so a failed lookup or a missing camera leaves no count from a previous
            // tip; RefixPos fills it in later.
            m_HaveNum.text = string.Empty; 
        }
        // A missing table row hides the whole window and skips positioning.
        var tab = TableManager.GetHuoBiTipByID(tipID, 0);
        if (null == tab)
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);
        m_TipName.text = tab.Name;
        m_TipContent.text = tab.Content;
        AssetManager.SetSprite(m_Icon, tab.Atlas, tab.Icon);
        m_Quality.spriteName = tab.Quality;
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsMoving)
        {
            ObjManager.MainPlayer.StopMove(false);
        }
       
        RefixPos(bAutoNotch);
    }

    public void InitByItem(int nItemId, bool bAutoNotch)
    {
        var tab = TableManager.GetItemByID(nItemId, 0);
        if (null == tab)
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);
        m_TipName.text = tab.Name;
        m_TipContent.text = tab.Tips;
        AssetManager.SetSprite(m_Icon, tab.Atlas, tab.Icon);
        // Item rows store a color value, which is converted to the quality frame sprite name.
        m_Quality.spriteName = Utils.GetColorIcon(tab.Color);
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsMoving)
        {
            ObjManager.MainPlayer.StopMove(false);
        }
        
        RefixPos(bAutoNotch);
    }

    public void OnClose()
    {
        gameObject.SetActive(false);
    }
    private void RefixPos(bool bAutoNotch)
    {
        if (GameManager.CurScene == null || GameManager.CurScene.UICamera_Camera == null)
        {
            return;
        }
        if (!m_OriginSaved)
        {
            m_OriginPos = transform.localPosition;
            m_OriginSaved = true;
        }
        transform.localPosition = m_OriginPos;
        // Converts the background sprite's viewport x (0 to 1) into logic-width units, giving its
        // center x on the UI canvas.
        float pos = GameManager.CurScene.UICamera_Camera.WorldToViewportPoint(m_BGSprite.transform.position).x * UIRootAdapter.GetLogicWidth();
        // Amount by which the sprite's right edge passes the screen edge; e.g. width 1280, center
        // 1200 and sprite width 200 give 1200 + 100 - 1280 = 20, so the window moves 20 units
        // left.
        float xOffset = pos + m_BGSprite.width / 2.0f - UIRootAdapter.GetLogicWidth();

        if (xOffset > 0)
        {
            transform.localPosition -= new Vector3(xOffset, 0, 0);
        }
        // The notch offset is also applied whenever the right-edge shift happened, even when
        // bAutoNotch is false.
        if (bAutoNotch || xOffset>0)
        {
            transform.localPosition -= new Vector3(UIRootAdapter.GetNotchOffset(), 0, 0);
        }

        if (m_HaveNum != null)
        {
            m_HaveNum.gameObject.SetActive(true);
            // The count comes from an enclosing CurrencyShowItem; without one the label stays
            // visible and its text is left unchanged.
            var cur = GetComponentInParent<CurrencyShowItem>();
            if (cur != null)
            {
                m_HaveNum.text = StrDictionary.GetDicByID(9436, cur.GetNum());
            }   
        }
    }
}
public class HuoBiTipNode : MonoBehaviour
{
    public GameObject go;
    public int m_TipID;
    /// <summary>
    /// -1 by default; when neither id is positive, go is left active and the window keeps its
    /// previous contents.
    /// </summary>
    public int m_ItemId = -1; 
    public bool m_AutoNotch;
    private HuoBiTipLogic m_TipWindow;
    public void OnTipClick()
    {
        go.SetActive(true);
        if (m_TipWindow == null)
        {
            m_TipWindow = go.GetComponentInChildren<HuoBiTipLogic>(true);
        }
        // With no HuoBiTipLogic found, go is hidden again so an empty panel does not stay open.
        if (m_TipWindow == null)
        {
            go.SetActive(false);
            return;
        }
        if (m_TipID > 0)
        {
            m_TipWindow.Init(m_TipID, m_AutoNotch);
        }
        else if (m_ItemId > 0)
        {
            m_TipWindow.InitByItem(m_ItemId, m_AutoNotch);
        }
        
    }
}
