/*
 * Shows a card's story screen: a painting or a spinnable 3D model with a toggle, story-line
 * entries, an info tab and biography tabs with red points. Open asks UIManager to show the screen
 * and, once it is shown, passes the card to Init on the singleton. Init fills the header, then
 * runs SetDispState, UpdateStoryItems, UpdateIntro and UpdateBiographyBtns in that order. mCard
 * and mDispModel are the shared state that the later refresh methods read. While the screen is
 * enabled, Update counts whole seconds, and OnDisable reports that count as an event after tearing
 * down the model and stopping sound.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;

public class CardStoryWindow : UIControllerBase<CardStoryWindow>
{
	[SerializeField]
	private UISprite mCardRare;

	[SerializeField]
	private UILabel mCardName;

	[SerializeField]
	private UITexture mCardTexture;

	[SerializeField]
	private GameObject mFakeRoot;

	[SerializeField]
	private SpinWithMouse mSpin;

	[SerializeField]
	private FakeObjRt mFakeRt;

	[SerializeField]
	private CardStoryItemLogic[] mCardStoryItems;

	[SerializeField]
	private TabButton[] mBioTabBtns;

	[SerializeField]
	private GameObject[] mBioTabBtnRedPoints;

	[SerializeField]
	private CardStoryInfoTabWin mInfoRoot;

	[SerializeField]
	private CardStoryBioTabWin mBioRoot;

	[SerializeField]
	private UISprite mModelSwitch;

	private Games.LogicObj.Obj_Fake mCardFake;

	private Card mCard;

	private bool mDispModel = false;
	private float _updateTime = 0f;
	private int del = 0;
	private bool isStartTiming = false;

	/// <summary>
	/// The card travels as the ShowUI parameter and comes back in the callback as param; nothing
	/// happens if showing fails or the instance is not set yet.
	/// </summary>
	public static void Open(Card card)
	{
		UIManager.ShowUI(UIInfo.FuLingStoryRoot, (successed, param) =>
		{
			if(!successed)
				return;

			var recipe = param as Card;

			if(card == null)
				return;

			if (CardStoryWindow.Instance() != null)
			{
				CardStoryWindow.Instance().Init(recipe);
			}

		}, card, UIStack.StackType.PushAndPop);
    }

    void Awake()
    {
        // Registers this component as the instance that Open reaches through Instance().
        UIControllerBase<CardStoryWindow>.SetInstance(this);
    }

    void OnEnable()
    {
	    // Only restarts the counting; del is never reset, so seconds keep adding up across
	    // reopenings of the same component.
	    isStartTiming = true;
    }

    void OnDisable()
    {
	    DestroyFakeObj();
	    GameManager.SoundManager.StopRealSound();
	    isStartTiming = false;
	    
	    // Reports the accumulated seconds under the event name FulingStory, after the model is
	    // destroyed and sound is stopped.
	    Dictionary<string, string> dicData = new Dictionary<string, string>();
	    dicData.Add("FulingStoryTime",MsdkController.GetReportTime(del));
	    MsdkController.WGReportEvent("FulingStory",dicData, true);
    }

	public void Init(Card card)
	{
		// A null card is stored and nothing else is refreshed, so the widgets keep the previous
		// card's contents.
		mCard = card;

		if(mCard == null)
			return;


		mCardRare.spriteName = CardTool.GetCardRareIconName(mCard.GetRare());
		mCardName.text = mCard.GetName();

		// Passing true starts in model mode, so the painting is hidden and the 3D model is
		// requested.
		SetDispState(true);
		UpdateStoryItems(mCard);
		UpdateIntro();
		UpdateBiographyBtns(mCard);
	}
	
	public void OnCloseClicked()
    {
        UIManager.CloseUI(UIInfo.FuLingStoryRoot, false);
    }

    public void OnClickSwitch()
	{
		SetDispState(mDispModel == false);
	}

    public void OnClickCard()
	{

	}

    public void OnClickTabInfo()
	{
		UpdateIntro();
	}

    public void OnClickTabBio1()
	{
		UpdateBio(0);
	}

    public void OnClickTabBio2()
	{
		UpdateBio(1);
	}

    public void OnClickTabBio3()
	{
		UpdateBio(2);
	}

	// ----------------------------------------------------------

	private void SetDispState(bool dispModel)
	{
		// Set first because UpdateCardTexture and UpdateFakeObj both read it to decide whether the
		// painting or the model is visible.
		mDispModel = dispModel;

		UpdateCardTexture(mCard);
		UpdateFakeObj(mCard);
		UpdateBtnSprite(dispModel);
	}

	private void UpdateBtnSprite(bool dispModel)
	{
		if(dispModel)
		{
			mModelSwitch.spriteName = "FuLingStory_09";			// 切换图片
		}
		else
		{
			mModelSwitch.spriteName = "FuLingStory_10";
		}
	}

	public void UpdateFakeObj(Card card)
	{
		// Hides the model root when there is no card, model mode is off, or a table row is
		// missing; otherwise asks mFakeRt to refresh with the row's render target name.
		if(card == null || !mDispModel)
		{
			mFakeRoot.SetActive(false);
			return;
		}

		Tab_Card tabCard = TableManager.GetCardByID(card.CardId, 0);
		if(tabCard == null)
		{
			mFakeRoot.SetActive(false);
			return;
		}

		int charModelId = card.GetCharModelId();
		if (charModelId == -1)
		{
			return;
		}

		Tab_CharModel charModel = TableManager.GetCharModelByID(charModelId, 0);
		if(charModel == null)
		{
			mFakeRoot.SetActive(false);
			return;
		}

		mFakeRoot.SetActive(true);
		//显示模型 需要的参数rt模型名称
		mCardFake = mFakeRt.Refresh(charModel.FullFakeObjRT, () =>
		{
			// The spin control is enabled only once the refresh callback runs, and it is aimed at
			// the loaded model's transform.
			mSpin.enabled = true;
			mSpin.target = mCardFake.transform;
		});
	}

	public void DestroyFakeObj()
	{
		// Disables the spin before destroying the model and clears the reference, so a second call
		// does nothing.
		if (null != mCardFake)
		{
			mSpin.enabled = false;
			ObjManager.DestroyFakeObj(mCardFake);
			mCardFake = null;
		}
	}

	private void UpdateCardTexture(Card card)
	{
		// The painting widget is shown only in painting mode, but the texture below is still set
		// while it is hidden.
		mCardTexture.gameObject.SetActive(card != null && mDispModel == false);
		
		if(card == null)
			return;


		int charModelId = card.GetCharModelId();
		Tab_CharModel charModel = TableManager.GetCharModelByID(charModelId, 0);
		if(charModel == null)
			return;

		if(string.IsNullOrEmpty(charModel.Painting))
			return;


		AssetManager.SetTexture(mCardTexture, charModel.Painting);
    }

	private void UpdateStoryItems(Card card)
	{
		if(card == null)
			return;

		var tabCardIntimacyAward = card.GetTab_CardIntimacyAward();
		if(tabCardIntimacyAward == null)
			return;


		int storyLineAward = -1;

		// Each story item gets the story line at its index and the card's Guid; the loop stops at
		// the shorter of the item array and the table's story-line list.
		for(int i = 0; i < mCardStoryItems.Length && i < tabCardIntimacyAward.getStoryLineIDCount(); ++i)
		{
			var storyLineID = tabCardIntimacyAward.GetStoryLineIDbyIndex(i);
			mCardStoryItems[i].InitData(storyLineID, card.Guid);

			// Ids outside 0 to 511 still initialise their item but are not looked up in the
			// player's status list.
			if(storyLineID < 0 || storyLineID >= 512)
				continue;

			var storyLineStatus = GameManager.PlayerDataPool.m_nStoryLineStatusList[storyLineID];
			if(storyLineStatus.m_nFin > 0 &&
			   storyLineStatus.m_bAwardAccepted == false && storyLineAward == -1)
			{
				storyLineAward = storyLineID;
			}
		}


		// 完成的剧情需要自动领取！
		if(storyLineAward != -1)
		{
			// At most one award request is sent per call, for the line picked above.
			StoryHandler.ReqStoryAward(storyLineAward);
		}
	}

	private void UpdateBiographyBtns(Card card)
	{
		if(card == null)
			return;

		Tab_Card tabCard = card.GetTable_Card();
		Tab_CardStory tabCardStory = TableManager.GetCardStoryByID(tabCard.Id, 0);
		if(tabCardStory == null)
			return;


		// Buttons beyond the shortest of the table's biography count and the two arrays keep their
		// current state.
		for(int i = 0;
		    i < tabCardStory.getBiographyCount() && i < mBioTabBtns.Length && i < mBioTabBtnRedPoints.Length;
		    ++i)
		{
			int pos = tabCardStory.GetBiographyIntimacybyIndex(i);
			// A positive intimacy value shows the tab, with its red point set by whether
			// StoryManager reports that biography as new; zero or less hides the tab.
			if(pos > 0)
			{
				mBioTabBtns[i].gameObject.SetActive(true);
				mBioTabBtnRedPoints[i].SetActive(StoryManager.IsNewCardBiography(card, i));
			}
			else
			{
				mBioTabBtns[i].gameObject.SetActive(false);
			}
		}
	}

	private void UpdateIntro()
	{
		// The info panel is switched on before the checks, so a missing card or table row leaves
		// it shown but not refreshed.
		mInfoRoot.gameObject.SetActive(true);
		mBioRoot.gameObject.SetActive(false);
		
		
		if(mCard == null)
			return;
		
		
		Tab_Card tabCard = mCard.GetTable_Card();
		if(tabCard == null)
			return;
		
		
		Tab_CardStory tabCardStory = TableManager.GetCardStoryByID(tabCard.Id, 0);
		if(tabCardStory == null)
			return;


		mInfoRoot.Init(tabCardStory);
	}

	private void UpdateBio(int index)
	{
		// The bio panel is shown before the checks, so a missing card or table row leaves it
		// visible without new content.
		mInfoRoot.gameObject.SetActive(false);
		mBioRoot.gameObject.SetActive(true);
		
		
		if(mCard == null)
			return;
		
		
		Tab_Card tabCard = mCard.GetTable_Card();
		if(tabCard == null)
			return;
		
		
		Tab_CardStory tabCardStory = TableManager.GetCardStoryByID(tabCard.Id, 0);
		if(tabCardStory == null)
			return;
		
		
		mBioRoot.Init(mCard, tabCardStory, index);

		// Red points are re-read after the bio panel has been set up for the chosen index.
		UpdateBiographyBtns(mCard);
	}

	void Update()
	{
		if (isStartTiming)
		{
			// Bumps del once the accumulated time reaches one second and then drops the remainder;
			// frames summing to 1.02 seconds count one second and restart from 0.
			_updateTime += Time.deltaTime;
			if (_updateTime >= 1f)
			{
				del += 1;
				_updateTime = 0;
			}
		}
	}
}
