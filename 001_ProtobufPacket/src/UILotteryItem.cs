/*
 * One cell of the lottery grid. It shows the item for its revealed number, reports clicks on
 * unopened cells through OnClickPos, and plays the open and line effects that UILottery drives
 * through EffectOpen and EffectLine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;

/// <summary>
/// 抽奖单元
/// </summary>
public class UILotteryItem : MonoBehaviour
{
    //委托声明 点击事件
    public delegate void OnClickItem(int nPos);
    /// <summary>
    /// Set by UILottery.Init and called with this cell's position when an unopened cell is clicked.
    /// </summary>
    public OnClickItem OnClickPos;

    public DropPreviewItem m_Item;
    public GameObject m_OpenObj;

    public GameObject m_OpenEffect;   

    /// <summary>
    /// The revealed number for this cell; 0 means unopened and keeps the cell clickable.
    /// </summary>
    int m_nValue = 0;
    int m_nPos = -1;

    public GameObject[] m_LineEffects;

    void Awake()
    {
        if (m_Item == null)
        {
            m_Item = gameObject.GetComponent<DropPreviewItem>();
        }
    }

    void OnEnable()
    {
        //初始化特效内容
        if (m_OpenEffect != null)
        {
            m_OpenEffect.SetActive(false);
        }
        // Every time the cell is enabled it starts with the open effect and all line effects off.
        EffectLine(-1);
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init(int nPos, int nValue)
    {
        m_nPos = nPos;
        m_nValue = nValue;

        m_Item.Refresh(LotteryTools.GetItemIdByPosNumber(nValue), 0, false, false, null);
        m_Item.sprite.MakePixelPerfect();

        //对应图片可能需要替换为对应的闪光图片
        if (m_OpenObj != null)
        {
            // The open object shows only for a revealed number above 0.
            m_OpenObj.SetActive(m_nValue > 0);
        }
    }

    public void EffectLine(int nAwardType)
    {
        if (m_LineEffects == null)
        {
            return;
        }
        for (int i = 0; i < m_LineEffects.Length; i++)
        {
            // Only the effect whose index equals the award type stays active, so -1 or any
            // out-of-range type turns them all off.
            m_LineEffects[i].SetActive(nAwardType == i);
        }
    }

    public IEnumerator EffectOpen(float fTime)
    {
        if (m_OpenObj != null)
        {
            m_OpenObj.SetActive(true);
        }
        if (m_OpenEffect == null)
        {
            yield break;
        }

        // A positive time plays the effect and turns it off after the wait; a zero time hides it
        // at once, and a negative time hides it and returns without waiting.
        m_OpenEffect.SetActive(fTime > 0);

        if (fTime < 0)
        {
            yield break;
        }

        yield return new WaitForSeconds(fTime);

        m_OpenEffect.SetActive(false);
        yield return null;
    }


    public void OnClick()
    {
        // Opened cells ignore clicks, so a position can only be requested while its value is 0.
        if (m_nValue != 0)
        {
            return;
        }
        if (OnClickPos != null)
        {
            OnClickPos(m_nPos);
        }
    }
}
