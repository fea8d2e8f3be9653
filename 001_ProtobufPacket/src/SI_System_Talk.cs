/*
 * System message bubble in the chat view. Its icon sprite comes from MarkIcons by the item's
 * system type, and the background width is fitted to single-line text.
 */
using UnityEngine;

public class SI_System_Talk : SI_TalkBase
{
    public string[] MarkIcons;

    private string GetMarkIcon()
    {
        if (info == null)
        {
            return string.Empty;
        }

        int iType = (int)info.systemMsgType;
        // A type outside the MarkIcons range gives an empty sprite name.
        if (iType >= 0 && iType < MarkIcons.Length)
        {
            return MarkIcons[iType];
        }
        return string.Empty;
    }

    #region IUpdate

    protected override void InitOther()
    {
        icon.spriteName = GetMarkIcon();

        int initWidth = chatBackground.width;

        // A printed height over 1.5 font sizes counts as more than one line, for example 40
        // against 30 for size 20. In that case the text is left-aligned and the background keeps
        // its width.
        if (word.printedSize.y > word.fontSize * 1.5)
        {

            word.alignment = NGUIText.Alignment.Left;
            chatBackground.width = initWidth;
        }
        else
        {
            float wordsPos = word.transform.localPosition.x - chatBackground.transform.localPosition.x;
            chatBackground.width = Mathf.Max(20, (int)(word.printedSize.x + 1.5 * wordsPos));
        }
    }

    #endregion
}
