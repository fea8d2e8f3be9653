/*
 * Client-side model of a reward or inventory entry. DataID points to an item table row, and
 * display fields (icon, atlas, name, tips, quality colour) are read lazily from that row unless a
 * setter or an Init method has already filled them. The Init family configures this same instance
 * from a drop packet, a generalized type and ID, or a fixed currency, and returns it for chaining.
 * InitFromDrop can instead return null when a quartz cannot be resolved. Null strings and -1 mark
 * 'not loaded', and Clear restores those markers so a reused instance reloads from the table.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

namespace Games.Item
{
    /// <summary>
    /// 基础道具
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 数据ID
        /// </summary>
        private int m_DataID = -1;


        /// <summary>
        /// ulong.MaxValue is the 'no instance' marker that IsValid checks; in this class only the
        /// Guid setter and the quartz branch of InitFromDrop change it.
        /// </summary>
        ulong m_Guid = 18446744073709551615;


        /// <summary>
        /// 堆叠数量
        /// </summary>
        int m_StackCount = 0;

        /// <summary>
        /// -1 means the quality is not loaded yet; the Color getter then fills it from the item
        /// table.
        /// </summary>
        int m_Color = -1;

        Tab_Item m_Tab = null;

        /// <summary>
        /// Null here and in the string fields below means 'not set'; the getters then fill them
        /// from ItemTab, and the setters override the table value.
        /// </summary>
        string m_Icon = null;

        string m_Atlas = null;

        string m_Name = null;

        string m_Tips = null;

        /// <summary>
        /// Tells the IsPiece getter that a value was assigned explicitly, so the table-based rule
        /// is bypassed.
        /// </summary>
        bool has_IsPiece = false;

        bool m_IsPiece = false;

        public DROPITEMTYPE Type = DROPITEMTYPE.DROP_ITEM_ITEM;

        Games.GlobeDefine.GENERALIZED_ITEM_TYPE m_ItemType = Games.GlobeDefine.GENERALIZED_ITEM_TYPE.GENERALIZED_ITEM_ITEM;

        bool m_Doubled = false;

        /// <summary>
        /// Stays -1 unless a drop packet or one of the InitAs methods supplies a value.
        /// </summary>
        float m_fDropMulti = -1;

        /// <summary>
        /// 判断是否有效道具ID
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            // True only after a real instance GUID has been assigned; items built from plain data
            // IDs stay invalid.
            return m_Guid != ulong.MaxValue;
        }

        /// <summary>
        /// 获得ItemTable
        /// </summary>
        /// <returns></returns>
        public Tab_Item ItemTab
        {
            get
            {
                // The row is cached after the first successful lookup, and a missing row is looked
                // up again on every access. Setting DataID does not reset the cache, so the old
                // row is returned until Clear runs.
                if (null == m_Tab)
                {
                    m_Tab = TableManager.GetItemByID(m_DataID, 0);
                }

                return m_Tab;
            }
        }

        public int DataID
        {
            set { m_DataID = value; }
            get { return m_DataID; }
        }

        public ulong Guid
        {
            set { m_Guid = value; }
            get { return m_Guid; }
        }

        /// <summary>
        /// 图标信息
        /// </summary>
        public string Icon
        {
            get
            {
                if (m_Icon == null)
                {
                    // An explicitly set icon wins over the table. With no table row, the warning
                    // is logged on every access and null is returned.
                    if(ItemTab != null)
                        m_Icon = ItemTab.Icon;
                    else
                        LogModule.WarningLog("item and Icon is null: " + m_DataID);
                }

                return m_Icon;
            }

            set
            {
                m_Icon = value;
            }
        }

        /// <summary>
        /// 图集名称
        /// </summary>
        public string Atlas
        {
            get
            {
                if (m_Atlas == null)
                {
                    if (ItemTab != null)
                        m_Atlas = ItemTab.Atlas;
                    else
                        LogModule.WarningLog("item and Atlas is null: " + m_DataID);
                }

                return m_Atlas;
            }

            set
            {
                m_Atlas = value;
            }
        }

        /// <summary>
        /// 品质
        /// </summary>
        public int Color
        {
            get
            {
                // A table colour of -1 cannot be told apart from 'not loaded', so the lookup
                // repeats on each access.
                if (m_Color == -1 && ItemTab!=null)
                {
                    if(ItemTab!=null)
                        m_Color = ItemTab.Color;
                }

                return m_Color;
            }

            set
            {
              m_Color = value;
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get
            {
                if (m_Name == null && ItemTab != null)
                {
                    m_Name = ItemTab.Name;
                }

                return m_Name;
            }

            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Tips
        {

            get
            {
                if (m_Tips == null && ItemTab != null)
                {
                    m_Tips = ItemTab.Tips;
                }

                return m_Tips;
            }

            set
            {
                m_Tips = value;
            }
        }

        /// <summary>
        /// 是否碎片
        /// </summary>
        public bool IsPiece
        {
            set
            {
                has_IsPiece = true;
                m_IsPiece = value;
            }

            get
            {
                // Without an explicit value, an item row with ClassID 1 and SubClassID 2 counts as
                // a piece; no row means false.
                if (has_IsPiece)
                    return m_IsPiece;

                if (null == ItemTab)
                {
                    return false;
                }

                return (ItemTab.ClassID == 1 && ItemTab.SubClassID == 2);
            }
        }

        public int StackCount
        {
            set { m_StackCount = value; }
            get { return m_StackCount; }
        }

        /// <summary>
        /// 泛化道具类型
        /// </summary>
        public GENERALIZED_ITEM_TYPE GeneralizedType
        {
            set { m_ItemType = value; }
            get { return m_ItemType; }
        }


        /// <summary>
        /// 奖励双倍标志
        /// </summary>
        public bool Doubled
        {
            get { return m_Doubled; }
        }


        public float DropMulti
        {
            get { return m_fDropMulti; }
        }


    /// <summary>
        /// 初始化为掉落物品道具
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public Item InitFromDrop(_DROP_ITEM item)
        {
            // A null packet or a missing quartz bag leaves the item untouched and returns it as
            // is.
            if (null == item || GameManager.PlayerDataPool.PlayerQuartzBag == null)
                return this;

            DROPITEMTYPE type = (DROPITEMTYPE)item.droptype;

            // Type, the double flag and the multiplier are set before the per-type branch, so they
            // stick even when a branch returns early.
            this.Type = type;

            m_Doubled = item.dropdoubled;

            m_fDropMulti = item.dropMulti;

            if (type == DROPITEMTYPE.DROP_ITEM_ITEM)
            {
                DataID = item.dropid;
                StackCount = item.dropcount;
            }
            else if (type == DROPITEMTYPE.DROP_ITEM_CARD)
            {
                // All three card rows must exist; otherwise only the fields set above are filled.
                Tab_Card TabCard = TableManager.GetCardByID(item.dropid, 0);

                Tab_CardDesc TabCardDesc = TableManager.GetCardDescByID(item.dropid, 0);

                Tab_CardStory TabCardStory = TableManager.GetCardStoryByID(item.dropid, 0);

                if (null == TabCard || null == TabCardDesc || null == TabCardStory)
                {
                    return this;
                }

                // Display fields are set explicitly from the card's first entries before DataID
                // switches to the card's item ID. Because these values are already set, the
                // getters do not replace them from that item's row.
                Icon = TabCard.GetLittleIconbyIndex(0);

                Atlas = TabCard.GetLittleAtlasbyIndex(0);

                Color = (int)CardTool.GetColorByRare(TabCard.Rare);

                StackCount = item.dropcount;

                int nBaseId = TabCard.GetRoleBaseIDStepbyIndex(0);

                Tab_RoleBaseAttr TabRoleBase = TableManager.GetRoleBaseAttrByID(nBaseId, 0);

                if (null != TabRoleBase)
                {
                    Name = TabRoleBase.Name;
                }

                Tips = TabCardDesc.TipsDesc;

                DataID = TabCard.CardItemId;
            }
            else if (type == DROPITEMTYPE.DROP_ITEM_CARD_PIECE)
            {
                Tab_Card TabCard = TableManager.GetCardByID(item.dropid, 0);

                if (null == TabCard)
                {
                    return this;
                }

                // The drop ID is a card ID: its piece item row supplies icon and atlas, while
                // quality comes from the card's rarity.
                Tab_Item TabCardPiece = TableManager.GetItemByID(TabCard.CardPieceItemId, 0);

                if (null == TabCardPiece)
                {
                    return this;
                }

                Icon = TabCardPiece.Icon;

                Atlas = TabCardPiece.Atlas;

                Color = (int)CardTool.GetColorByRare(TabCard.Rare);

                StackCount = item.dropcount;

                IsPiece = true;

                Tips = StrDictionary.GetDicByID(5803);

                // DataID switches to the piece item, whose row also supplies the name.
                DataID = TabCard.CardPieceItemId;

                Tab_Item tab_Item = TableManager.GetItemByID(DataID, 0);

                if (null != tab_Item)
                {
                    Name = tab_Item.Name;
                }
            }
            else if (type == DROPITEMTYPE.DROP_ITEM_QUARTZ)
            {
                Tab_Quartz TabQuartz = TableManager.GetQuartzByID(item.dropid, 0);

                if (null == TabQuartz)
                {
                    return this;
                }

                // 掉落中有动态消息
                if (item.dropDynamicParamUin64.Count > 0)
                {
                    // The first dynamic parameter is looked up as a quartz GUID in the player's
                    // bag; an unknown GUID leaves Guid unchanged.
                    global::Quartz quartz = GameManager.PlayerDataPool.PlayerQuartzBag.GetQuartz(item.dropDynamicParamUin64[0]);
                    if (null != quartz)
                    {
                        this.Guid = quartz.Guid;

                    }
                }

                // Unlike the other paths, this returns null rather than this when no quartz
                // instance was resolved. A Guid already set before the call passes this check.
                if (this.Guid == ulong.MaxValue)
                    return null;

                // DataID is not touched in this branch, so it keeps any earlier value.
                Icon = TabQuartz.ListIcon;

                Atlas = TabQuartz.ListIconAtlas;

                // Quality is derived from item.dropparam through QuartzTool.
                Color = QuartzTool.GetQuartzStarColor(item.dropparam);
                
                Name = TabQuartz.Name;

                StackCount = item.dropcount;

                Tips = TabQuartz.Desc;
            }
            else if (type == DROPITEMTYPE.DROP_ITEM_DRAWCARD_MATERIAL)
            {
                DataID = item.dropid;

                StackCount = item.dropcount;

            }
            else if (type == DROPITEMTYPE.DROP_ITEM_HERO_SKILLPOINT)
            {
                // The drop ID is mapped through HeroTool to the item ID used for skill points.
                DataID = HeroTool.GetSkillPointItemId(item.dropid);

                StackCount = item.dropcount;
            }
            else if (type == DROPITEMTYPE.DROP_ITEM_REPUTATION)
            {
                DataID = item.dropid;
                StackCount = item.dropcount;

            }
            else
            {
                // Unsupported types keep only the fields assigned before the branch.
                LogModule.WarningLog("Not support dropType:" + type);
            }




            return this;
        }


        /// <summary>
        /// 初始化为普通通用道具
        /// </summary>
        /// <param name="nId"></param>
        /// <param name="nNum"></param>
        /// <returns></returns>
        public Item Init(int nType, int nId, int nNum)
        {
            // DataID and StackCount are set before the switch. After an early return, or for a
            // type with no case, they keep these values and Type is left unchanged.
            GeneralizedType = (GENERALIZED_ITEM_TYPE)(nType);

            DataID = nId;

            StackCount = nNum;

            switch (GeneralizedType)
            {
                case GENERALIZED_ITEM_TYPE.GENERALIZED_ITEM_CARD:
                {
                    Tab_Card TabCard = TableManager.GetCardByID(nId, 0);

                    Tab_CardDesc TabCardDesc = TableManager.GetCardDescByID(nId, 0);

                    Tab_CardStory TabCardStory = TableManager.GetCardStoryByID(nId, 0);

                    if (null == TabCard || null == TabCardDesc || null == TabCardStory)
                    {
                        return this;
                    }

                    Icon = TabCard.GetLittleIconbyIndex(0);

                    Atlas = TabCard.GetLittleAtlasbyIndex(0);

                    Color = (int)CardTool.GetColorByRare(TabCard.Rare);

                    StackCount = nNum;

                    Type = DROPITEMTYPE.DROP_ITEM_CARD;

                    int nBaseId = TabCard.GetRoleBaseIDStepbyIndex(0);

                    Tab_RoleBaseAttr TabRoleBase = TableManager.GetRoleBaseAttrByID(nBaseId, 0);

                    if (null != TabRoleBase)
                    {
                        Name = TabRoleBase.Name;
                    }

                    // Tips come from the card story's Poem here, whereas InitFromDrop uses the
                    // card description.
                    Tips = TabCardStory.Poem;

                    DataID = TabCard.CardItemId;
                    break;
                }

                case GENERALIZED_ITEM_TYPE.GENERALIZED_ITEM_CARDPIECE:
                {
                    Tab_Card TabCard = TableManager.GetCardByID(nId, 0);

                    if (null == TabCard)
                    {
                        return this;
                    }

                    Tab_Item TabCardPiece = TableManager.GetItemByID(TabCard.CardPieceItemId, 0);

                    if (null == TabCardPiece)
                    {
                        return this;
                    }

                    Icon = TabCardPiece.Icon;

                    Atlas = TabCardPiece.Atlas;

                    Color = (int)CardTool.GetColorByRare(TabCard.Rare);

                    StackCount = nNum;

                    IsPiece = true;

                    Type = DROPITEMTYPE.DROP_ITEM_CARD_PIECE;

                    // Unlike the drop path, the piece's name comes from the card's first role base
                    // entry, not from the piece item row.
                    int nBaseId = TabCard.GetRoleBaseIDStepbyIndex(0);

                    Tab_RoleBaseAttr TabRoleBase = TableManager.GetRoleBaseAttrByID(nBaseId, 0);

                    if (null != TabRoleBase)
                    {
                        Name = TabRoleBase.Name;
                    }

                    Tips = StrDictionary.GetDicByID(5803);

                    DataID = TabCard.CardPieceItemId;
                    break;
                }

                case GENERALIZED_ITEM_TYPE.GENERALIZED_ITEM_QUARTZ:
                {
                    Tab_Quartz TabQuartz = TableManager.GetQuartzByID(nId, 0);

                    if (null == TabQuartz)
                    {
                        return this;
                    }                    

                    Icon = TabQuartz.ListIcon;

                    Atlas = TabQuartz.ListIconAtlas;

                    // DataID stays nId, the quartz table ID, and Type becomes DROP_ITEM_ITEM.
                    Color = QuartzTool.GetQuartzStarColor(1);       //1-1星

                    Name = TabQuartz.Name;

                    StackCount = nNum;

                    Tips = TabQuartz.Desc;

                    Type = DROPITEMTYPE.DROP_ITEM_ITEM;
                    break;
                }
                case GENERALIZED_ITEM_TYPE.GENERALIZED_ITEM_HERO_SP:
                {
                    // Only the mapped ID and count are set; display fields load lazily from the
                    // mapped item row.
                    DataID = HeroTool.GetSkillPointItemId(nId);

                    StackCount = nNum;

                    Type = DROPITEMTYPE.DROP_ITEM_HERO_SKILLPOINT;
                }
                    break;
            }

            return this;
        }
        /// <summary>
        /// 金币道具初始化
        /// </summary>
        /// <param name="count"></param>
        /// <param name="fMulti"></param>
        /// <returns></returns>
        public Item InitAsGold(int count, float fMulti = -1)
        {
            // The currency initialisers below share one pattern: a fixed data ID, the count, the
            // multiplier and DROP_ITEM_INVALID. As a result HasCount returns 0 for them, and
            // display fields load lazily from the item table.
            DataID = 28;
            StackCount = count;
            m_fDropMulti = fMulti;
            Type = DROPITEMTYPE.DROP_ITEM_INVALID;

            return this;
        }
        /// <summary>
        /// 元宝道具初始化
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public Item InitAsYuanBao(int count, float fMulti = -1)
        {
			DataID = 29;
            StackCount = count;
            Type = DROPITEMTYPE.DROP_ITEM_INVALID;
            m_fDropMulti = fMulti;

            return this;
        }

        /// <summary>
        /// 绑定元宝道具初始化
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public Item InitAsBindYuanBao(int count, float fMulti = -1)
        {
			DataID = 644;
            StackCount = count;
            Type = DROPITEMTYPE.DROP_ITEM_INVALID;
            m_fDropMulti = fMulti;

            return this;
        }


        /// <summary>
        /// 体力道具
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public Item InitAsStamina(int count, float fMulti = -1)
        {
			DataID = 30;
            StackCount = count;
            Type = DROPITEMTYPE.DROP_ITEM_INVALID;
            m_fDropMulti = fMulti;

            return this;
        }

        /// <summary>
        /// 帮派金币
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public Item InitAsGuildGold(int count, float fMulti = -1)
        {
            DataID = 849;
            StackCount = count;
            Type = DROPITEMTYPE.DROP_ITEM_INVALID;
            m_fDropMulti = fMulti;

            return this;
        }

        public Item InitAsYaoPai(int count,float fMulti = -1)
        {
            DataID = 639;
            this.StackCount = count;
            Type = DROPITEMTYPE.DROP_ITEM_INVALID;
            m_fDropMulti = fMulti;

            return this;
        }

        public Item InitAsCardPiece(int cardId,int count)
        {
             // Gives the same result as the card-piece case of Init, including the role-base name
             // and the dictionary tip, without changing GeneralizedType.
             Tab_Card tabCard = TableManager.GetCardByID(cardId, 0);

            if (null == tabCard)
            {
                return this;
            }

            Tab_Item TabCardPiece = TableManager.GetItemByID(tabCard.CardPieceItemId, 0);

            if (null == TabCardPiece)
            {
                return this;
            }

            Icon = TabCardPiece.Icon;

            Atlas = TabCardPiece.Atlas;

            Color = (int)CardTool.GetColorByRare(tabCard.Rare);

            StackCount = count;

            IsPiece = true;

            Type = DROPITEMTYPE.DROP_ITEM_CARD_PIECE;

            int nBaseId = tabCard.GetRoleBaseIDStepbyIndex(0);

            Tab_RoleBaseAttr TabRoleBase = TableManager.GetRoleBaseAttrByID(nBaseId, 0);

            if (null != TabRoleBase)
            {
                Name = TabRoleBase.Name;
            }

            Tips = StrDictionary.GetDicByID(5803);

            DataID = tabCard.CardPieceItemId;

            return this;
        }

        public Tab_Item GetTable_Item()
        {
            // Uncached lookup, independent of the ItemTab cache.
            return TableManager.GetItemByID(m_DataID, 0);
        }

        public string GetColorIcon()
        {
            return Utils.GetColorIcon(Color);
        }

        public bool IsComposeCardAwakeningItem()
        {
            // True only when an awakening row exists for DataID with Level above 0.
            Tab_CardAwakeningItem tabCardAwakeningItem = TableManager.GetCardAwakeningItemByID(m_DataID, 0);
            if(null == tabCardAwakeningItem)
            {
                return false;
            }

            if(tabCardAwakeningItem.Level <= 0)
                return false;

            return true;
        }

        public string GetClassName()
        {
            Tab_Item tabItem = GetTable_Item();
            // A missing row yields an empty string rather than null.
            if (null == tabItem) return string.Empty;
            return tabItem.ClassName;
        }

        /// <summary>
        /// clear cache
        /// </summary>
        public void Clear()
        {
            // Resets cached display data so the getters reload from the table. DataID, Guid,
            // StackCount, Type, GeneralizedType and the multiplier are kept.
            Atlas = null;
            Icon = null;
            m_Tab = null;
            Name = null;
            Tips = null;
            Color = -1;

            // Going through the setter marks IsPiece as explicit, so after Clear it reports false
            // without consulting the table.
            IsPiece = false;

            m_Doubled = false;
        }

        public  int HasCount
        {
            get
            {
                // Only plain items are counted, from the COMMON pack by DataID; every other type,
                // a missing pool or a missing pack gives 0.
                if (null == GameManager.PlayerDataPool)
                    return 0;

                if (Type == DROPITEMTYPE.DROP_ITEM_ITEM)
                {
                    ItemPack pack = GameManager.PlayerDataPool.GetItemPack(Games.GlobeDefine.ITEMPACK_TYPE.COMMON);
                    if (null == pack)
                    {
                        return 0;
                    }

                    return pack.GetItemCountByDataId(this.DataID);
                }

                // 其他类型的物品还没有实现
                return 0;
            }
        }

        public bool FirstFlag { get; set; }
        public bool GotFlag { get; set; }
        public string FlagStr { get; set; }
        public long CreateTime { get; set; }
    }

}
