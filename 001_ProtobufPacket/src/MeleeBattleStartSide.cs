/*
 * Fills one side of the battle-start screen from a side brief: level, name, hero painting, head
 * frame, head icon, and one card item per card brief. The head icon texture loads asynchronously,
 * and OnLoadIconFinish hides the placeholder sprite once loading ends.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games;

public class MeleeBattleStartSide : MonoBehaviour
{
	
	//atlas
	private const string HEAD_ATLAS		  = "Photo";
	private const string CommonNewAtlasName = "CommonNew";
	
	[SerializeField]
	private UISprite mPlayerIcon;
	[SerializeField]
	private UITexture mPlayerCustomIcon;
	[SerializeField]
	private UILabel mPlayerName;
	
	[SerializeField]
	private CardBagItemLogic[]  m_CardItem;
	
	public UISprite m_HeadFrame;

	public PaintNormalizer m_HeroPaint;
	[SerializeField]
	private UILabel mPlayerLevel;
	[SerializeField]
	private UISprite _myNameFrame;
	[SerializeField]
	private UISprite _myLevelFrame;
	// Use this for initialization
	public void Start ()
	{
		//设置头像atlas
		AssetManager.SetAtlas(mPlayerIcon, HEAD_ATLAS);
		AssetManager.SetAtlas (m_HeadFrame, HEAD_ATLAS);
	}

	public void Init (ProtobufPacket._BattleStartSideBrief info)
	{
		if (info == null) {
			return;
		}
		ulong headicon = info.HeadIcon;
		// ulong.MaxValue marks a side without a head icon, and a random user icon is used instead.
		// If Games.Utils.RandUserIcon finds none, the value is passed on unchanged.
		if ( headicon == ulong.MaxValue ) {
			Games.Table.Tab_UserIcon ui = Games.Utils.RandUserIcon(1);
			if ( ui != null ) {
				headicon = (ulong)ui.Id;
			}
		}

		mPlayerLevel.text = info.level.ToString();
		m_HeroPaint.Setup(info.HeroCharModel);
		mPlayerName.text = info.PlayerName;
		HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, info.PlayerHeadFrame);
		
		// The placeholder sprite is cleared and shown before the load, so no earlier icon stays
		// visible while the texture arrives.
		mPlayerIcon.spriteName = string.Empty;
		mPlayerIcon.gameObject.SetActive(true);
		LoadTextureController.LoadTexture( headicon, LoadTextureController.BucketType.Head, mPlayerCustomIcon, mPlayerIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
		
		// Stops at the shorter of the brief list and the card items: extra briefs are dropped, and
		// extra items keep their earlier contents. A null brief leaves its item unchanged.
		for(int index = 0; (index < info.BriefList.Count) && (index < m_CardItem.Length); index++) {
			ProtobufPacket._BattleStartCardBrief star = info.BriefList[index];
			if (star == null){
				continue;
			}
			// Each brief is wrapped in a proto card so that Card.BuildFromProtoCard can build a
			// full Card for the item.
			ProtobufPacket._CARD c = new ProtobufPacket._CARD();
			c.CardId = star.tabId;
			c.Level = star.level;
			c.Star = star.star;
			c.Awakening = star.awake;
			Card card = new Card();
			card.BuildFromProtoCard(c, ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.NONE);
			m_CardItem[index].InitArenaBattleStart(card);
		}
	}
	
	
	public void OnLoadIconFinish(bool bSucc, string textureName)
	{	
		if(this == null) {
			return;
		}
		
		if(mPlayerCustomIcon == null) {
			return;
		}
		// Hides the placeholder whether or not the load succeeded.
		mPlayerIcon.gameObject.SetActive(false);
	}
}
