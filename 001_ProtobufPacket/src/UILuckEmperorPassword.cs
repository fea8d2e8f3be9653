/*
 * Shows the currently selected password text and a countdown while the activity data is in the
 * WAITING state. OnEnable records today's numeric day in PlayerPreferenceData. TryShow compares
 * against that day, so the panel pops up automatically at most once per day. OnEnable then fills
 * the label and starts a one-second Timer, which OnDisable cancels. OnSetPasswordBtnClick opens
 * the list child panel. bOpenAugurLuckyKingRootOnClose lets the close button reopen the ranking
 * root once.
 */
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.Table;

public class UILuckEmperorPassword : MonoBehaviour 
{
    public UILabel m_CurrPasswordLable;
    public UILabel m_LeftTimeLabel;
    public GameObject m_PasswordListUI;

    public static UILuckEmperorPassword mIns;
    void OnEnable()
    {
        mIns = this;
        // The list child panel always starts hidden, even if it was open when this panel last
        // closed.
        m_PasswordListUI.SetActive(false);

        int currDuringDay = Utils.GetCurrentNumeralDay();
        PlayerPreferenceData.LuckEmperorPasswordUIOpenDate = currDuringDay;

        UpdateContent();

        // A delay of 0 fills the countdown immediately. The string must match the method name
        // Timer, and OnDisable cancels it by the same name.
        InvokeRepeating("Timer", 0.0f, 1.0f);
    }

    void OnDisable()
    {
        mIns = null;

        CancelInvoke("Timer");
    }


    public void UpdateContent()
    {
        m_CurrPasswordLable.text = string.Empty;
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null)
        {

            _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
            if (data != null)
            {
               
                Tab_LuckEmperorPassword tb = TableManager.GetLuckEmperorPasswordByID(data.PasswordID, 0);
                if (tb != null)
                {
                    m_CurrPasswordLable.text = string.Format(tb.Content, tb.Password);
                }
            }
        }
    }

    void Timer()
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null)
        {
            _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
            if (data != null)
            {
                if ( data.state == luckmperopState.WAITING)
                {
                    System.TimeSpan leftTime = GameManager.PlayerDataPool.LuckEmperorData.GetStartAwardLeftTime();
                    // Picks the largest whole unit. Example: 1h30m gives TotalHours 1.5, shown as
                    // 1 with string 9862. 45m10s shows 45 with 9863. 20s shows 20 with 9864. Zero
                    // or negative time falls through and clears the label.
                    if (leftTime.TotalHours >= 1.0f)
                    {
                        m_LeftTimeLabel.text = StrDictionary.GetDicByID(9862, Mathf.Floor((float)leftTime.TotalHours));
                        return;
                    }
                    else if (leftTime.TotalMinutes >= 1.0f)
                    {
                        m_LeftTimeLabel.text = StrDictionary.GetDicByID(9863, Mathf.Floor((float)leftTime.TotalMinutes));
                        return;
                    }
                    else if (leftTime.TotalSeconds > 0)
                    {
                        m_LeftTimeLabel.text = StrDictionary.GetDicByID(9864, Mathf.Floor((float)leftTime.TotalSeconds));
                        return;
                    }
                }
            }
        }
        // Reached in any state other than WAITING, or when data is missing, so the countdown is
        // blank then.
        m_LeftTimeLabel.text = string.Empty;
    }

    public void OnSetPasswordBtnClick()
    {
        m_PasswordListUI.SetActive(true);
    }

    public void OnCloseBtnClick()
    {
        UIManager.CloseUI(UIInfo.AugurRedBagRoot);

        // The flag is cleared right after reopening, so the ranking root opens only once per
        // setting.
        if ( bOpenAugurLuckyKingRootOnClose)
        {
            UIManager.ShowUI(UIInfo.AugurLuckyKingRoot, null, null, UIStack.StackType.None);
            bOpenAugurLuckyKingRootOnClose = false;
        }
    }

    //提示活动开始
    public  static bool TryShow()
    {
        // Returns true only when it actually opens the panel. That requires a data pool, a
        // non-story scene, no story mode, loaded data, a lobby or real-time scene, IsLuckEmperor
        // and the WAITING state. Because OnEnable saves today's day, a second call on the same day
        // returns false.
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }
        if (GameManager.CurScene == null)
        {
            return false;
        }
        if (GameManager.CurScene.IsStoryScene())
        {
            return false;
        }
        if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.LuckEmperorData == null ||
            GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData == null )
        {
            return false;
        }

        if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsRealTimeScene())
        {
            if (!GameManager.PlayerDataPool.LuckEmperorData.IsLuckEmperor())
            {
                return false;
            }

            _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;

            if (data == null || data.state != luckmperopState.WAITING)
            {
                return false;
            }
            //一天显示一次
            int currDuringDay = Utils.GetCurrentNumeralDay();

            if (currDuringDay != PlayerPreferenceData.LuckEmperorPasswordUIOpenDate)
            {
                // An automatic pop-up never reopens the ranking root on close.
                bOpenAugurLuckyKingRootOnClose = false;
                UIManager.ShowUI(UIInfo.AugurRedBagRoot, null, null, UIStack.StackType.None);   //显示
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Static, so it is shared by every instance. Nothing in this class sets it to true.
    /// </summary>
    public static bool bOpenAugurLuckyKingRootOnClose = false;
}
