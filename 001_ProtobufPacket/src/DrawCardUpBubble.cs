/*
 * Shows the bubble root only while the promotion is in its activity phase; if table row 1 is
 * missing, root keeps its authored state.
 */
using UnityEngine;
using Games;
using Games.Table;

public class DrawCardUpBubble : MonoBehaviour {

    public GameObject root;
    public UISprite m_icon;
    public UISpriteAnimation m_iconAmt;
    public UILabel m_title;
    public UILabel m_content;
	// Use this for initialization
	void Start () {
        var dic = TableManager.GetDrawCardUPByID(1, 0);
        if (dic == null)
            return;
        root.SetActive(DrawCardUpTools.IsUpActivity());
	}
}
