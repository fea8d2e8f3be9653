/*
 * Shows a reward popup for a drop packet: a row of drop items, a luck message and a flying effect.
 * The static Show stores the packet in _Packet before opening the UI, and Start reads it, so Show
 * must run before the UI starts. Init fills the items, then chooses the poem layout or the good
 * and bad layout from the effect luck row's LuckType, and finally starts PlayLuckEffect.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Table;
using Augurs;


public class AugurBuffRewardRoot : MonoBehaviour
{
    /// <summary>
    /// A static hand-off that is never cleared after use, so opening the popup without Show reuses
    /// the previous packet.
    /// </summary>
    static ProtobufPacket.GC_DROP_LIST _Packet;

    static AugurBuffRewardRoot m_Instance = null;
	public static AugurBuffRewardRoot Instance
	{
		get { return m_Instance; }
	}

	public DropItem[] m_DropItem;
	public GameObject m_PoemObj;
	public GameObject m_GoodObj;
	public UILabel[] m_PoemLabel;
	public UILabel m_GoodLabel;
	public UILabel m_BadLabel;

	public Transform m_EffectTran;
	public Transform m_TweenTargetTran;
	public float m_EffectDelayTime;
	public float m_FlyTime;
	public float m_ExplodeTime;

	void Awake()
	{
		m_Instance = this;
	}
	
	void OnDestroy()
	{
		m_Instance = null;
	}


    public static void Show(ProtobufPacket.GC_DROP_LIST packet)
    {
        _Packet = packet;
        UIManager.ShowUI(UIInfo.AugurBuffRewardRoot, null, null, UIStack.StackType.None);
    }

	void Start() 
	{
        Init();
	}

    void Init()
    {
        if (_Packet == null)
        {
            return;
        }

        //--------------------------
        // 显示道具
        InitDropListInfo(_Packet);

        //--------------------------
        // 显示圣剑上线
        Tab_LuckAugur luckAugur = AugurTool.GetEffectLuckAugur();
        // A missing luck row or table entry stops Init before the luck text and effect, leaving
        // only the items on screen.
        if (luckAugur == null)
        {
            return;
        }
        Tab_LuckAugur tLuckAugur = TableManager.GetLuckAugurByID(luckAugur.Id, 0);
        if (tLuckAugur == null)
        {
            return;
        }
        // LuckType 1 uses the poem layout; any other value fills the good and bad labels.
        if (tLuckAugur.LuckType == 1) // 神谕的诗
        { 
            InitPeomLuck(); 
        }
        else 
        { 
            InitGood(); 
            InitBad(); 
        }

        //--------------------------
        // 播放doro效果
        StartCoroutine(PlayLuckEffect());
    }

	/// <summary>
	/// Fills slots in a fixed order: the six currency-style fields first, then each entry in drops,
	/// and stops at m_DropItem.Length, so extra entries are not shown. Example: with 4 slots plus
	/// gold, exp and three drops, gold and exp take slots 0 and 1, and only the first two drops
	/// appear.
	/// </summary>
	void InitDropListInfo(ProtobufPacket.GC_DROP_LIST packet)
	{
		if (packet == null) { return; }
		// Hides all slots first so nothing from an earlier fill stays visible.
		for (int i=0; i<m_DropItem.Length; i++)
		{
			m_DropItem[i].gameObject.SetActive(false);
		}
		int count = 0;
		if (packet.drop.has_yuanbao && count < m_DropItem.Length)
		{
			m_DropItem[count].Refresh(29, packet.drop.yuanbao, false, false, string.Empty);
			m_DropItem[count].gameObject.SetActive(true);
			count ++;
		}
		if (packet.drop.has_bindyuanbao && count < m_DropItem.Length)
		{
			m_DropItem[count].Refresh(644, packet.drop.bindyuanbao, false, false, string.Empty);
			m_DropItem[count].gameObject.SetActive(true);
			count ++;
		}
		if (packet.drop.has_gold && count < m_DropItem.Length)
		{
			m_DropItem[count].Refresh(28, packet.drop.gold, false, false, string.Empty);
			m_DropItem[count].gameObject.SetActive(true);
			count ++;
		}
		if (packet.drop.has_exp && count < m_DropItem.Length)
		{
        	m_DropItem[count].Refresh(134, packet.drop.exp, false, false, string.Empty);
			m_DropItem[count].gameObject.SetActive(true);
			count ++;
		}
		if (packet.drop.has_stamina && count < m_DropItem.Length)
		{
			m_DropItem[count].Refresh(30, packet.drop.stamina, false, false, string.Empty);
			m_DropItem[count].gameObject.SetActive(true);
			count ++;
		}
		if (packet.drop.has_luck && count < m_DropItem.Length)
		{
			m_DropItem[count].Refresh(144, packet.drop.luck, false, false, string.Empty);
			m_DropItem[count].gameObject.SetActive(true);
			count ++;
		}
		for (int i=0; i<packet.drop.drops.Count; i++)
		{
			if (count < m_DropItem.Length)
			{
				m_DropItem[count].Refresh(packet.drop.drops[i]);
				m_DropItem[count].gameObject.SetActive(true);
				count ++;
			}
		}
	}

	void InitPeomLuck()
	{
		Tab_LuckAugur luckAugur = AugurTool.GetEffectLuckAugur();
		if (luckAugur == null) 
		{ 
			return; 
		}
		// AugurTool.SetVerticalText spreads the luck content across the poem labels.
		AugurTool.SetVerticalText (luckAugur.Content, m_PoemLabel);
		m_PoemObj.SetActive (true);
		m_GoodObj.SetActive (false);
	}

	void InitGood()
	{
		Tab_LuckAugur luckAugur = AugurTool.GetGoodLuckAugur();
		if (luckAugur == null) 
		{ 
			return; 
		}
		m_GoodLabel.text = luckAugur.Content;
		m_PoemObj.SetActive (false);
		m_GoodObj.SetActive (true);
	}
	
	void InitBad()
	{
		Tab_LuckAugur luckAugur = AugurTool.GetBadLuckAugur();
		if (luckAugur == null) 
		{ 
			return; 
		}
		m_BadLabel.text = luckAugur.Content;
	}

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.AugurBuffRewardRoot, false);
    }
	
	/// <summary>
	/// After m_EffectDelayTime, places the effect at the row's EffectX and EffectY, flies it to
	/// m_TweenTargetTran over m_FlyTime and stops it, then plays an explosion at the target for
	/// m_ExplodeTime. It re-reads the effect luck row instead of reusing the one from Init.
	/// </summary>
	IEnumerator PlayLuckEffect()
	{
		yield return new WaitForSeconds(m_EffectDelayTime);

        Tab_LuckAugur tLuckAugur = AugurTool.GetEffectLuckAugur();
		if (tLuckAugur == null) 
		{ 
			yield break; 
		}
		m_EffectTran.localPosition = new Vector3(tLuckAugur.EffectX, tLuckAugur.EffectY,0f);
		GameObject tweenObj = UIManager.PlayEffect("e_ui_jiesuo_zidan", m_EffectTran, Vector3.zero, m_FlyTime, 501);
		// The target is the world position of m_TweenTargetTran, which matches the true flag
		// passed to Begin.
		TweenPosition.Begin(tweenObj, m_FlyTime, m_TweenTargetTran.position, true);
		yield return new WaitForSeconds(m_FlyTime);
		UIManager.StopEffect(tweenObj);

		GameObject explodeObj = UIManager.PlayEffect("e_ui_jiesuo_baozha", m_TweenTargetTran, Vector3.zero, m_ExplodeTime, 501);
		yield return new WaitForSeconds(m_ExplodeTime);
		UIManager.StopEffect(explodeObj);
	}
}
