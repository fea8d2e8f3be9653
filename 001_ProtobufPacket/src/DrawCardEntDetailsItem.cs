/*
 * Shows and hides a detail panel, optionally through a UIPlayTween. A show flag turns repeated
 * Show or Hide calls into no-ops, and SetFinishGo deactivates the panel after a tweened hide.
 */
using System;
using UnityEngine;

/*
 * 
 * 抽卡世界 右边详细信息组件
 *
 * */
public class DrawCardEntDetailsItem : MonoBehaviour 
{
	/// <summary>
	/// 当前页数
	/// </summary>
	public int idx = -1;

	public UnityEngine.GameObject m_detailGo;
	public UIPlayTween playTween;
	private bool show = false;

	/// <summary>
	/// 切换按钮时，播放动画
	/// </summary>
	public bool isTweenPlay = true;

	/// <summary>
	/// With tweening off, disables every child tweener and the play tween, so Show and Hide just
	/// toggle the panel.
	/// </summary>
	public void Start()
	{
		if (!isTweenPlay)
		{
			UITweener[] tweens = this.transform.GetComponentsInChildren<UITweener>();
			
			if (tweens != null && tweens.Length > 0)
			{
				for(int i = 0;i < tweens.Length;i++)
				{
					
					UITweener tw = tweens[i];
					
					if (tw != null)
					{
						tw.enabled = false;
					}
				}
			}
			
			playTween.enabled = false;
		}
	}

	public void Show()
	{
		if (!show)
		{
			show = true;
			m_detailGo.SetActive(true);
			if (isTweenPlay)
			{
				playTween.Play(true);	
			}
		}
	}

	public void Hide(bool immediately = false)
	{
		if (show)
		{
			show = false;
			if (immediately)
			{
				m_detailGo.SetActive(false);
			}
			else
			{
				if (isTweenPlay)
				{
					playTween.Play(false);	
				}
				else
				{
					this.m_detailGo.SetActive(false);	
				}
			}
		}
	}
	
	/// <summary>
	/// A tweened Hide plays backward and leaves the panel active; this turns it off only while the
	/// flag is still false, so a Show that comes first keeps it visible.
	/// </summary>
	public void SetFinishGo()
	{
		if (!show)
		{
			m_detailGo.SetActive(false);
		}
		
		if (UITweener.current != null && UITweener.current.direction == AnimationOrTween.Direction.Reverse)
		{
		}
	}
}
