/*
 * Runs the card-crafting reveal scene. CustomLoading opens the final UI, loads the effect, and
 * spawns the crafted card's character at the effect's center with a ghost shader tinted by rarity.
 * When a GC_CARD_ADD packet arrives, RefreshCardGain finds the matching new card and runs the
 * effect coroutine. That coroutine restores the outline and disables the ghost after
 * createRoleTime, then opens the card display after waitTime.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.LogicObj;
using System.Collections;

public class CraftCardScene : Scene
{
	private int goingCraftCardId;

	CraftCardEffect effect;

	public override Games.GlobeDefine.SCENETYPE GetSceneType()
	{
		return Games.GlobeDefine.SCENETYPE.CraftCard;
	}

	/// <summary>
	/// Ghost tint: urColor for rarity 4 and ssrColor for any other rarity.
	/// </summary>
	private static Color ssrColor = new Color(114f / 255f, 0, 1);
	private static Color urColor = new Color(1, 164f / 255f, 0);

	Obj_Char cardObj = null;

	EffectChangePropery ghostEffect;

	public override IEnumerator CustomLoading()
	{
		// Read once at load; -1 makes OnEnterSceneDone skip starting the UI.
		goingCraftCardId = GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId;
		UIManager.ShowUI(UIInfo.UICraftCardFinal);
		// BindPos below needs the UI instance, so loading waits until it exists.
		while (UICraftCardFinal.Ins == null)
			yield return null;

		PreloadTask task = new PreloadTask();
		task.Add(BundleTask.BundleType.EFFECT, "e_shengling");

		AssetManager.Preload(task, false);
		yield return task;

		GameObject effectObj = PlayEffect("e_shengling", Vector3.zero);

		// Without the effect, loading stops before the character exists, so cardObj and
		// ghostEffect stay null.
		if(effectObj == null)
		{
			LogModule.ErrorLog("load craft effect failed.");
			yield break;
		}

		effect = effectObj.GetComponentInChildren<CraftCardEffect>();
		UICraftCardFinal.Ins.BindPos(effect);

		// 创建角色
		Tab_CraftCard tab = Games.Table.TableManager.GetCraftCardByID(goingCraftCardId, 0);
		if (tab == null)
			yield break;

		Card card = new Card(tab.CraftCardId);
		Obj_Init_Data initData = new Obj_Init_Data();
		initData.m_CreatePos = effect.center.position;
		initData.m_CreateRot = effect.center.eulerAngles;
		initData.m_nModelID = card.GetCharModelId();
		cardObj = ObjManager.CreateChar(initData);
		cardObj.CharAvatar.SetOutline(false);
		cardObj.transform.localScale = effect.center.localScale;
		ghostEffect = cardObj.gameObject.AddComponent<EffectChangePropery>();
		ghostEffect.shaderChange = AssetManager.FindShader("KP/Role/Role_Ghost");
		ghostEffect.type = EffectChangePropery.RenderType.Obj;
		ghostEffect.ColorProperties = new EffectChangePropery.ColorProperty[1]
		{ 
			new EffectChangePropery.ColorProperty()
			{
				fixedColor = card.GetRare() == 4 ? urColor : ssrColor,
				isFixed = true,
				name = "_FerColor",
			},
		};
	}

	public override void OnEnterSceneDone()
	{
		base.OnEnterSceneDone();
		if (goingCraftCardId == -1)
			return;

		UICraftCardFinal.Ins.Refresh_Start();

		// Stays set until RefreshCardGain clears it to -1 once the card packet arrives.
		PlayerPreferenceData.CraftCardEnterScene = goingCraftCardId;
	}

	public void RefreshCardGain(GC_CARD_ADD packet)
	{
		Tab_CraftCard goingCard = Games.Table.TableManager.GetCraftCardByID(goingCraftCardId, 0);
		if (goingCard == null)
			return;

		// Takes the first packet entry whose CardId matches the crafted card. With no match,
		// newCard stays null and _Play exits without playing, though the preference is still
		// cleared.
		ulong guid = 0;
		Card newCard = null;
		for (int i = 0; i < packet.CardInfo.Count; i++)
		{
			if (packet.CardInfo[i] == null)
				continue;

			int cardId = packet.CardInfo[i].CardId;
			if (cardId != goingCard.CraftCardId)
				continue;

			guid = packet.CardInfo[i].Guid;
			newCard = GameManager.PlayerDataPool.PlayerCardBag.GetCard(guid);
			break;
		}

		PlayerPreferenceData.CraftCardEnterScene = -1;
		StartCoroutine(_Play(newCard));
	}

	IEnumerator _Play(Card newCard)
	{
		if (newCard == null)
			yield break;

		yield return _PlayEffect();

		CardGainShowController.Show(newCard);
	}

	IEnumerator _PlayEffect()
	{
		//首先关闭暗屏，然后并播放抽卡动画
		GameManager.SoundManager.PlaySoundEffect(817);

		UICraftCardFinal.Ins.Refresh_Finish();

		effect.Play();
		// The character is shown with its outline and without the ghost tint only createRoleTime
		// seconds into the animation.
		yield return new WaitForSeconds(effect.createRoleTime);

		GameManager.SoundManager.PlaySoundEffect(818);
		cardObj.CharAvatar.SetOutline(true);
		ghostEffect.enabled = false;
		yield return new WaitForSeconds(effect.waitTime);
	}

	[ContextMenu("Play")]
	public void Play()
	{
		StartCoroutine(_PlayEffect());

	}

	[ContextMenu("Reset")]
	public void Reset()
	{
		ghostEffect.enabled = true;
		effect.Reset();
		cardObj.CharAvatar.SetOutline(false);
	}

}
