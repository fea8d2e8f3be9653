/*
 * Fills one page of emoji slots from an atlas's sprite list and hands back where the next page
 * should begin, so successive pages can be chained by passing each returned index into the next
 * Init. The slot sprites are gathered once from Root, including inactive children, and Init
 * gathers them itself if it runs before Start. The click handlers only forward to the
 * ChatEmotionPage.Ins singleton and do nothing when it is absent.
 */
using UnityEngine;
using Games.Table;

public class CardEmotionPage : MonoBehaviour
{
    public GameObject Root;
    private UISprite[] _emotions = new UISprite[0];

    public int PageIndex = -1;

    void Start()
    {
        _emotions = Root.GetComponentsInChildren<UISprite>(true);
    }

    /// <summary>
    /// Returns the atlas index where filling stopped. For example, with 11 sprite children only 10
    /// are used as slots, so from index 0 in a 30-sprite atlas it fills sprites 0 to 9 and returns
    /// 10. If a slot is null, that slot and its sprite are both skipped. With isBig set, only
    /// sprites whose names contain "1" are placed.
    /// </summary>
    public int Init(UIAtlas atlas, int index, int pageIndex, bool isBig = false)
    {
        if (_emotions.Length <= 0)
            Start();

        PageIndex = pageIndex;
        int curEmojCount = 0;

        int i = index;
        bool changed = false;
        for (; i < atlas.spriteList.Count; ++i)
        {
            if (isBig)
            {
                if (!(atlas.spriteList[i].name.Contains("1")))
                    continue;
            }

            if (curEmojCount < _emotions.Length - 1)
            {
                UISprite emoji = _emotions[curEmojCount++];
                if (emoji == null)
                    continue;

                changed = true;
                emoji.atlas = atlas;
                emoji.spriteName = atlas.spriteList[i].name;
            }
            else 
                break;
        }

        // Empties the unfilled slots so a short last page shows no sprites left over from an
        // earlier fill; the last child is neither filled nor cleared.
        for (int k = curEmojCount; k < _emotions.Length - 1; ++k)
        {
            UISprite emoji = _emotions[k];
            if (emoji == null)
                continue;

            emoji.atlas = null;
            emoji.spriteName = string.Empty;
        }
        // A page that received no sprite is hidden.
        if (!changed)
            gameObject.SetActive(false);

        return i;
    }

    public void OnReleaseBigEmoj(UISprite sprite)
    {
        if (sprite == null || ChatEmotionPage.Ins == null)
            return;

        ChatEmotionPage.Ins.OnReleaseBigEmoj();
    }

    public void ChooseEmoj(UISprite sprite)
    {
        if (sprite == null || ChatEmotionPage.Ins == null)
            return;

        ChatEmotionPage.Ins.ChooseEmoj();
    }

    public void DeleteEmoj()
    {
        if (ChatEmotionPage.Ins == null)
            return;

        ChatEmotionPage.Ins.DeleteEmoj();
    }

    public int InitForCard(ChatEmotionPage ChatPage, int index, int pageIndex, int length, bool isBig = false)
    {
        return index + 1;
    }
}
