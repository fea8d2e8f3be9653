/*
 * Turns roguelike card records into values the UI needs. These are sort orders, the common Card
 * model, attribute values, skins, skills and icon sprite names. Most lookups follow the chain card
 * row, then the RoleBaseAttr row chosen by the card's awakening step, then the RoleAttrEx row. Any
 * missing link makes a method return its neutral value, such as 0, -1, false or an empty string.
 * Equipment modifiers are collected from the RoguelikeEquip row and combined with the base value
 * by AttrTool.GetAttrValue. Awakening helpers define the top awakening as the last valid role
 * step, and skin and skill choices switch once a card reaches it.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Games.LogicObj;
using UnityEngine;
using Ghost.Utils;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// 玩家基础形象数据。
/// </summary>
public partial class Roguelike
{
    /// <summary>
    /// 根据Roguelike卡牌数据完成转化卡牌工作，用于通用处理。
    /// </summary>
    public class RoguelikeTool
    {
        /// <summary>
        /// 卡片排序
        /// </summary>
        public static int CardSort(Card left, Card right)
        {
            // A null card sorts after any real card. After that the order is higher Star first,
            // then higher Level, then lower CardId, then lower Guid. For example, two 5-star
            // level-30 cards with ids 12 and 7 order as 7 before 12.
            if (left == null)
            {
                if (right == null)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (right == null)
                {
                    return -1;
                }
                else
                {
                    if (left.Star > right.Star)
                    {
                        return -1;
                    }
                    else if (left.Star < right.Star)
                    {
                        return 1;
                    }
                    else
                    {
                        if (left.Level > right.Level)
                        {
                            return -1;
                        }
                        else if (left.Level < right.Level)
                        {
                            return 1;
                        }
                        else
                        {
                            if (left.CardId < right.CardId)
                            {
                                return -1;
                            }
                            else if (left.CardId > right.CardId)
                            {
                                return 1;
                            }
                            else
                            {
                                if (left.Guid < right.Guid)
                                {
                                    return -1;
                                }
                                else if (left.Guid > right.Guid)
                                {
                                    return 1;
                                }
                                else
                                {
                                    return 0;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 卡片排序
        /// </summary>
        public static int RoguelikeCardSort(_RoguelikeCard left, _RoguelikeCard right)
        {
            // Same order as CardSort but without the Level step. Nulls go last, then higher Star,
            // lower CardId and lower Guid.
            if (left == null)
            {
                if (right == null)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (right == null)
                {
                    return -1;
                }
                else
                {
                    if (left.Star > right.Star)
                    {
                        return -1;
                    }
                    else if (left.Star < right.Star)
                    {
                        return 1;
                    }
                    else
                    {
                        if (left.CardId < right.CardId)
                        {
                            return -1;
                        }
                        else if (left.CardId > right.CardId)
                        {
                            return 1;
                        }
                        else
                        {
                            if (left.Guid < right.Guid)
                            {
                                return -1;
                            }
                            else if (left.Guid > right.Guid)
                            {
                                return 1;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获得Roguelike卡牌的属性加成。
        /// </summary>
        public static float GetRoguelikeCardGrowUpValue(_RoguelikeCard card, AttrType type)
        {
            if (card == null)
            {
                return 0.0f;
            }
            var tabCard = TableManager.GetCardByID(card.CardId, 0);
            if (tabCard == null)
            {
                return 0.0f;
            }
            // The awakening value indexes the card's RoleBaseIDStep list, so each awakening stage
            // has its own base row.
            var tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(tabCard.GetRoleBaseIDStepbyIndex(card.Awakening), 0);
            if (tabRoleBaseAttr == null)
            {
                return 0.0f;
            }
            var tabRoleAttrEx = TableManager.GetRoleAttrExByID(tabRoleBaseAttr.AttrExID, 0);
            if (tabRoleAttrEx == null)
            {
                return 0.0f;
            }
            // Attack, defense and HP rates are stored in ten-thousandths, and speed is stored in
            // hundredths. An AttackRate of 10500 gives 1.05, and a Speed of 95 gives 0.95. Any
            // other attribute type returns 0.
            if (type == AttrType.Attack)
            {
                return tabRoleAttrEx.AttackRate / 10000.0f;
            }
            else if (type == AttrType.Defense)
            {
                return tabRoleAttrEx.DefenceRate / 10000.0f;
            }
            else if (type == AttrType.MaxHealthPoint)
            {
                return tabRoleAttrEx.MaxHPRate / 10000.0f;
            }
            else if (type == AttrType.Speed)
            {
                return tabRoleAttrEx.Speed / 100.0f;
            }
            return 0.0f;
        }

        /// <summary>
        /// 根据属性加成数据获得星星名字。
        /// </summary>
        public static string GetRoguelikeCardGrowUpIconName(_RoguelikeCard card, AttrType type)
        {
            // The thresholds are checked from the top down. 1.05 gives CommonNew_B and 0.9 gives
            // CommonNew_C, while a null card or missing row yields 0 and therefore CommonNew_D.
            float val = GetRoguelikeCardGrowUpValue(card, type);
            if (val >= 1.1f)
            {
                return "CommonNew_A";
            }
            else if (val >= 1.0f)
            {
                return "CommonNew_B";
            }
            else if (val >= 0.9f)
            {
                return "CommonNew_C";
            }
            return "CommonNew_D";
        }

        /// <summary>
        /// 根据Roguelike卡牌数据返回等级。
        /// </summary>
        public static int GetRoguelikeCardLevel(_RoguelikeCard card)
        {
            if (card == null)
            {
                return 0;
            }
            // The level is the LevelMax of the star row, so a roguelike card is always valued at
            // its star's level cap.
            var tabCardStar = TableManager.GetCardStarByID(card.Star, 0);
            if (tabCardStar == null)
            {
                return 0;
            }
            return tabCardStar.LevelMax;
        }

        /// <summary>
        /// 根据Roguelike卡牌数据返回基本属性值。
        /// </summary>
        public static int GetRoguelikeCardBaseAttrValue(_RoguelikeCard card, AttrType type)
        {
            if (card == null)
            {
                return 0;
            }
            // The base value comes from the common card formula using this derived level, the star
            // and the awakening.
            return CardTool.GetBaseAttrValue(type, card.CardId, GetRoguelikeCardLevel(card), card.Star, card.Awakening);
        }

        /// <summary>
        /// 根据Roguelike卡牌数据返回属性值。
        /// </summary>
        public static int GetRoguelikeCardAttrValueSelf(_RoguelikeCard card, AttrType type)
        {
            if (card == null)
            {
                return 0;
            }
            var tabCard = TableManager.GetCardByID(card.CardId, 0);
            if (tabCard == null)
            {
                return 0;
            }
            var tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(tabCard.GetRoleBaseIDStepbyIndex(card.Awakening), 0);
            if (tabRoleBaseAttr == null)
            {
                return 0;
            }
            var tabRoleAttrEx = TableManager.GetRoleAttrExByID(tabRoleBaseAttr.AttrExID, 0);
            if (tabRoleAttrEx == null)
            {
                return 0;
            }
            // 直接计算出附加装备的值数据
            int exAddPer = 0;
            int exAddVal = 0;
            if (card.Equip != null)
            {
                var tabEquip = TableManager.GetRoguelikeEquipByID(card.Equip.EquipId, 0);
                if (tabEquip != null)
                {
                    for (var i = 0; i < tabEquip.getAttrRefixTypeCount(); i++)
                    {
                        if (type == AttrType.MaxHealthPoint)
                        {
                            if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.PerMaxHealth)
                            {
                                exAddPer += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                            else if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.FixMaxHealth)
                            {
                                exAddVal += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                        }
                        else if (type == AttrType.Attack)
                        {
                            if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.PerAttack)
                            {
                                exAddPer += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                            else if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.FixAttack)
                            {
                                exAddVal += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                        }
                        else if (type == AttrType.Defense)
                        {
                            if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.PerDefence)
                            {
                                exAddPer += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                            else if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.FixDefence)
                            {
                                exAddVal += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                        }
                        else if (type == AttrType.Speed)
                        {
                            if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.PerSpeed)
                            {
                                exAddPer += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                            else if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.FixSpeed)
                            {
                                exAddVal += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                        }
                        else if (type == AttrType.CritChance)
                        {
                            if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.CritChandeAdd)
                            {
                                exAddVal += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                        }
                        else if (type == AttrType.CritEffect)
                        {
                            if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.CritEffectAdd)
                            {
                                exAddVal += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                        }
                        else if (type == AttrType.ImpactChance)
                        {
                            if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.StunChanceAdd)
                            {
                                exAddVal += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                        }
                        else if (type == AttrType.ImpactResist)
                        {
                            if (tabEquip.GetAttrRefixTypebyIndex(i) == (int)RoguelikeEquipAttrRefixType.StunResistChandeAdd)
                            {
                                exAddVal += tabEquip.GetAttrRefixValuebyIndex(i);
                            }
                        }
                    }
                }
            }
            // The base, percentage and fixed parts are combined by the shared attribute tool.
            return Games.GlobeDefine.AttrTool.GetAttrValue(GetRoguelikeCardBaseAttrValue(card, type), exAddPer, exAddVal);
        }

        /// <summary>
        /// 根据星级稀有度获得卡牌颜色图片
        /// </summary>
        public static string GetRoguelikeEquipColorIcon_Common(int rare)
        {
            return Games.Utils.GetColorIcon(GetRoguelikeEquipColor(rare));
        }

        /// <summary>
        /// 根据星级稀有度获得卡牌颜色图片
        /// </summary>
        public static string GetRoguelikeEquipColorIcon_CardEquiped(int rare)
        {
            // Rare 1 maps to the green sprite and rare 2 to the purple one. Any other value gives
            // an empty name.
            switch (rare)
            {
                case 1:
                    return "BZTStar_Quality_4";// 绿
                case 2:
                    return "BZTStar_Quality_6";// 紫
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 根据星级稀有度获得卡牌颜色
        /// </summary>
        public static int GetRoguelikeEquipColor(int rare)
        {
            // Rare 1 maps to green and rare 2 to purple. Every other value, including 0 or
            // negative, maps to white.
            switch (rare)
            {
                case 1:
                    return (int)CardTool.CardColor.Green;// 绿
                case 2:
                    return (int)CardTool.CardColor.Purple;// 紫
                default:
                    return (int)CardTool.CardColor.White;
            }
        }

        /// <summary>
        /// 根据Roguelike卡牌数据列表生成公用的卡牌数据列表
        /// </summary>
        public static List<Card> BuildNormalCardListByRoguelikeCardList(List<_RoguelikeCard> roguelikeCardList)
        {
            // A null list returns null rather than an empty list. Null entries are skipped, so the
            // result can be shorter than the input.
            if (roguelikeCardList == null)
            {
                return null;
            }
            var result = new List<Card>();
            for (int i = 0; i < roguelikeCardList.Count; ++i)
            {
                if (roguelikeCardList[i] != null)
                {
                    result.Add(BuildNormalCardByRoguelikeCard(roguelikeCardList[i]));
                }
            }
            return result;
        }

        /// <summary>
        /// 根据Roguelike卡牌数据生成公用的卡牌数据
        /// </summary>
        public static Card BuildNormalCardByRoguelikeCard(_RoguelikeCard roguelikeCard)
        {
            if (roguelikeCard == null)
            {
                return null;
            }
            // Only identity, star and awakening fields are carried over. Level, Health and Equip
            // are not set on the new Card.
            return new Card
            {
                Guid = roguelikeCard.Guid,
                CardId = roguelikeCard.CardId,
                Star = roguelikeCard.Star,
                Awakening = roguelikeCard.Awakening,
                AwakeningSkill = roguelikeCard.AwakeningSkill,
            };
        }

        /// <summary>
        /// 获得Roguelike卡牌的皮肤编号。
        /// </summary>
        public static int GetRoguelikeCardSkinId(_RoguelikeCard roguelikeCard)
        {
            if (roguelikeCard == null)
            {
                return -1;
            }
            var tabCard = TableManager.GetCardByID(roguelikeCard.CardId, 0);
            if (tabCard == null)
            {
                return -1;
            }
            // A card with no awakening skin always uses its default skin. Otherwise the awakening
            // skin is used only once awakening reaches the maximum from
            // GetRoguelikeCardAwakeningMax.
            if (tabCard.AwakeningSkin == -1)
            {
                return tabCard.DefaultSkin;
            }
            int awakeningMax = GetRoguelikeCardAwakeningMax(roguelikeCard);
            if (roguelikeCard.Awakening < awakeningMax)
            {
                return tabCard.DefaultSkin;
            }
            return tabCard.AwakeningSkin;
        }

        /// <summary>
        /// 获得Roguelike卡牌觉醒的最大值。
        /// </summary>
        public static int GetRoguelikeCardAwakeningMax(_RoguelikeCard roguelikeCard)
        {
            if (roguelikeCard == null)
            {
                return -1;
            }
            var tabCard = TableManager.GetCardByID(roguelikeCard.CardId, 0);
            if (tabCard == null)
            {
                return -1;
            }
            // The result is the index of the last step before the first -1. Steps [10,11,12,-1]
            // give 2. An empty list or a first step of -1 gives 0.
            int result = 0;
            for (int i = 0; i < tabCard.getRoleBaseIDStepCount(); ++i)
            {
                if (tabCard.GetRoleBaseIDStepbyIndex(i) == -1)
                {
                    break;
                }
                else
                {
                    result = i;
                }
            }
            return result;
        }

        /// <summary>
        /// 获得Roguelike卡牌的技能编号，按注释上的栏位定义。
        /// </summary>
        public static int GetRoguelikeCardSkillIdByIndex(_RoguelikeCard roguelikeCard, int index)
        {
            if (roguelikeCard == null)
            {
                return -1;
            }
            var tabCard = TableManager.GetCardByID(roguelikeCard.CardId, 0);
            if (tabCard == null)
            {
                return -1;
            }
            // index is zero-based while ReplaceSkillPos is compared with index + 1, so
            // ReplaceSkillPos counts slots from 1. At maximum awakening that slot shows the card's
            // own AwakeningSkill; every other slot reads from the base row of its awakening step.
            if (roguelikeCard.Awakening >= GetRoguelikeCardAwakeningMax(roguelikeCard) && index + 1 == tabCard.ReplaceSkillPos)
            {
                return roguelikeCard.AwakeningSkill;
            }
            var tabAttr = TableManager.GetRoleBaseAttrByID(tabCard.GetRoleBaseIDStepbyIndex(roguelikeCard.Awakening), 0);
            if (tabAttr == null)
            {
                return -1;
            }
            return tabAttr.GetSkillbyIndex(index);
        }

        /// <summary>
        /// Roguelike卡牌是否有和觉醒相关的技能。
        /// </summary>
        public static bool IsRoguelikeCardHaveMultiAwakeningSkill(_RoguelikeCard roguelikeCard)
        {
            if (roguelikeCard == null)
            {
                return false;
            }
            var tabCard = TableManager.GetCardByID(roguelikeCard.CardId, 0);
            if (tabCard == null)
            {
                return false;
            }
            // Returns false as soon as any slot is -1, so true means every slot is filled. A card
            // with no slots also returns true.
            for (int i = 0; i < tabCard.getAwakeningSkillCount(); ++i)
            {
                if (tabCard.GetAwakeningSkillbyIndex(i) == -1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Roguelike卡牌复制，满足额外需求。
        /// </summary>
        public static void RoguelikeCardCopy(_RoguelikeCard destCard, _RoguelikeCard resourceCard)
        {
            // A missing card on either side aborts the copy, so the destination keeps all of its
            // old fields.
            if (destCard == null || resourceCard == null)
            {
                return;
            }
            // The scalar fields are copied one by one, including Health.
            destCard.Guid = resourceCard.Guid;
            destCard.CardId = resourceCard.CardId;
            destCard.Star = resourceCard.Star;
            destCard.Awakening = resourceCard.Awakening;
            destCard.Health = resourceCard.Health;
            destCard.AwakeningSkill = resourceCard.AwakeningSkill;
            // If the source has no equip, the destination's equip is cleared. If the source has
            // one, an equip object is created on the destination when needed and its Guid and
            // EquipId are overwritten, so the existing destination equip object is kept and
            // reused.
            if (resourceCard.Equip == null)
            {
                destCard.Equip = null;
            }
            else if (destCard.Equip == null)
            {
                destCard.Equip = new _RoguelikeEquip();
            }
            if (destCard.Equip != null)
            {
                destCard.Equip.Guid = resourceCard.Equip.Guid;
                destCard.Equip.EquipId = resourceCard.Equip.EquipId;
            }
        }

        /// <summary>
        /// 设置左上角的小图标
        /// </summary>
        public static void SetLittleHeadIcon(_RoguelikeCard roguelikeCard, UISprite sprite)
        {
            if (roguelikeCard == null || sprite == null)
            {
                return;
            }

            var tabCard = TableManager.GetCardByID(roguelikeCard.CardId, 0);
            if (tabCard == null)
            {
                return;
            }

            // The skin row's little atlas and icon are preferred. Without it, the card row's
            // per-awakening atlas and icon are used, indexed by the awakening value.
            var tabCardSkinData = TableManager.GetCardSkinDataByID(Roguelike.RoguelikeTool.GetRoguelikeCardSkinId(roguelikeCard), 0);
            if (tabCardSkinData != null)
            {
                AssetManager.SetSprite(sprite, tabCardSkinData.LittleAtlas, tabCardSkinData.LittleIcon);
            }
            else
            {
                AssetManager.SetSprite(sprite, tabCard.GetLittleAtlasbyIndex(roguelikeCard.Awakening),
                    tabCard.GetLittleIconbyIndex(roguelikeCard.Awakening));
            }
        }

        /// <summary>
        /// 根据RoguelikeCard获取CharModelId
        /// </summary>
        /// <param name="roguelikeCard"></param>
        /// <returns></returns>
        public static int GetRoguelikeCardModelId(_RoguelikeCard roguelikeCard)
        {
            // The card is resolved to its skin id (default or awakened) and then to that skin's
            // model. A missing skin row returns -1.
            var skinId = GetRoguelikeCardSkinId(roguelikeCard);
            var tabModelDataId = TableManager.GetCardSkinDataByID(skinId, 0);
            if (tabModelDataId == null) return -1;

            return tabModelDataId.CharModelId;
        }

        /// <summary>
        /// 每个相应的上阵卡将会根据觉醒显示一个对应的觉醒Icon
        /// </summary>
        public static string GetRoguelikeCardAwakeningIcon(int awakening)
        {
            // Only awakening 1 to 3 have an icon. 0 or any other value returns an empty name.
            switch (awakening)
            {
                case 1:
                    return "CommonNew_Awake1";
                case 2:
                    return "CommonNew_Awake2";
                case 3:
                    return "CommonNew_Awake3";
                default:
                    return string.Empty;
            }
        }
    }
}
