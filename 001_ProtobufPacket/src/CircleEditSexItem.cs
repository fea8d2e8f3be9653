/*
 * Holds one sex value for a picker row and shows its name from the string table.
 */
using UnityEngine;
using Games.GlobeDefine;

public class CircleEditSexItem : MonoBehaviour
{
    public UILabel          m_ValueLabel;

    // 0未知，1男，2女
    private int             m_Sex           = 0;

    public int Sex
    {
        get { return m_Sex; }
    }

    /// <summary>
    /// Values other than 0, 1 or 2 leave the label unchanged but are still stored.
    /// </summary>
    public void Init(int sex)
    {
        // 0未知，1男，2女
        if (sex == 0)
        {
            m_ValueLabel.text = StrDictionary.GetDicByID(7833);
        }
        else if (sex == 1)
        {
            m_ValueLabel.text = StrDictionary.GetDicByID(7831);
        }
        else if (sex == 2)
        {
            m_ValueLabel.text = StrDictionary.GetDicByID(7832);
        }

        m_Sex = sex;
    }
}
