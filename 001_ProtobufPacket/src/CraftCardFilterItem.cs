/*
 * Shows one candidate card with its attack, defense, max HP, speed and intimacy level, plus a lock
 * marker and a selection marker. When the card is chosen, the item hands itself to
 * UICraftCardFinal.Ins.
 */
using Games;
using SkillSystem;
using UnityEngine;

public class CraftCardFilterItem : MonoBehaviour
{
    // 卡牌
    public CardLittleItem cardItem;
    public UILabel attackLb;
    public UILabel defLb;
    public UILabel maxHpLb;
    public UILabel speedLb;
    public UILabel loveLb;

    // 锁定状态
    public GameObject isLock;
    // 是否选中
    public GameObject selected;

    public Card activeCard { get; private set; }

    public void Refreh( Card card, bool isSelected )
    {
        selected.gameObject.SetActive(isSelected);
        // A null card updates only the selection marker; the labels and activeCard keep their
        // previous values.
        if (card == null)
        {
            return;
        }
        attackLb.text = card.GetAttrValue(AttrType.Attack).ToString();
        defLb.text = card.GetAttrValue(AttrType.Defense).ToString();
        maxHpLb.text = card.GetAttrValue(AttrType.MaxHP).ToString();
        speedLb.text = card.GetAttrValue(AttrType.Speed).ToString();
        loveLb.text = card.GetIntimacyLevel().ToString();
        isLock.SetActive(card.IsLogicLock(false) || card.Locked);

        cardItem.Init(card, CardLittleItem.ItemType.Invalid);
        activeCard = card;
    }

    public void OnSelected()
    {
        // A locked card shows notice 5226, while a logic lock blocks the choice silently.
        // OnSelected needs Refreh to have set activeCard first.
        if (activeCard.Locked)
        {
            Utils.CenterNotice(5226);
            return;
        }

        if (activeCard.IsLogicLock(true))
            return;

        if (UICraftCardFinal.Ins != null)
        {
            UICraftCardFinal.Ins.OnSelectCard(this);
        }
    }

    //设置选中状态
    public void SetSelected(bool val)
    {
        selected.gameObject.SetActive(val);
    }
}
