/*
 * Edits which of six stone slots are placed for the current story level and saves that choice to
 * the server. Start loads the saved flags for the level into the slot items, whose choose icons
 * then hold the selection. Item clicks and OnClickAll call UpdateAll to recount the icons and
 * rewrite the tip and the all/not-all buttons. OnClickOk confirms, through a message box for the
 * first three uses, and SaveSetOk then sends one flag per slot, updates the level window's count
 * and closes.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;

public class StoryCopyCardOrbmentRoot : MonoBehaviour
{
    private static StoryCopyCardOrbmentRoot m_Instance;
    public GameObject m_ButtonAll;
    public GameObject m_ButtonNotAll;
    public StoryCopyCardOrbmentItem[] m_SlotItem;
    public UILabel m_Tips;
    public UISprite m_QuartzIcon;
    public UILabel m_SetNameLabel;
    public StoryCopyCardOrbmentTipsWindow m_OrbmentTips;

    public static StoryCopyCardOrbmentRoot Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }
    
    public void Start()
    {        
        // Needs the pool, the saved stone sets and the current level; if any is missing, or
        // LevelId is -1, the slots, tip and buttons stay as they are.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StoryCopySceneData == null || GameManager.PlayerDataPool.m_StoryLevelData == null)
        {
            return;
        }

        StoryCopySceneData storyData = GameManager.PlayerDataPool.StoryCopySceneData;
        if (storyData == null)
        {
            return;
        }

        StoryLevelData data = GameManager.PlayerDataPool.m_StoryLevelData;
        if (data == null)
        {
            return;
        }
        if(data.LevelId == -1)
        {
            return;
        }

        _DBStoryCopySceneQuartzSet setParam = null;
        // The loop does not break, so if several saved sets share the chapter id, the last one
        // wins.
        for (int i=0;i<storyData.m_StoryQuartzSet.Count;i++)
        {
            if (storyData.m_StoryQuartzSet[i] != null)
            {
                if(storyData.m_StoryQuartzSet[i].chapterId == data.LevelId)
                {
                    setParam = storyData.m_StoryQuartzSet[i];
                }
            }
        }

        if (setParam != null)
        {
            // Only a saved set with exactly six flags is applied; any other length, or no saved
            // set, clears every slot and shows tip 8452.
            if (setParam.quartzSet.Count == 6)
            {
                int num = 0;
                bool highlight = true;
                string wordStr = string.Empty;
                // Selected slot names are joined in slot order with a full-width comma. Example:
                // flags set for slots 0, 2 and 3 give name0，name2，name3 in tip 8453; all six give
                // tip 8454 filled with string 8461.
                for (int i = 0; i < setParam.quartzSet.Count && i < m_SlotItem.Length; ++i)
                {
                    if (setParam.quartzSet[i])
                    {
                        num++;
                        if (highlight == true)
                        {
                            wordStr = wordStr + GetCardOrbmentName(i);
                            highlight = false;
                        }
                        else
                        {
                            wordStr = wordStr + "，" + GetCardOrbmentName(i);
                        }
                    }
                    // Passing this root lets each slot's click call UpdateAll.
                    m_SlotItem[i].Init(setParam.quartzSet[i], this);

                }
                if(num == 6)
                {
                    m_Tips.text = StrDictionary.GetDicByID(8454, StrDictionary.GetDicByID(8461));
                }
                else
                {
                    m_Tips.text = StrDictionary.GetDicByID(8453, wordStr);
                }
            }
            else
            {
                for (int i = 0; i < m_SlotItem.Length; ++i)
                {                    
                    m_SlotItem[i].Init(false, this);
                }
                m_Tips.text = StrDictionary.GetDicByID(8452);
            }
        }
        else
        {            
            for (int i = 0; i < m_SlotItem.Length; ++i)
            {
                m_SlotItem[i].Init(false, this);
            }
            m_Tips.text = StrDictionary.GetDicByID(8452);
        }

        // Derived from the icons just set: all slots selected shows the not-all button, anything
        // less shows the all button. UpdateAll repeats this rule.
        if (m_ButtonAll != null && m_ButtonNotAll != null)
        {            
            int num = 0;
            for (int i = 0; i < m_SlotItem.Length; ++i)
            {
                if(m_SlotItem[i].m_ChooseIcon.activeSelf)
                {
                    num++;
                }
            }

            if(num == m_SlotItem.Length)
            {
                m_ButtonAll.SetActive(false);
                m_ButtonNotAll.SetActive(true);
            }
            else
            {
                m_ButtonAll.SetActive(true);
                m_ButtonNotAll.SetActive(false);
            }
        }

        // The icon and set name come from the quartz class linked to the level's sub-table row.
        Tab_StoryLevelSub subTab = TableManager.GetStoryLevelSubByID(data.LevelId, 0);
        if (subTab != null)
        {
            Tab_QuartzClass Quartz = TableManager.GetQuartzClassByID(subTab.QuartzClass, 0);
            if (Quartz != null)
            {
                m_QuartzIcon.spriteName = Quartz.Pic;
                m_SetNameLabel.text = Quartz.Name;
            }
        }
        // The tips window starts hidden; its own Show opens it.
        if (m_OrbmentTips != null)
        {
            m_OrbmentTips.gameObject.SetActive(false);
        }
    }
    
    public void UpdateAll()
    {
        if (m_ButtonAll != null && m_ButtonNotAll != null)
        {
            int num = 0;
            for (int i = 0; i < m_SlotItem.Length; ++i)
            {
                if (m_SlotItem[i].m_ChooseIcon.activeSelf)
                {
                    num++;
                }
            }

            if (num == m_SlotItem.Length)
            {
                m_ButtonAll.SetActive(false);
                m_ButtonNotAll.SetActive(true);
            }
            else
            {
                m_ButtonAll.SetActive(true);
                m_ButtonNotAll.SetActive(false);
            }
        }

        // Names are built only when there are exactly six slot items.
        if (m_SlotItem.Length == 6)
        {
            // 计算已布置或已选中的石头
            int num = 0;
            bool highlight = true;
            string wordStr = string.Empty;

            for (int i = 0; i < m_SlotItem.Length; ++i)
            {
                if (m_SlotItem[i].m_ChooseIcon.activeSelf)
                {
                    num++;
                    if (highlight == true)
                    {
                        wordStr = wordStr + GetCardOrbmentName(i);
                        highlight = false;
                    }
                    else
                    {
                        wordStr = wordStr + "，" + GetCardOrbmentName(i);
                    }                    
                }
            }

            // Unlike Start, zero selected shows the same tip as all six selected.
            if (num == 6 || num == 0)
            {
                m_Tips.text = StrDictionary.GetDicByID(8454, StrDictionary.GetDicByID(8461));
            }
            else
            {
                m_Tips.text = StrDictionary.GetDicByID(8453, wordStr);
            }
        }
        else
        {
            m_Tips.text = StrDictionary.GetDicByID(8452);
        }
    }

    /// <summary>
    /// Counts active choose icons; SaveSetOk passes this number to the level window.
    /// </summary>
    public int GetSelectNum()
    {
        int num = 0;
        for (int i = 0; i < m_SlotItem.Length; ++i)
        {
            if (m_SlotItem[i].m_ChooseIcon.activeSelf)
            {                
                num++;
            }
        }
        return num;
    }

    public void OnClickAll()
    {
        for (int i = 0; i < m_SlotItem.Length; i++)
        {
            m_SlotItem[i].SetChoose(true);
        }

        UpdateAll();
    }

    public void OnClickOk()
    {
        // The counter rises when the box opens, not when it is confirmed, so after three openings
        // SaveSetOk runs directly even if every box was cancelled.
        if (PlayerPreferenceData.StoryCopyCardOrbmentOpenUICount < 3)
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(8518), string.Empty, SaveSetOk, null, string.Empty, string.Empty, -1, -1, true);
            PlayerPreferenceData.StoryCopyCardOrbmentOpenUICount++;
        }
        else
        {
            SaveSetOk();
        }
    }

    public void SaveSetOk()
    {
        // Stops without sending when there is no current level or LevelId is -1.
        StoryLevelData data = GameManager.PlayerDataPool.m_StoryLevelData;
        if (data == null)
        {
            return;
        }
        if (data.LevelId == -1)
        {
            return;
        }

        CG_REQ_STORY_LEVEL_QUARTZ_SET_PAK pak = new CG_REQ_STORY_LEVEL_QUARTZ_SET_PAK();
        pak.data.QuartzSetData = new _DBStoryCopySceneQuartzSet();
        pak.data.QuartzSetData.chapterId = data.LevelId;
        // Flags go in slot order, the same index order Start reads them back in and
        // GetCardOrbmentName names them by.
        for (int i = 0; i < m_SlotItem.Length; ++i)
        {
            pak.data.QuartzSetData.quartzSet.Add(m_SlotItem[i].m_ChooseIcon.activeSelf);
        }
        pak.SendPacket();

        // The level window is updated only while it exists, with the number of selected slots.
        if (StoryLevelNewUI.Ins != null)
        {
            StoryLevelNewUI.Ins.UpdateStoryCopyCardOrbment(GetSelectNum());
        }

        UIManager.CloseUI(UIInfo.StoryCopyCardOrbment);
    }
    
    public static string GetCardOrbmentName(int index)
    {
        // Indexes 0 to 5 map to strings 8455 to 8460; any other index returns an empty string.
        switch (index)
        {
            case 0:
                return StrDictionary.GetDicByID(8455);
            case 1:
                return StrDictionary.GetDicByID(8456);
            case 2:
                return StrDictionary.GetDicByID(8457);
            case 3:
                return StrDictionary.GetDicByID(8458);
            case 4:
                return StrDictionary.GetDicByID(8459);
            case 5:
                return StrDictionary.GetDicByID(8460);
            default:
                return string.Empty;
        }
    }
    
    public void OnCloseOrbmentTips()
    {
        if (m_OrbmentTips != null)
        {
            m_OrbmentTips.gameObject.SetActive(false);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.StoryCopyCardOrbment);
    }
}
