/*
 * Fills the activity panel of the draw-card promotion from DrawCardUP table row 1 and handles its
 * clicks. Open sets the texture and lays out one detail button per card slot. Each button's
 * GameObject name must be its slot index, because OnClickDetail parses the name back to find the
 * card and open its info window. OnClickDraw switches to the JiSi draw scene.
 */
using UnityEngine;
using Games;
using Games.Table;

public class DrawCardUpActivity : MonoBehaviour {

    public UITexture m_Texture;
    public GameObject[] m_Btns;

    private const int CardStarLevel = 2;
    private const int CardLevel = 1;

    public void Open()
    {
        var dic = TableManager.GetDrawCardUPByID(1, 0); 
        if (dic == null)
            return;

        this.gameObject.SetActive(true);

        AssetManager.SetTexture(m_Texture, dic.ActivityTexture);

        for (int i = 0; i < m_Btns.Length; i++)
        {
            if (m_Btns[i] == null)
                continue;

            // A negative card id marks an empty slot, so its button is hidden; filled slots take
            // their position from the table.
            if (dic.GetCardbyIndex(i) >= 0)
            {
                m_Btns[i].SetActive(true);
                Vector3 pos = m_Btns[i].transform.localPosition;;
                pos.x = dic.GetDetailBtnPosXbyIndex(i);
                pos.y = dic.GetDetailBtnPosYbyIndex(i);
                m_Btns[i].transform.localPosition = pos;
                UIEventListener list = UIEventListener.Get(m_Btns[i]);
                if (list == null)
                    continue;
                list.onClick = OnClickDetail;
            }
            else
                m_Btns[i].SetActive(false);

        }
    }

    public void Close()
    {
        this.gameObject.SetActive(false);
    }
    public void OnClickDetail(GameObject obj)
    {
        if (obj == null)
            return;
        int temp = -1;
        if (!int.TryParse(obj.name, out temp))
            return;
        var dic = TableManager.GetDrawCardUPByID(1, 0);
        if (dic == null)
            return;

        if (dic.GetCardbyIndex(temp) < 0)
            return;
        int CardId = dic.GetCardbyIndex(temp);
        if (CardId == -1)
            return;
        // The preview always shows the card at star 2 and level 1, whatever copy the player owns.
        CardDynamicInfoWindow.Show(new Card(CardId){Star = CardStarLevel, Level = CardLevel});
    }

    public void OnClickDraw()
    {
        if (Games.LogicObj.ObjManager.MainPlayer != null && Games.LogicObj.ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480, false);
            return;
        }

        // Set just before EnterJiSiScene; both steps are skipped, and a notice shown instead,
        // while the main player is in a relax animation.
        DrawCard.isWeigetUp = true;

        GameManager.EnterJiSiScene(false);
    }
}
