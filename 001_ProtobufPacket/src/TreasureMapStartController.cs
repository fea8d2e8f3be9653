/*
 * Shows the treasure map's opening question and sends the player's chosen answer. Init fills the
 * question text and two options from the question table. It then enables option 1 only if the
 * player owns the card for that option or has an assistant. The help button, which opens the
 * assistant invite, appears only when option 1 is locked. Init runs on every enable, and other
 * code can call Refresh through the static Instance.
 */
using UnityEngine;
using JaldeLio;

public class TreasureMapStartController : MonoBehaviour {
    public UILabel contant;
    public UILabel option1;
    public UILabel option2;
    public GameObject option1Active;
    public GameObject option1Deactive;
    public GameObject HelperInfo;
	/// <summary>
	/// 小助手信息
	/// </summary>
    public UILabel HelperName;

    bool haveItem = false;

	/// <summary>
	/// 是否招募到助手
	/// </summary>
    bool haveAssist = false;

    public GameObject HelpBtnObj;
    
	// Use this for initialization
	void Awake () {
        contant.text = string.Empty;
        option1.text = string.Empty;
        option2.text = string.Empty;
        Instance = this;
	}

    private void OnDestroy()
    {
        Instance = null;
    }
	
    public void OnEnable()
    {
        Init();
    }

    /// <summary>
    /// 更新面板
    /// </summary>
    public void Refresh()
    {
        Init();
    }

    private void Init()
    {
        // Both flags are reset first, so a missing table or missing map data leaves option 1
        // locked rather than keeping the last result.
        haveItem = false;
        haveAssist = false;
        Games.Table.Tab_TreasureMapQstin table = GameManager.PlayerDataPool.TreasureMap.GetQstin();
        if (table != null)
        {
            contant.text = table.Context;
            option1.text = table.GetOptionbyIndex(0);
            option2.text = table.GetOptionbyIndex(1);
            // Only the item for option index 0 is checked against the card bag.
            haveItem = GameManager.PlayerDataPool.PlayerCardBag.IsHaveCard(table.GetItembyIndex(0));
        }
        TreasureMapData data = GameManager.PlayerDataPool.TreasureMap.GetMapData();
        if (data != null)
        {
            // An assistId of ulong.MaxValue means no assistant; any other value shows the helper's
            // name.
            if (data.assistId != ulong.MaxValue)
            {
                haveAssist = true;
                HelperName.text = data.assistName;
                HelperInfo.SetActive(true);
            }
            else
            {
                HelperInfo.SetActive(false);
            }

        }
        // With no card and no assistant, the locked look and the help button appear. If either one
        // is present, the active look appears and help is hidden.
        option1Active.SetActive(haveItem || haveAssist);
        option1Deactive.SetActive(!(haveItem || haveAssist));
        HelpBtnObj.SetActive(!(haveItem || haveAssist));
    }

    public void OnSelectOption1()
    {
        // The same check guards the click, so a locked option 1 sends nothing and the panel stays
        // open.
        if (haveItem || haveAssist)
        {
            GameManager.PlayerDataPool.TreasureMap.SendQuestionChoice(0);
            OnClose();
        }
    }

    public void OnSelectOption2()
    {
        // Option 2 has no requirement and always sends choice index 1.
        GameManager.PlayerDataPool.TreasureMap.SendQuestionChoice(1);
        OnClose();
    }

    public void OnHelp()
    {
        GameManager.PlayerDataPool.TreasureMap.OpenInviteHelp();
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.TreasureMapStart);
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so other code can reach Refresh only while the panel
    /// exists.
    /// </summary>
    public static TreasureMapStartController Instance
    {
        get;
        private set;
    }

  

}
