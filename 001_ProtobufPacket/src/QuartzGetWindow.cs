/*
 * Shows gained quartz one at a time from a static queue. ShowUI appends to m_ShowQuartzList and
 * opens the UI, Start resets the index and draws the first entry, and each mask click advances
 * until the queue runs out and Close clears it. The lock and throw buttons send toggle packets for
 * the shown quartz's Guid. The player-data flag event copies the new state into the shown entry
 * and redraws the two state groups. OnDestroy lets QuartzGiftChooseWindow try to reopen a pending
 * gift.
 */
using UnityEngine;
using System.Collections.Generic;


using Games.Table;
using PBQuartz = ProtobufPacket._QUARTZ;

public class QuartzGetWindow : MonoBehaviour
{
    public UITexture m_QuartzTex;

    public UILabel m_QuartzNameLabel;

    public UISprite m_CizhuiSprite;

    public UISprite m_QuartzIcon;

    public UISprite m_QuartzRareSp;

    public UILabel m_MainAttrLabel;

    public UILabel[] m_AttachAttrLabel;

    public UILabel m_QuartzSetLabel;

    public UIPlayEffect m_Effect;

    public StateGroup m_LockState;
    public StateGroup m_ThrowState;

    /// <summary>
    /// These are static so ShowUI can fill them before the window instance exists.
    /// </summary>
    static int m_CurShowQuartzIdx = 0;
    static List<PBQuartz> m_ShowQuartzList = new List<PBQuartz>();
    /// <summary>
    /// OnDestroy resets this to true, so a request without the effect affects only one opening.
    /// </summary>
    static bool m_NeedEffect = true;
    /// <summary>
    /// Returns null once the index leaves the queue; callers treat null as the end and close.
    /// </summary>
    public static PBQuartz _Quartz
    {
        get
        {
            if (null == m_ShowQuartzList)
            {
                return null;
            }

            if (m_CurShowQuartzIdx >= 0 && m_CurShowQuartzIdx < m_ShowQuartzList.Count)
            {
                return m_ShowQuartzList[m_CurShowQuartzIdx];
            }

            return null;
        }
    }
    public static void ShowUI(List<PBQuartz> quartzList,bool needEffect = true)
    {
		// Appends rather than replaces, so repeated calls before Close queue every list.
		m_ShowQuartzList.AddRange( quartzList );
        UIManager.ShowUI(UIInfo.QuartzGetRoot, null, null, UIStack.StackType.PushAndPop);
        m_NeedEffect = needEffect;
    }

    public static void Close()
    {
        m_ShowQuartzList.Clear();
        m_CurShowQuartzIdx = 0;
        UIManager.CloseUI(UIInfo.QuartzGetRoot,false);
    }

    void Awake()
    {
        GameManager.PlayerDataPool.OnQuartzFlagChange += OnQuartzFlagChange;
    }

    void OnDestroy()
    {
        GameManager.PlayerDataPool.OnQuartzFlagChange -= OnQuartzFlagChange;

        QuartzGiftChooseWindow.TryShow();

        m_NeedEffect = true;
    }

	// Use this for initialization
	void Start () 
	{
		m_CurShowQuartzIdx = 0;

		Refresh();

		if( !m_NeedEffect )
		{
			m_Effect.gameObject.SetActive(false);
		}
	}

