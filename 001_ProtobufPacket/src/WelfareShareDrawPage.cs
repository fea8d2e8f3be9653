/*
 * Runs a picture puzzle for one welfare-share entry. Show stores the entry id and activates the
 * page, and OnEnable loads the entry's broken-piece textures and places them on the draw items.
 * They are shuffled while the stage is Open and placed in solved order once it is past Open, and
 * ShowShare then checks completion. When every draw item's texture matches the configured order,
 * clicks are locked, the whole picture and share button appear, and an entry still at Open is
 * reported to the server. Sharing opens the share window and, on success, reports the ToShare
 * stage.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Games.Table;

public class WelfareShareDrawPage : MonoBehaviour
{
    #region Var
    public WelfareShareDrawItem[] drawitems;
    public GameObject goShare;
    public GameObject goPintu;
    public GameObject sharePanel;
    public UITexture shareFullTex;
    public UITexture completeTex;
    public GameObject goEffectComplete;
    public UILabel lbTitle;
    public UILabel lbTips;

    public WelfareShareDrawItem m_curSelectDrawitem = null;
    /// <summary>
    /// Caps the shuffle attempts in RandomIndexs and is also the upper bound of its random draws.
    /// </summary>
    public readonly int loopMax = 1000;

    private int m_scrollId = -1;
    /// <summary>
    /// Broken-piece texture names in the configured solved order; IsItemsInCorrectOrder compares
    /// against this list by index.
    /// </summary>
    private List<string> m_correctTexs = new List<string>();
    #endregion
    #region MonoBehaviour
    void OnEnable()
    {
        sharePanel.SetActive(false);
        goShare.SetActive(false);
        completeTex.gameObject.SetActive(false);
        goEffectComplete.SetActive(false);

        // Depends on m_scrollId, so Show must set it before the page becomes active.
        Tab_WelfareShare config = TableManager.GetWelfareShareByID(m_scrollId, 0);
        if (null == config)
        {
            return;
        }

        if (WelfareShareData.Inst == null)
        {
            return;
        }

        m_correctTexs.Clear();
        for (int i = 0; i != config.getBrokenTexCount(); ++i)
        {
            m_correctTexs.Add(config.GetBrokenTexbyIndex(i));
        }

        AssetManager.SetTexture(shareFullTex, config.FullTex);
        AssetManager.SetTexture(completeTex, config.WholeTex);

        ProtobufPacket._WelfareShareData.Stage status = WelfareShareData.Inst.GetItemStatus(m_scrollId);
        // Stage order matters here: the puzzle shows from Open onward and the whole picture from
        // ToShare onward.
        goPintu.SetActive(status >= ProtobufPacket._WelfareShareData.Stage.Open);
        completeTex.gameObject.SetActive(status >= ProtobufPacket._WelfareShareData.Stage.ToShare);
        if (status == ProtobufPacket._WelfareShareData.Stage.Open)
        {
            lbTips.text = StrDictionary.GetDicByID(10611);
        }
        else if (status == ProtobufPacket._WelfareShareData.Stage.Done)
        {
            lbTips.text = string.Empty;
        }
        else if (status >= ProtobufPacket._WelfareShareData.Stage.ToShare)
        {
            lbTips.text = StrDictionary.GetDicByID(10612);
        }

        // Open gets a shuffled layout, later stages place pieces in solved order so ShowShare sees
        // them as complete, and earlier stages place nothing.
        List<int> randomIndexs = null;
        if (status == ProtobufPacket._WelfareShareData.Stage.Open)
        {                       
            randomIndexs = RandomIndexs();
        }
        else if (status > ProtobufPacket._WelfareShareData.Stage.Open)
        {
            randomIndexs = new List<int>();
            for (int i = 0; i < m_correctTexs.Count; ++i)
            {
                randomIndexs.Add(i);
            }
        }
        if (randomIndexs != null)
        {
            for (int i = 0; i < randomIndexs.Count && i < drawitems.Length; ++i)
            {
                int index = randomIndexs[i];
                // A slot whose index has no piece is hidden; slots beyond the index list are left
                // as they were.
                if (index >= 0 && index < m_correctTexs.Count)
                {
                    // Slot i is given the coordinate (i/2, i%2), e.g. slot 5 gets (2, 1).
                    int x = i / 2;
                    int y = i % 2;
                    drawitems[i].Show(new Vector2(x, y), m_correctTexs[index]);
                }
                else
                {
                    drawitems[i].gameObject.SetActive(false);
                }
            }
        }



        ShowShare();
    }
    #endregion
    #region BUtton
    public void Show(int scrollId)
    {
        // Stored before activation because OnEnable reads it; a missing config leaves the page
        // inactive, and if the page is already active OnEnable does not run again.
        m_scrollId = scrollId;
        Tab_WelfareShare config = TableManager.GetWelfareShareByID(scrollId, 0);
        if (null == config)
        {
            return;
        }
        lbTitle.text = config.Title;
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void ShowShare()
    {
        // Every item is made clickable first, then locked again if the pieces are already in
        // order.
        for (int i = 0; i < drawitems.Length; ++i)
        {
            drawitems[i].SetClick(true);
        }

        goShare.SetActive(false);
        if (IsItemsInCorrectOrder())
        {
            for (int i = 0; i < drawitems.Length; ++i)
            {
                drawitems[i].SetClick(false);
            }
            completeTex.gameObject.SetActive(true);
            goShare.SetActive(true);                      
            // Only a completion while the stage is still Open notifies the server and plays the
            // effect.
            if (WelfareShareData.Inst.GetItemStatus(m_scrollId) == ProtobufPacket._WelfareShareData.Stage.Open)
            {
                WelfareShareData.Inst.CG_Notify(m_scrollId, ProtobufPacket._WelfareShareData.Stage.Open);
                goEffectComplete.SetActive(true);
            }
        }
    }

    public WelfareShareDrawItem GetCurrSelectItem()
    {
        return m_curSelectDrawitem;
    }
    #endregion
    #region Btn
    public void OnClickClose()
    {
        if (WelfareShareController.Inst == null)
        {
            return;
        }

        WelfareShareController.Inst.ShowMainPage();
    }

    public void OnClickShare()
    {
        ShareController.ShareBoardPreInfo boardInfo = new ShareController.ShareBoardPreInfo();
        boardInfo.shareBoardType = ShareController.ShareBoardType.ScreenShot;
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_WELFARESHARE, boardInfo);
    }

    private void OnShareBegin()
    {
        sharePanel.SetActive(true);
        if(null != ShareWindowControllor.Instance)
        {
            // On a successful share, this callback reports the ToShare stage for the current
            // entry.
            ShareWindowControllor.Instance.SetOnNotifySuccessDelegate(()=>
            {
               LogModule.DebugLogFormat("Welfare share Success: {0}", m_scrollId);            
               WelfareShareData.Inst.CG_Notify(m_scrollId, ProtobufPacket._WelfareShareData.Stage.ToShare);   
            });
        }
    }

    private void OnShareEnd()
    {
        sharePanel.SetActive(false);
    }
    #endregion

    #region Logic Function
    /// <summary>
    /// return random indexs
    /// </summary>
    /// <returns></returns>
    List<int> RandomIndexs()
    {
        // The first index is drawn from Range(1, Num - 1), e.g. 1 to 4 for six pieces, so slot 0
        // never starts with piece 0. Further draws take Range(0, loopMax) % Num and skip repeats
        // until all Num indices are present or loopMax attempts have been made.
        Tab_WelfareShare config = TableManager.GetWelfareShareByID(m_scrollId, 0);
        if (null == config)
        {
            return null;
        }

        int loopCount = 0;
        List<int> randomIndexs = new List<int>();      
        int Num = config.getBrokenTexCount();
        randomIndexs.Add(Random.Range(1, Num - 1));
        do
        {
            ++loopCount;
            int rand = (Random.Range(0, loopMax) % Num);
            if (randomIndexs.Contains(rand))
            {
                continue;
            }
            else
            {
                randomIndexs.Add(rand); 
            }
        } while (randomIndexs.Count < Num && loopCount < loopMax);

        if (loopCount > loopMax)
        {
            randomIndexs.Clear();
            randomIndexs.Add(Num - 1);
            for (int i = 0; i < Num - 2; ++i)
            {
                randomIndexs.Add(i);
            }
            return randomIndexs;
        }

        return randomIndexs;
    }

    public void SetCurrSelectItem(WelfareShareDrawItem item)
    {
        m_curSelectDrawitem = item;
    }

    bool IsItemsInCorrectOrder()
    {
        // A different number of draw items and pieces counts as unsolved.
        if (drawitems.Length != m_correctTexs.Count)
        {
            return false;
        }

        for (int i = 0; i < drawitems.Length; ++i)
        {
            if (m_correctTexs[i] != drawitems[i].GetTexture())
            {
                return false;
            }
        }
        return true;
    }
    #endregion
}
