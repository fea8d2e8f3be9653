/*
 * Fills the advance panel of the draw-card promotion from DrawCardUP table row 1: the banner
 * texture, a countdown label and one sound button per card slot. As in the activity panel, each
 * button's name must be its slot index. PlaySound parses that name to find the sound id and plays
 * it through the sound manager.
 */
using UnityEngine;
using Games;
using Games.Table;

public class DrawCardUpAdvance : MonoBehaviour {
    public UITexture m_Texture;
    public GameObject[] m_BtnSound;
    public UILabel m_Time;

    public void Open()
    {
        var dic = TableManager.GetDrawCardUPByID(1, 0); 
        if (dic == null)
            return;

        this.gameObject.SetActive(true);

        AssetManager.SetTexture(m_Texture, dic.AdvanceTexture);

        var dateToSwitch = GlobeDefine.GlobeVar._GameConfig.DrawCardAdvanceUpBeginTime;
        System.DateTime dt = Utils.GetNumeralDateTime(dateToSwitch);
        var svrDt = Utils.GetServerDateTime();
        System.TimeSpan ts = dt.Subtract(svrDt);
        // Counts the days until the configured begin time, rounded up and floored at zero. For
        // example, 1.2 days left shows 2 and 0.3 shows 1; a start already past, such as -1.5 days
        // (ceil -1), shows 0.
        int count = Mathf.CeilToInt((float)ts.TotalDays);
        count = Mathf.Max(0, count);

        m_Time.text = StrDictionary.GetClientDictionaryString("#{8910}", count);
        
        for (int i = 0; i < m_BtnSound.Length; i++)
        {
            if (m_BtnSound[i] == null)
                continue;

            // Whether a button shows depends on the slot's card id, but its position and the sound
            // it plays come from the sound columns at the same index.
            if (dic.GetCardbyIndex(i) >= 0)
            {
                m_BtnSound[i].SetActive(true);
                Vector3 pos = m_BtnSound[i].transform.localPosition;;
                pos.x = dic.GetSoundPosXbyIndex(i);
                pos.y = dic.GetSoundPosYbyIndex(i);
                m_BtnSound[i].transform.localPosition = pos;
                UIEventListener list = UIEventListener.Get(m_BtnSound[i]);
                if (list == null)
                    continue;
                list.onClick = PlaySound;
            }
            else
                m_BtnSound[i].SetActive(false);
        }
    }

    public void Close()
    {
        this.gameObject.SetActive(false);
    }

    public void PlaySound(GameObject obj)
    {
        if (obj == null)
            return;
        int temp = -1;
        if (!int.TryParse(obj.name, out temp))
            return;
        var dic = Games.Table.TableManager.GetDrawCardUPByID(1, 0);
        if (dic == null)
            return;

        if (dic.GetSoundIdbyIndex(temp) < 0)
            return;

        GameManager.SoundManager.PlayRealSound(dic.GetSoundIdbyIndex(temp));
    }
}
