/*
 * Full-size view of the activities, opened by AnnounceRoot with the current index and the same
 * text and picture lists it built. Prev and next page through them with the same arrow rules as
 * the main panel while also setting the text label, and closing reports the last shown index back
 * through AnnounceRoot.Ins so both views stay on the same activity.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 兼容同时开启几个活动
/// </summary>
public class AnnounceSubWindow : MonoBehaviour 
{
	private static AnnounceSubWindow Instance;
	public UILabel m_Content;
	public UITexture m_ActivityTexture;
	public UIScrollView m_ContentScrollView;
	public GameObject m_PrevArrowObj;
	public GameObject m_NextArrowObj;

	private List<string>    m_TabData;
	private List<Texture2D> m_PicData;
	private int m_CurActivity = -1;

	#region MonoBehaviour 

	void Awake () 
	{
		Instance = this;
	}
	
	void Start () 
	{
	}

	void OnEnable () 
	{

	}

	void OnDestroy()
	{
		Instance = null;
	}
	#endregion

	private static AnnounceSubWindow Ins { get { return Instance; } }

	public void Init( int cur, List<string> data, List<Texture2D> picData )
	{
		// Holds references to AnnounceRoot's lists, so it pages through exactly the data the main
		// panel built.
		m_TabData = data;
		m_PicData = picData;

		ShowActivity( cur );
	}

	#region UI Function
	public void OnClose()
	{
        // If the main panel no longer exists, closing does nothing here.
        if (null != AnnounceRoot.Ins)
        {
            AnnounceRoot.Ins.OnSubWindowClose(m_CurActivity);
		}
	}

	public void ShowPrevActivity()
	{
		ShowActivity( m_CurActivity - 1 );
	}

	public void ShowNextActivity()
	{
		ShowActivity( m_CurActivity + 1 );
	}
	#endregion

	#region Logic function
	private void ShowActivity( int index )
	{		
		if ( null == m_PicData )
		{
			return;
		}

		int count = m_PicData.Count;

		if ( ( index < 0 ) || ( index >= count ) )
		{
			return;
		}

		// Text and picture lists must be the same length; otherwise nothing changes and
		// m_CurActivity keeps its old value.
		if ((m_TabData == null) || (m_TabData.Count != m_PicData.Count))
		{
			return;
		}

		m_CurActivity = index;

		if ( null != m_PicData[ index ] )
		{
			m_ActivityTexture.mainTexture = m_PicData[ index ];
		}

		m_Content.text = m_TabData[index];

		if ( count <= 1 )
		{
			m_PrevArrowObj.SetActive( false );
			m_NextArrowObj.SetActive( false );

			return;
		}

		if ( index == 0 )
		{
			m_PrevArrowObj.SetActive( false );
			m_NextArrowObj.SetActive( true );
		}
		else if ( index == count - 1 )
		{
			m_PrevArrowObj.SetActive( true );
			m_NextArrowObj.SetActive( false );
		}
		else
		{
			m_PrevArrowObj.SetActive( true );
			m_NextArrowObj.SetActive( true );
		}
	}

	#endregion
}
