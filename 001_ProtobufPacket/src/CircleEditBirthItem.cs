/*
 * Displays an integer on a label and keeps it, -1 before Init, for reading through Num.
 */
using UnityEngine;

public class CircleEditBirthItem : MonoBehaviour
{
    public UILabel m_ValueLabel;       // 显示日期

    private int m_Num = -1;
    public int Num
    {
        get { return m_Num; }
    }

    public void Init(int num)
    {
        m_ValueLabel.text = num.ToString();
        m_Num = num;
    }
}