	void Refresh()
	{
	    // A missing quartz or class closes the window instead of drawing it.
	    if( null == _Quartz )
		{
			Close();
			return;
		}
		
		Tab_QuartzClass pClassTab = QuartzTool.GetClassByQuartzId( _Quartz.QuartzId);
		
		if( null == pClassTab )
		{
			Close();
			return;
		}
		
		AssetManager.SetTexture(m_QuartzTex, pClassTab.SoulPic);
		
		m_QuartzNameLabel.text = QuartzTool.GetName( _Quartz.QuartzId);
		m_CizhuiSprite.spriteName = QuartzTool.GetCizhuiSpriteName( _Quartz.CreateAttachCount);
		
		Tab_Quartz pTable = TableManager.GetQuartzByID( _Quartz.QuartzId ,0);
		
		// Without the quartz row, the icon, star, set and attribute labels keep their earlier text
		// and the flags are not redrawn.
		if( null == pTable )
		{
			return;
		}
		
		AssetManager.SetSprite(m_QuartzIcon,pTable.ListIconAtlas,pTable.ListIcon );
		m_QuartzRareSp.spriteName = QuartzTool.GetQuartzStarIconName(_Quartz.Star);
		
		m_QuartzSetLabel.text = QuartzTool.GetFormatSetAttr_Recomand(pClassTab);
		
		
		// One QuartzAttr is rebuilt from each proto attribute before it is formatted.
		QuartzAttr pArr = new QuartzAttr();
		
		pArr.BuildFromProtoQuartzAttr( _Quartz.MainAttr );
		
		m_MainAttrLabel.text = QuartzTool.GetQuartzAttrDesc(pArr);
		
		// Labels beyond the attribute count are blanked. With 4 labels and 2 attributes, labels 2
		// and 3 are cleared.
		for(int i=0; i < m_AttachAttrLabel.Length; ++i)
		{
			if( i >= _Quartz.AttachAttr.Count)
			{
				m_AttachAttrLabel[i].text = string.Empty;
				continue;
			}
			
			pArr.BuildFromProtoQuartzAttr( _Quartz.AttachAttr[i] );
			
			m_AttachAttrLabel[i].text = QuartzTool.GetQuartzAttrDesc(pArr);
		}

	    RefreshFlag();
    }

	void RefreshFlag()
	{
        if (null == _Quartz) return;

		// Lock takes precedence: a locked quartz shows throwing as disabled whatever its throw
		// flag says.
		if( QuartzTool.IsLock( _Quartz.QuartzFlag ))
		{
            m_LockState.ChangeState((int)QuartzState.LOCK);
            m_ThrowState.ChangeState((int)QuartzState.DISABLETHROW);
		}
		else if( QuartzTool.IsThrow( _Quartz.QuartzFlag ))
		{
            m_LockState.ChangeState((int)QuartzState.UNLOCK);
            m_ThrowState.ChangeState((int)QuartzState.HASTHROW);
		}
		else
		{
            m_LockState.ChangeState((int)QuartzState.UNLOCK);
            m_ThrowState.ChangeState((int)QuartzState.NOTTHROW);
		}
    }

    public void OnClickLock()
	{
		if( null == _Quartz)
		{
			return;
		}

        // The packet is chosen from the current flag; the display changes only when
        // OnQuartzFlagChange reports the new flag.
        if (QuartzTool.IsLock(_Quartz.QuartzFlag))
        {
            CG_QUARTZ_UNLOCK_PAK pak = new CG_QUARTZ_UNLOCK_PAK();
            pak.data.QuartzGuid = _Quartz.Guid;
            pak.SendPacket();
        }
		else
		{
			CG_QUARTZ_LOCK_PAK pak = new CG_QUARTZ_LOCK_PAK();
			pak.data.QuartzGuid = _Quartz.Guid;
			pak.SendPacket();
		}
	}
	
	public void OnClickThrow()
	{
		if( null == _Quartz)
		{
			return;
		}

        // A locked quartz can be neither thrown nor unthrown.
        if (QuartzTool.IsLock(_Quartz.QuartzFlag))
        {
            return;
        }

        if (QuartzTool.IsThrow(_Quartz.QuartzFlag))
        {
            CG_QUARTZ_UNTHROW_PAK pak = new CG_QUARTZ_UNTHROW_PAK();
            pak.data.QuartzGuid = _Quartz.Guid;
            pak.SendPacket();
        }
		else
		{
			CG_QUARTZ_THROW_PAK pak = new CG_QUARTZ_THROW_PAK();
			pak.data.QuartzGuid = _Quartz.Guid;
			pak.SendPacket();
		}
	}

    void OnQuartzFlagChange( Quartz quartz)
    {
        if (null == _Quartz || null == quartz) return;

        // The data is copied only when the Guids match, but the flags are redrawn either way.
        if( _Quartz.Guid == quartz.Guid)
        {
            quartz.BuildProtoQuartz(_Quartz);
        }

        RefreshFlag();
    }

	public void OnClickMask()
	{
		// The index advances first, so a click on the last entry finds null and closes.
		m_CurShowQuartzIdx++;
		
		if( null == _Quartz )
		{
			Close();
			return;
		}
		
		Refresh();
	}
}
