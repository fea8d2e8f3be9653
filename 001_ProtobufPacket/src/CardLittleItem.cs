/*
 * Drives one small card slot used by several card screens, putting it into one of four display
 * states: an owned card (Init), an empty or locked slot (InitEmpty), a card the player lacks
 * (InitNoGet) or a filler slot in a card set (InitInvalidCardSet). Each Init method records the
 * card, the unowned card id, the calling screen's ItemType and the filler flag, and toggles the
 * shared child objects to match. OnClick later reads that same state to decide what a tap does.
 * Optional children are null-checked, but m_CardInfo, m_HeadIcon, m_LevelLabel and m_StarSprite
 * are used without checks and must be assigned. The UP marker and a timed UP effect are driven
 * separately by UpdateUpIcon and PlayUpEffect.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class CardLittleItem : MonoBehaviour {
    public GameObject m_CardInfo; //带卡牌信息的根节点
    public GameObject m_LevelObject;
    public UILabel m_LevelLabel; //等级
    public GameObject m_LevelMaxObject;
    public UISprite m_HeadIcon; //卡头像
    public GameObject m_StarObject;
    public GameObject[] m_StarSprite; //星星列表
    public GameObject m_NoGetFlag; //卡未收集标志
    public GameObject m_EmptyBG; //空卡槽的背景
    public GameObject m_ClosedIcon; //卡未解锁的标志
    public GameObject m_UpIcon; //UP标志
    public UISprite m_ColorIcon; //卡图标
    public GameObject m_UpEffect; //up效果
    public UISprite m_AwakeningIcon; //觉醒图标
    public GameObject m_UnOpenObj; //未开启的物体
    public UILabel m_NameLb;//名字
    
    public enum ItemType
    {
        Invalid = -1,  //无效
        CardLevel,    //卡牌培养
        CardStar,    //卡牌升星
        CardSet,    //卡册
        CardMelee,  //卡牌近战职业(卡牌培养界面)
        CardDynamicSet, //卡牌收集动态卡册
        GVGCard, //GvG卡片
        GVGMyGuildCard,//GVG自己公会的卡片
    }
    private Card m_Card; //卡牌对象
    /// <summary>
    /// -1 means no unowned card id is held. Only InitNoGet stores a real id, and OnClick uses it
    /// when m_Card is null.
    /// </summary>
    private int m_NoGetCardId = -1; //当type为cardset时，如果Card等于null，则认为此卡未获得
    /// <summary>
    /// Set by each Init call. InitEmpty resets it to Invalid, which matches no branch in OnClick,
    /// so taps on empty slots do nothing.
    /// </summary>
    private ItemType m_ItemType = ItemType.Invalid; //表示是哪个界面调用的此组件
    /// <summary>
    /// True only after InitInvalidCardSet. In a CardSet slot, OnClick then shows notice 7543
    /// instead of opening card details.
    /// </summary>
    private bool m_IsInvalidCardSet = false;

    public Card Card
    {
        get
        {
            return m_Card;
        }
    }

    /// <summary>
    /// Hides the UP effect whenever the slot is enabled. OnDisable cancels the pending
    /// OnUpEffectOver call, so without this the effect could still be showing from before.
    /// </summary>
    void OnEnable()
    {
        if (m_UpEffect != null)
        {
            m_UpEffect.SetActive(false);
        }
    }

    void OnDisable()
    {
        CancelInvoke("OnUpEffectOver");
    }

    //是否有效
    public bool IsValid()
    {
        // Both checks are needed: a slot holding a card whose own IsValid is false also counts as
        // invalid.
        return m_Card != null && m_Card.IsValid();
    }

    //已取得的卡牌
    public void Init(Card card, ItemType itemType)
    {
        if (card == null)
        {
            return;
        }

        // The lookup comes before any field changes. A null card or an id missing from the table
        // therefore leaves the slot showing whatever it showed before.
        Games.Table.Tab_Card tableInfo = Games.Table.TableManager.GetCardByID(card.CardId, 0);
        if (tableInfo == null)
        {
            return;
        }

        m_Card = card;
        m_ItemType = itemType;
        // Clearing the unowned id and the filler flag makes OnClick work from m_Card alone.
        m_NoGetCardId = -1;
        m_IsInvalidCardSet = false;
        m_CardInfo.SetActive(true);

        if (m_NameLb != null)
        {
            m_NameLb.text = m_Card.GetName();
        }

        if (m_EmptyBG != null)
        {
            m_EmptyBG.SetActive(false);
        }
        if (m_NoGetFlag != null)
        {
            m_NoGetFlag.SetActive(false);
        }
        if (m_ClosedIcon != null)
        {
            m_ClosedIcon.SetActive(false);
        }
        if (m_UpIcon != null)
        {
            m_UpIcon.SetActive(false);
        }
        if (m_ColorIcon != null)
        {
            m_ColorIcon.gameObject.SetActive(true);

            m_ColorIcon.spriteName = CardTool.GetColorIconByRare(m_Card.GetRare());
        }

        // A table row with IsOpenSet of zero or less is shown as unopened only in the two card set
        // screens. There the head, level, stars and awakening icon are hidden and m_UnOpenObj is
        // shown; other screens show full details.
        if (tableInfo.IsOpenSet <= 0 && (m_ItemType == ItemType.CardSet || m_ItemType == ItemType.CardDynamicSet))
        {
            m_HeadIcon.gameObject.SetActive(false);
            if (m_UnOpenObj != null)
            {
                m_UnOpenObj.SetActive(true);
            }
            if (m_LevelObject != null)
            {
                m_LevelObject.SetActive(false);
            }
            if (m_LevelMaxObject != null)
            {
                m_LevelMaxObject.SetActive(false);
            }
            if (m_StarObject != null)
            {
                m_StarObject.SetActive(false);
            }
            if (m_AwakeningIcon != null)
            {
                m_AwakeningIcon.gameObject.SetActive(false);
            }
        }
        else
        {
            m_HeadIcon.gameObject.SetActive(true);
            m_Card.SetLittleHeadIcon(m_HeadIcon);
            if (m_UnOpenObj != null)
            {
                m_UnOpenObj.SetActive(false);
            }

            // At max level a dedicated max marker replaces the number. If the prefab has no such
            // marker, the numeric level is shown instead.
            if (m_Card.IsLevelMax())
            {
                if (m_LevelMaxObject != null)
                {
                    m_LevelMaxObject.SetActive(true);
                    if (m_LevelObject != null)
                    {
                        m_LevelObject.SetActive(false);
                    }
                }
                else
                {
                    if (m_LevelObject != null)
                    {
                        m_LevelObject.SetActive(true);
                    }
                    m_LevelLabel.text = m_Card.Level.ToString();
                }
            }
            else
            {
                if (m_LevelMaxObject != null)
                {
                    m_LevelMaxObject.SetActive(false);
                }
                if (m_LevelObject != null)
                {
                    m_LevelObject.SetActive(true);
                }
                m_LevelLabel.text = m_Card.Level.ToString();
            }

            if (m_StarObject != null)
            {
                m_StarObject.SetActive(true);
            }
            // Stars are lit from the first sprite. With card.Star = 3 and five sprites, indices 0
            // to 2 are active and 3 to 4 inactive; a Star value at or above the array length
            // lights them all.
            for (int i = 0; i < m_StarSprite.Length; ++i)
            {
                if (i < card.Star)
                {
                    m_StarSprite[i].SetActive(true);
                }
                else
                {
                    m_StarSprite[i].SetActive(false);
                }
            }

            if (m_AwakeningIcon != null)
            {
                // An empty icon name from CardTool hides the awakening icon instead of showing a
                // blank sprite.
                string iconName = CardTool.GetAwakeningIcon(m_Card.Awakening);
                if (string.IsNullOrEmpty(iconName))
                {
                    m_AwakeningIcon.gameObject.SetActive(false);
                }
                else
                {
                    m_AwakeningIcon.gameObject.SetActive(true);
                    m_AwakeningIcon.spriteName = iconName;
                }
            }
        }
    }

    //没有拥有的空白卡
    public void InitEmpty(bool bOpen = true)
    {
        // Clears the card, the unowned id and the type, so OnClick ignores this slot.
        m_Card = null;
        m_ItemType = ItemType.Invalid;
        m_NoGetCardId = -1;
        m_IsInvalidCardSet = false;
        m_CardInfo.SetActive(false);

        if (m_EmptyBG != null)
        {
            m_EmptyBG.SetActive(true);
        }
        // Only the sprite name is cleared; the head object's active state is not changed here.
        m_HeadIcon.spriteName = string.Empty;
        if (m_LevelObject != null)
        {
            m_LevelObject.SetActive(false);
        }
        if (m_LevelMaxObject != null)
        {
            m_LevelMaxObject.SetActive(false);
        }
        m_LevelLabel.text = string.Empty;
        if (m_StarObject != null)
        {
            m_StarObject.SetActive(false);
        }
        for (int i = 0; i < m_StarSprite.Length; ++i)
        {
            m_StarSprite[i].SetActive(false);
        }
        if (m_NoGetFlag != null)
        {
            m_NoGetFlag.SetActive(false);
        }
        if (m_UnOpenObj != null)
        {
            m_UnOpenObj.SetActive(false);
        }
        if (m_ClosedIcon != null)
        {
            // Passing bOpen = false marks the slot as locked by showing m_ClosedIcon.
            m_ClosedIcon.SetActive(!bOpen);
        }
        if (m_UpIcon != null)
        {
            m_UpIcon.SetActive(false);
        }
        if (m_ColorIcon != null)
        {
            m_ColorIcon.gameObject.SetActive(false);
        }
        if (m_AwakeningIcon != null)
        {
            m_AwakeningIcon.gameObject.SetActive(false);
        }
    }

    //未获得的卡
    public void InitNoGet(int nCardId, ItemType itemType)
    {
        // The card and type are set before the table check. Even when the id is not found, the
        // slot no longer refers to an owned card.
        m_Card = null;
        m_ItemType = itemType;
        m_IsInvalidCardSet = false;

        Games.Table.Tab_Card tableInfo = Games.Table.TableManager.GetCardByID(nCardId, 0);
        if (tableInfo == null)
        {
            return;
        }

        // Kept so OnClick can open the info window by id, since there is no Card object.
        m_NoGetCardId = nCardId;
        m_CardInfo.SetActive(true);
        if (m_EmptyBG != null)
        {
            m_EmptyBG.SetActive(false);
        }
        if (m_LevelObject != null)
        {
            m_LevelObject.SetActive(false);
        }
        if (m_LevelMaxObject != null)
        {
            m_LevelMaxObject.SetActive(false);
        }
        m_LevelLabel.text = string.Empty;
        if (m_StarObject != null)
        {
            m_StarObject.SetActive(false);
        }
        for (int i = 0; i < m_StarSprite.Length; ++i)
        {
            m_StarSprite[i].SetActive(false);
        }
        if (m_NoGetFlag != null)
        {
            m_NoGetFlag.SetActive(true);
        }
        if (m_ClosedIcon != null)
        {
            m_ClosedIcon.SetActive(false);
        }
        if (m_UpIcon != null)
        {
            m_UpIcon.SetActive(false);
        }
        if (m_AwakeningIcon != null)
        {
            m_AwakeningIcon.gameObject.SetActive(false);
        }
        if (m_ColorIcon != null)
        {
            m_ColorIcon.gameObject.SetActive(true);

            // Rarity comes from the table row because there is no Card to ask.
            m_ColorIcon.spriteName = CardTool.GetColorIconByRare((int)tableInfo.Rare);
        }

        // Uses the same unopened-set rule as Init. Otherwise the head icon is loaded from the
        // table's first little atlas and icon.
        if (tableInfo.IsOpenSet <= 0 && (m_ItemType == ItemType.CardSet || m_ItemType == ItemType.CardDynamicSet))
        {
            m_HeadIcon.gameObject.SetActive(false);
            if (m_UnOpenObj != null)
            {
                m_UnOpenObj.SetActive(true);
            }
        }
        else
        {
            m_HeadIcon.gameObject.SetActive(true);
            AssetManager.SetSprite(m_HeadIcon, tableInfo.GetLittleAtlasbyIndex(0), tableInfo.GetLittleIconbyIndex(0));
            if (m_UnOpenObj != null)
            {
                m_UnOpenObj.SetActive(false);
            }
        }
    }

    //非法的卡槽（策划要求卡册有的显示10个但不是每个都有）
    public void InitInvalidCardSet(ItemType itemType)
    {
        // Shows a filler slot with a rarity-0 frame, the unopened marker and no head. The flag set
        // here makes a CardSet click show notice 7543.
        m_Card = null;
        m_ItemType = itemType;
        m_NoGetCardId = -1;
        m_IsInvalidCardSet = true;
        m_CardInfo.SetActive(true);
        if (m_EmptyBG != null)
        {
            m_EmptyBG.SetActive(false);
        }
        if (m_NoGetFlag != null)
        {
            m_NoGetFlag.SetActive(false);
        }
        if (m_ClosedIcon != null)
        {
            m_ClosedIcon.SetActive(false);
        }
        if (m_UpIcon != null)
        {
            m_UpIcon.SetActive(false);
        }
        if (m_ColorIcon != null)
        {
            m_ColorIcon.gameObject.SetActive(true);

            m_ColorIcon.spriteName = CardTool.GetColorIconByRare(0);
        }

        m_HeadIcon.gameObject.SetActive(false);
        if (m_UnOpenObj != null)
        {
            m_UnOpenObj.SetActive(true);
        }
        if (m_LevelObject != null)
        {
            m_LevelObject.SetActive(false);
        }
        if (m_LevelMaxObject != null)
        {
            m_LevelMaxObject.SetActive(false);
        }
        if (m_StarObject != null)
        {
            m_StarObject.SetActive(false);
        }
        if (m_AwakeningIcon != null)
        {
            m_AwakeningIcon.gameObject.SetActive(false);
        }
        if (m_NoGetFlag != null)
        {
            m_NoGetFlag.SetActive(true);
        }
    }

    //刷新UP标志
    public void UpdateUpIcon(bool bShow)
    {
        if (m_UpIcon != null)
        {
            m_UpIcon.SetActive(bShow);
        }
    }

    //播放UP特效
    public void PlayUpEffect()
    {
        // Turning the effect off and then on restarts it even if it is already playing.
        // OnUpEffectOver hides it after 1.5 seconds.
        if (m_UpEffect != null)
        {
            m_UpEffect.SetActive(false);
            m_UpEffect.SetActive(true);

            Invoke("OnUpEffectOver", 1.5f);
        }
    }

    /// <summary>
    /// Called by name through Invoke and CancelInvoke, so renaming it breaks the timer without a
    /// compile error.
    /// </summary>
    void OnUpEffectOver()
    {
        m_UpEffect.SetActive(false);
    }

    //单击事件
    public void OnClick()
    {
        // Taps on dynamic card set slots are ignored.
        if (m_ItemType == ItemType.CardDynamicSet)
        {
            return;
        }
        //卡册左边的介绍
        if (m_ItemType == ItemType.CardSet)
        {
            if (m_IsInvalidCardSet)
            {
                Games.Utils.CenterNotice(7543, false);
                return;
            }

            // An owned card uses its own id; otherwise the id stored by InitNoGet is used. A
            // failed table lookup ends the click.
            int nCardId = (m_Card == null ? m_NoGetCardId : m_Card.CardId);
            Games.Table.Tab_Card tableInfo = Games.Table.TableManager.GetCardByID(nCardId, 0);
            if (tableInfo == null)
            {
                return;
            }

            if (tableInfo.IsOpenSet <= 0)
            {
                Games.Utils.CenterNotice(7543, false);
                return;
            }

            // An owned card opens the info window with its Card object; an unowned one opens it by
            // table id.
            if (m_Card != null)
            {
                CardDynamicInfoWindow.Show(m_Card, null, false, true, false);
            }
            else if (m_NoGetCardId != -1)
            {
                CardDynamicInfoWindow.Show(m_NoGetCardId);
            }
        }
        else if (m_ItemType == ItemType.CardLevel)//卡牌培养
        {
            // In the level-up screen a tap on a material slot asks that window, if it is open, to
            // cancel the material by the card's Guid.
            if (m_Card == null)
            {
                return;
            }
            if (CardLevelWindow.Instance != null)
            {
                CardLevelWindow.Instance.HandleMaterialItemCancel(m_Card.Guid);
            }
        }
        else if (m_ItemType == ItemType.CardStar)//卡牌升星
        {
            // Same as the level-up case, but for the star-up window.
            if (m_Card == null)
            {
                return;
            }
            if (CardStarWindow.Instance != null)
            {
                CardStarWindow.Instance.HandleMaterialItemCancel(m_Card.Guid);
            }
        }
        else if (m_ItemType == ItemType.GVGMyGuildCard)
        {
            // Own-guild GvG cards open the info window with a different fourth flag from the card
            // set case. GVGCard and CardMelee slots have no click handling.
            if (m_Card == null)
                return;
            CardDynamicInfoWindow.Show(m_Card, null, false, false, false);
        }
    }
}
