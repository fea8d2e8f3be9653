/*
 * Shows one augur slot with its icon and rarity frame, or an empty state. Set picks one of three
 * outcomes: a null augur, a valid augur that has a table row, or anything else. Valid reports
 * whether the last Set showed an augur.
 */
using UnityEngine;
using Augurs;
using Games.LogicObj;
using Games;
using Games.GlobeDefine;
using Games.Table;
using Games.UI;

public class AugurBuffItem : MonoBehaviour
{
    #region 属性
    public UISprite m_Icon;
    public UISprite m_Rare;
    public GameObject m_OpenObj;
    public GameObject m_EmptyObj;
    public GameObject m_BuffObj;

    /// <summary>
    /// Updated only for a valid augur, so after a later empty or invalid Set it still holds the
    /// earlier augur.
    /// </summary>
    private ProtobufPacket._Augur m_Data;
    private bool m_Valid = false;
    private int m_Index = -1;
    #endregion

    #region 协议
    public void Set(ProtobufPacket._Augur augur, int index)
    {
        // With a null augur, the empty marker shows if it exists; otherwise the whole item is
        // hidden. The buff display is turned off in both cases.
        if (augur == null)
        {
            m_Valid = false;
            m_Index = index;
            if (null != m_EmptyObj)
            {
                m_EmptyObj.SetActive(true);
            }
            else
            {
                gameObject.SetActive(false);
            }
            if (null != m_BuffObj)
            {
                m_BuffObj.SetActive(false);
            }
            return;
        }

        Tab_Augur tAugur = TableManager.GetAugurByID(augur.Id, 0);
        // Needs both a table row and augur.Valid; for example, a valid augur whose Id has no row
        // goes to the empty branch.
        if (tAugur != null && augur.Valid)
        {
            m_Icon.spriteName = tAugur.Icon;
            // The rarity frame uses Rare + 1 as the colour-icon key, so Rare 2 looks up colour 3.
            m_Rare.spriteName = Utils.GetColorIcon(tAugur.Rare + 1);

            gameObject.SetActive(true);

            m_Valid = true;
            m_Data = augur;
            if (null != m_OpenObj)
            {
                m_OpenObj.SetActive(augur.Open);
            }
            if (null != m_EmptyObj)
            {
                m_EmptyObj.SetActive(false);
            }
            if (null != m_BuffObj)
            {
                m_BuffObj.SetActive(true);
            }
        }
        else
        {
            if (null != m_EmptyObj)
            {
                m_EmptyObj.SetActive(true);
            }
            else
            {
                gameObject.SetActive(false);
            }

            if (null != m_BuffObj)
            {
                m_BuffObj.SetActive(false);
            }

            m_Valid = false;
        }

        m_Index = index;
    }

    public bool Valid
    {
        get { return m_Valid; }
    }
	#endregion

	#region 成员函数
    public void OnTipsClick()
    {
        if (m_Data == null || !m_Data.has_Id)
        {
            return;
        }
    }
	#endregion
}
