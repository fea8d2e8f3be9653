/*
 * Ban/pick screen for a battle. On enable it subscribes to the ban/pick delegates and fills the
 * two side pickers, the card items, and the round and countdown labels from the player's
 * BattlePickData. OnBanPick redraws everything, OnBanPick2Baning plays the tween, and the screen
 * closes itself once the ban phase reports done. The countdown text depends on whose turn it is
 * and on the pick step.
 */
using UnityEngine;
using Games.GlobeDefine;

public class UIBattlePick : MonoBehaviour
{
    public UIBattlePicker m_PickerLeft;
    public UIBattlePicker m_PickerRight;
    public UIBattlePickItem[] m_Items;
    public TimerLabel m_Timer;
    public UILabel m_Round;
    public TweenPosition m_Tween;

    void OnEnable()
    {
        UIDelegate.OnBanPick += Init;
        UIDelegate.OnBanPick2Baning += PlayTween;

        // The subscriptions are removed in OnDisable, so they act only while the screen is
        // enabled.
        Init();
    }

    void OnUIOpen()
    {
        BattlePickData data = GameManager.PlayerDataPool.BattlePick;
        if (data == null)
            return;

        if (data.IsBanOk())
        {
            UIManager.CloseUI(UIInfo.UIBattlePick);
        }
        else if (data.IsBaning())
        {
            PlayTween();
        }
    }


    void OnDisable()
    {
        UIDelegate.OnBanPick -= Init;
        UIDelegate.OnBanPick2Baning -= PlayTween;
    }

    public void Init()
    {
        InitPicker();
        InitCard();
        InitState();
    }

    public void InitPicker()
    {
        m_PickerLeft.Init(BattleSide.bs_Blue);
        m_PickerRight.Init(BattleSide.bs_Red);
    }

    public void InitCard()
    {
        BattlePickData data = GameManager.PlayerDataPool.BattlePick;
        if (data == null)
            return;
        if (data.PickData == null)
            return;
        BattleSide side = data.OurSide;
        // In pick step 2 the cards show the side opposite pickSide; otherwise they show our own
        // side.
        if (data.PickData.pickStep == 2)
        {
            side = (data.PickData.pickSide == (int)BattleSide.bs_Red ? BattleSide.bs_Blue : BattleSide.bs_Red);
        }
        for (int i = 0; i < m_Items.Length; i++)
            m_Items[i].Init(side, i);
    }

    public void InitState()
    {
        BattlePickData data = GameManager.PlayerDataPool.BattlePick;
        if (data == null)
            return;
        if (data.IsBanOk())
        {
            UIManager.CloseUI(UIInfo.UIBattlePick);
            return;
        }
        if (data.PickData == null)
            return;

        m_Round.text = StrDictionary.GetClientDictionaryString("#{11273}", data.PickData.pickRound + 1);

        // Remaining time is the configured limit minus the seconds since pickTime, clamped to
        // 0..limit. With a 30 s limit, 12 s elapsed gives 18 and 40 s elapsed gives 0, while a
        // pickTime 5 s ahead of server time gives 30.
        int time = GlobeVar._GameConfig.m_nBanPickTime - (GameManager.ServerAnsiTime - (int)data.PickData.pickTime);
        time = Mathf.Max(0, time);
        time = Mathf.Min(GlobeVar._GameConfig.m_nBanPickTime, time);
        m_Timer.formatter = StrFormatter;
        m_Timer.time = time;
        m_Timer.Restart();
    }

    string StrFormatter(float time)
    {
        // The timer value is rounded up, so 0.2 s left still shows 1. The text is chosen by pick
        // step and by whether pickSide is our side, and our own turn outside step 2 also shows the
        // count from PickNumSub.
        int sec = Mathf.CeilToInt(time);
        BattlePickData data = GameManager.PlayerDataPool.BattlePick;
        if (data == null)
            return sec.ToString();
        if (data.PickData.pickStep == 2)
        {
            if (data.PickData.pickSide == (int)data.OurSide)
            {
                return StrDictionary.GetClientDictionaryString("#{11272}", sec);
            }
            else
            {
                return StrDictionary.GetClientDictionaryString("#{11275}", sec);
            }
        }
        else
        {
            if (data.PickData.pickSide == (int)data.OurSide)
            {
                return StrDictionary.GetClientDictionaryString(
                    "#{11270}",
                    data.PickNumSub((BattleSide)data.PickData.pickSide, data.PickData.pickRound),
                    sec);
            }
            else
            {
                return StrDictionary.GetClientDictionaryString("#{11274}", sec);
            }
        }

    }

    void PlayTween()
    {
        if (m_Tween == null)
            return;
        m_Tween.PlayForward();
    }
}
