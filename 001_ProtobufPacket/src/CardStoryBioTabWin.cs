/*
 * Shows one biography entry of a card's story. The entry unlocks once the card's intimacy level
 * reaches the entry's requirement; before that a lock tip shows the required and current levels.
 * The entry's voice plays on button press and is stopped when the entry changes or the panel is
 * disabled.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.UI;

public class CardStoryBioTabWin : MonoBehaviour 
{
    [SerializeField]
    GameObject mBioLockRoot;
    [SerializeField]
    UILabel mBioLockTips;

    [SerializeField]
    GameObject mBioDetailRoot;
    [SerializeField]
    UILabel mTitle;
    [SerializeField]
    UILabel mContent;

    [SerializeField]
    UISprite mVoiceBtn;

	[SerializeField]
	UIScrollView mScrollView;

    bool mLocked = false;

    int mVoiceID = -1;

    void OnDisable()
    {
        StopVoice();
    }

    public void Init(Card card, Games.Table.Tab_CardStory tab, int index)
    {
        StopVoice();

        // Bad input returns after stopping the voice and leaves both roots as they were.
        if (tab == null || index < 0 || index >= tab.getBiographyCount())
        {
            return;
        }

        int intimacy = tab.GetBiographyIntimacybyIndex(index);
        if (intimacy < 0)
        {
            return;
        }

        int cardIntimacy = card.GetIntimacyLevel();
        // Unlocked when the requirement is at or below the current level: requirement 3 and level
        // 3 unlock.
        if (intimacy <= cardIntimacy)
        {
            mBioLockRoot.SetActive(false);
            mBioDetailRoot.SetActive(true);

            mTitle.text = tab.GetBiographyTitlebyIndex(index);
            mContent.text = tab.GetBiographybyIndex(index);

            mVoiceID = tab.GetBiographyVoicebyIndex(index);
            // Cyan marks an entry without voice (-1).
            mVoiceBtn.color = mVoiceID == -1 ? Color.cyan : Color.white;
			mScrollView.ResetPosition();

            // Records the entry as viewed and refreshes the card window's intimacy red dot.
            PlayerPreferenceData.SaveClickedCardBiography( card.CardId, index );
            if (null != CardInfoWindow.Instance)
                CardInfoWindow.Instance.UpdateIntimacyRed();
        }
        else
        {
            mBioLockRoot.SetActive(true);
            mBioDetailRoot.SetActive(false);

            mBioLockTips.text = StrDictionary.GetDicByID(6814, new object[]{intimacy, cardIntimacy});
        }
    }

    public void OnClickVoice()
    {
        SoundManager soundManager = GameManager.SoundManager;
        // A sound that is already this voice keeps playing; a different one is stopped and
        // replaced.
        if (mVoiceID != -1)
        {
            if (soundManager.IsRealSoundPlaying())
            {
                if (soundManager.GetCurRealSoundId() != mVoiceID)
                {
                    GameManager.SoundManager.StopRealSound();
                    GameManager.SoundManager.PlayRealSound(mVoiceID);
                }
            }
            else
                GameManager.SoundManager.PlayRealSound(mVoiceID);
        }
    }

    public void OnClickIntimacy()
    {
        CardBagController.OpenIntimacy();

        UIManager.CloseUI(UIInfo.FuLingStoryRoot, false);
    }

    /// <summary>
    /// Stops playback only when the current sound is this tab's voice; the id is reset either way.
    /// </summary>
    void StopVoice()
    {
        if (mVoiceID != -1 && GameManager.SoundManager.GetCurRealSoundId() == mVoiceID)
            GameManager.SoundManager.StopRealSound();
        mVoiceID = -1;
    }
}
