/*
 * Holds public static delegate fields that act as a shared notification hub: code that changes
 * some state invokes the matching delegate, and UI code subscribes handlers to it. Because these
 * are plain fields rather than events, any code can replace or invoke them directly. Each stays
 * null until something subscribes, so callers need a null check before invoking.
 */
using ProtobufPacket;
using System;
using UnityEngine;

public class UIDelegate
{
	/// <summary>
	/// Handlers added with += combine into one multicast delegate, while assigning with = drops
	/// every earlier subscriber.
	/// </summary>
	public static Action OnUpdateTowerData;
	/// <summary>
	/// Subscribers receive the currency type value that the invoker passes.
	/// </summary>
	public static Action<CurrencyShowItem.CurrencyType> OnUpdateCurrency;
	public static Action<int> OnFunctionUnlock;
	public static Action<int, int> OnCardLoveOpt;
	public static Action OnCardLoveUpdate;
	public static Action OnUpdatePreUnlockFunc;
	public static Action OnUpdateLevelAward;
	public static Action OnUpdateRechargeCard;
	public static Action OnDiffDay00;
	public static Action OnUpdateLevel;
	public static Action AfterEnterScene;
	public static Action OnUpdateExchangeShop;
	public static Action OnUpdateItem;
	public static Action OnStoryLevelUpate;
	public static Action OnUpdateExchangeShopOpenDay;
	public static Action OnFirstChargeReward;
	public static Action OnCardChange;
	public static Action OnActivityRecharge;
	public static Action OnTraitSkillAward;
	public static Action OnTraitSkillLevel;
	public static Action OnHeroSwitch;
	public static Action OnHeroHangPiece;
	public static Action OnGuildApplysUpdate;
	public static Action OnShopUpdate;
	public static Action OnGuildMoveToNpc;
	public static Action OnUpdateActivityOpenUIDay;
	public static Action OnGuildTrailAwardUpdate;
	public static Action<Vector2, int> OnDailySignPlayEffect;
	public static Action OnUpdateIncubation;
	public static Action OnStoryDataUpdate;
	public static Action OnUpdateLotteryOpenDay;
	public static Action OnUpdateCardCosply;
	public static Action OnUpdateAITarget;
	public static Action OnUpdateLuckyStar;
	public static Action OnHeroSkillOrderOpen;
	public static Action OnUpdateCelebration;
	/// <summary>
	/// Subscribers receive the GC_DROP_LIST message object the invoker passes.
	/// </summary>
	public static Action<GC_DROP_LIST> OnDropReceived;
	public static Action OnUpdateExchangeGift;
	public static Action OnBanPick;
	public static Action OnBanPick2Baning;
	public static Action OnUpdateMentorTask;
	public static Action OnChangeCard;
	public static Action OnUpdateFeatured;
}
