/*
 * Quick-chat button that mirrors chat red-point events onto its badge. When clicked, it opens the
 * quick-chat panel unless a story tutorial is waiting.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;

public class AddQuickChatEntrance : MonoBehaviour
{
    public GameObject m_QuickChatBtnRedPoint;

    void Awake()
    {
        // The delegate is static, so OnDestroy removes the handler to keep it from calling a
        // destroyed component.
        SocialController.m_deleChatMessage += UpdateChatBtnRedPoint;
    }

    void OnDestroy()
    {
        SocialController.m_deleChatMessage -= UpdateChatBtnRedPoint;
    }

    void OnEnable()
    {
        // Asks the social controller to refresh the red point each time the button is shown.
        if (SocialController.Instance() != null)
        {
            SocialController.Instance().ActiveTalkRedPoint();
        }
    }

    public void UpdateChatBtnRedPoint(bool iShow)
    {
        if (m_QuickChatBtnRedPoint != null)
        {
            m_QuickChatBtnRedPoint.SetActive(iShow);
        }
    }

    void OnClick()
    {
        // Clicks are ignored while the story level waits for a tutorial environment change.
        if (StoryLevelNewUI.Ins != null && StoryLevelNewUI.Ins.IsWaitTutorialChangeEnv())
        {
            return;
        }

        if (QuickChatController.Ins != null)
        {
            if (!QuickChatController.Ins.gameObject.activeSelf)
            {
                QuickChatController.Ins.gameObject.SetActive(true);
            }
            QuickChatController.Ins.m_QuickIntercourseRoot.SetActive(false);
        }
        PlatformHelper.RecordEvent("快捷聊天按钮点击");
        QuickChatController.OnClickExitButton(ProtobufPacket.CHANNELTYPE.CHANNEL_NONE);
    }
}
