using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

namespace Games
{
    // Rarities, prices, purses, the heroes' models and the cards' battle lines.
    public static partial class Utils
    {
        private const string COLOR_ICON = "ui_quality_{0}";

        // the quality frame sprite of a colour (rarity) level
        public static string GetColorIcon(int color)
        {
            return string.Format(COLOR_ICON, color);
        }

        // the head icon sprite of an icon id
        public static string GetIconStrByID(ulong iconId)
        {
            Tab_UserIcon icon = TableManager.GetUserIconByID((int)iconId, 0);
            return null == icon ? string.Empty : icon.Icon;
        }

        public static string GetRareString(CARD_RARE rare)
        {
            return rare.ToString();
        }

        public static string GetItemRareString(int rare)
        {
            return GetRareString((CARD_RARE)rare);
        }

        public static string GetAwakeningItemRareString(int rare)
        {
            return GetRareString((CARD_RARE)rare);
        }

        // a price: the amount of its kind of money
        public static string GetPriceStr(int priceType, int price)
        {
            return price.ToString();
        }

        // how much of a money item the player has
        public static long GetMoneyCount(int itemId)
        {
            if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.CommonPack)
            {
                return 0;
            }
            return GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(itemId);
        }

        public static CurrencyShowItem.CurrencyType GetCurrencyByItemId(int itemId)
        {
            if (itemId == GlobeVar._GameConfig.m_nWorldBossTicketItemId)
            {
                return CurrencyShowItem.CurrencyType.WorldBossTicket;
            }
            return CurrencyShowItem.CurrencyType.CommonItem;
        }

        public static string GetSkillDamageTypeName(int damageType)
        {
            return ((SkillDamageType)damageType).ToString();
        }

        public static string GetGuildPriv(ProtobufPacket.GuildPrivilege priv)
        {
            return priv.ToString();
        }

        // the id of the hero that a fake object or model stands for, or -1
        public static int GetSpecialHeroID(int fakeObjId)
        {
            foreach (KeyValuePair<int, List<Tab_Hero>> pair in TableManager.GetHero())
            {
                foreach (Tab_Hero hero in pair.Value)
                {
                    if (hero.FakeObjId == fakeObjId)
                    {
                        return hero.Id;
                    }
                }
            }
            return -1;
        }

        // the model of the player's hero, or -1 when the player has not got it
        public static int GetModelByHeroId(int heroId)
        {
            Hero hero = GetPlayerHero(heroId);
            return null == hero ? -1 : hero.GetCharModelId();
        }

        public static int GetRealCharModel(int charModelId)
        {
            return charModelId;
        }

        // the dye of the player's hero that a fake object stands for, or -1
        public static int GetRealDyeColorId(int fakeObjId)
        {
            Hero hero = GetPlayerHero(GetSpecialHeroID(fakeObjId));
            return null == hero ? -1 : hero.DyeColorID;
        }

        private static Hero GetPlayerHero(int heroId)
        {
            if (heroId < 0 || null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeroData)
            {
                return null;
            }
            return GameManager.PlayerDataPool.PlayerHeroData.GetHero(heroId);
        }

        // the dyes that a model has
        public static int GetDyeColorCount(int charModelId)
        {
            int count = 0;
            foreach (KeyValuePair<int, List<Tab_DyeColor>> pair in TableManager.GetDyeColor())
            {
                foreach (Tab_DyeColor dye in pair.Value)
                {
                    if (dye.CharModelID == charModelId)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        // a card's line for a moment of the battle (start, skill, death, win, lose), or empty; the
        // skill and death lines come at their chance (percent)
        public static string GetBubbleText(int cardId, int bubbleType)
        {
            Tab_BattleBubbleCard row = TableManager.GetBattleBubbleCardByID(cardId, 0);
            if (null == row)
            {
                return string.Empty;
            }
            string text = string.Empty;
            switch (bubbleType)
            {
                case (int)BubbleType.BattleStart:
                    text = row.BattleStart;
                    break;
                case (int)BubbleType.UseSkill:
                    text = UnityEngine.Random.Range(0, 100) < row.UseSkillChance ? row.UseSkill : string.Empty;
                    break;
                case (int)BubbleType.Die:
                    text = UnityEngine.Random.Range(0, 100) < row.DieChance ? row.Die : string.Empty;
                    break;
                case (int)BubbleType.Win:
                    text = row.Win;
                    break;
                case (int)BubbleType.Lose:
                    text = row.Lose;
                    break;
            }
            return StrDictionary.GetClientDictionaryString(text);
        }
    }
}
