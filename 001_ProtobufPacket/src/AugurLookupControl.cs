/*
 * Opens the draw view when draws remain and the bag otherwise. It also controls a once-per-day
 * highlight effect and a red point on the entry button.
 */
using UnityEngine;

public class AugurLookupControl: MonoBehaviour
{
    public GameObject m_EffectObj;
	public GameObject m_RedPointObj;
    // 打开按钮
    public void OnOpenAugurClick()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.Augur, 1))
        {
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole(-1);
        }

        if(AugurTool.GetLeftTimes() > 0)
        {
            AugurBagRoot.ShowDraw();
        }
        else
        {
            AugurBagRoot.ShowBag();
        }
        if (null != m_EffectObj)
        {
            // Saving today's server day keeps the highlight hidden until the day number changes.
            if (PlayerPreferenceData.LastOpenAugurButtonDay != GetDayOfYear())
            {
                PlayerPreferenceData.LastOpenAugurButtonDay = GetDayOfYear();
            }
            m_EffectObj.SetActive(false);
        }
    }

    // 获取今天是今年的第几天
    int GetDayOfYear()
    {
        return Games.Utils.GetServerDateTime().DayOfYear;
    }

    void OnEnable()
    {
        // 没有的时候设置显示
        if (null != m_EffectObj)
        {
            // The highlight shows only when the saved day differs from today's server day.
            m_EffectObj.SetActive(PlayerPreferenceData.LastOpenAugurButtonDay != GetDayOfYear());
        }

        if (null != m_RedPointObj)
        {
            // The red point shows while at least one draw remains.
            m_RedPointObj.SetActive(AugurTool.GetLeftTimes() > 0);
        }
    }
}
