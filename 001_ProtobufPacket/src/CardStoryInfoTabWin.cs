/*
 * Copies the story row's poem and intro into their labels, leaving them unchanged when the row is
 * null.
 */
using UnityEngine;
using Games.UI;

public class CardStoryInfoTabWin : MonoBehaviour
{
    /// <summary>
    /// 卡牌起源诗词
    /// </summary>
    [SerializeField]
    UILabel mPoetry;

    /// <summary>
    /// 相遇经历
    /// </summary>
    [SerializeField]
    UILabel mIntro;

    public void Init(Games.Table.Tab_CardStory tab)
    {
        if (null == tab)
        {
            return;
        }

        mPoetry.text = tab.Poem;
        mIntro.text = tab.Intro;
    }
}
