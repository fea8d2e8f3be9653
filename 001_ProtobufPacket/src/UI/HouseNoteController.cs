using UnityEngine;

/// <summary>
/// The house message board's writing window; cards and emoji from the chat pages go into its input.
/// </summary>
public class HouseNoteController : CardlinkSenderBase
{
    public static HouseNoteController Instance = null;

    /// <summary>
    /// A note holds at most this many characters before emoji stop being added.
    /// </summary>
    const int MAX_EMOJ_INPUT = 30;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        Instance = null;
    }

    /// <summary>
    /// Adds the emoji just touched on the emoji page; a big emoji cannot go into a note.
    /// </summary>
    public void ChooseEmoj()
    {
        if (input == null || input.value.Length > MAX_EMOJ_INPUT)
        {
            return;
        }
        if (UICamera.currentTouch == null || null == UICamera.currentTouch.current)
        {
            return;
        }
        UISprite spr = UICamera.currentTouch.current.GetComponent<UISprite>();
        if (null == spr || string.IsNullOrEmpty(spr.spriteName))
        {
            return;
        }
        if (!ChatEmotionPage.IsNotBigEmojName(spr.spriteName))
        {
            return;
        }
        input.value = string.Format("{0}&{1}", input.value, spr.spriteName);
        Talk_ListWindow.SaveEmojHistory(spr.spriteName);
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.HouseNoteRoot);
    }
}
