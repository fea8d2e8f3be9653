/*
 * Tile for one pack in the shop list. It shows the name, icon, owned count, owned tag and
 * selection mark, and forwards clicks to the shop's OnClickItem.
 */
using Games;
using UnityEngine;

public class EmojiShopItem : MonoBehaviour
{
    public UILabel m_EmojiName;

    public UISprite m_PreviewIcon;

    public int m_PackID;

    public UISprite m_OwnerTag;

    public UISprite m_Select;

    public UILabel m_Num;

    private int _num;


    public bool Select
    {
        get
        {
            return m_Select.gameObject.activeSelf;
        }
        set
        {
            m_Select.gameObject.SetActive(value);
        }
    }

    public int Num
    {
        get
        {
            return _num;
        }
        set
        {
            _num = value;
            m_Num.text = StrDictionary.GetDicByID(9667, new object[] { GetString(_num) });
        }
    }

    // 有多个表情种在做这个逻辑，如果多一个新表情，还要过来改代码，真是醉了	
    public static string GetString(int num)
    {
        // Compact count text. Negatives show as 0 and values under 10000 as digits. Values from
        // 10000 to 99999 always show as "1" plus the dictionary suffix and "+". Larger values show
        // num / 10000 rounded down, e.g. 250000 gives "25" plus the suffix and "+".
        if (num < 0) num = 0;

        if (num < 10000)
        {
            return num.ToString();
        }
        else if (num >= 10000 && num < 100000)
        {
            return (1) + StrDictionary.GetClientDictionaryString("#{5469}") + "+";
        }
        else
        {
            num = num / 10000;
            return num + StrDictionary.GetClientDictionaryString("#{5469}") + "+";
        }
    }

    public bool Have
    {
        get
        {
            return m_OwnerTag.gameObject.activeSelf;
        }
        set
        {
            m_OwnerTag.gameObject.SetActive(value);
        }
    }

    void OnClick()
    {
        // Does nothing when no shop window exists.
        if (EmojShopController.Instance() == null) return;
        EmojShopController.Instance().OnClickItem(this);
    }
}
