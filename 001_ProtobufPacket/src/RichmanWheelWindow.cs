/*
 * Runs a lottery wheel: each item shows one table row, and a countdown or the start button starts
 * a coroutine that moves a single highlight around the items and then closes the window. Show must
 * store the target index before activating, because OnEnable starts the countdown and OnDisable
 * resets that index to -1. The spin speeds up over a fixed number of items and then runs at
 * constant speed for at least a minimum count until it reaches the slow-down start point. It then
 * slows down so that its last lit item is the target index.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;

public class RichmanWheelItem : MonoBehaviour {

	public GameObject m_HighLight;
	public GameObject m_NormalObject;
	public UILabel m_NormalDescLabel;
	public GameObject m_IconObject;
	public UILabel m_IconDescLabel;
	public UISprite m_WheelIcon;
	//------------------------------------------------------
	private Tab_RichmanWheel m_Wheel;

	//--------------------------------------------------------
	public void Init (Tab_RichmanWheel tWheel)
	{
		if(tWheel == null)
		{
			return;
		}
		m_HighLight.SetActive(false);
		// Rows with no icon use the text-only layout; rows with an icon show the description
		// beside the sprite.
		if(string.IsNullOrEmpty(tWheel.Icon))
		{
			m_NormalObject.SetActive(true);
			m_IconObject.SetActive(false);

			m_NormalDescLabel.text = tWheel.Desc;
		}
		else
		{
			m_NormalObject.SetActive(false);
			m_IconObject.SetActive(true);

			m_IconDescLabel.text = tWheel.Desc;
			AssetManager.SetSprite(m_WheelIcon, tWheel.Atlas, tWheel.Icon);
		}
		m_Wheel = tWheel;
	}

	public void UpdateChoose (bool bChoose)
	{
		m_HighLight.SetActive(bChoose);
	}
}

public class RichmanWheelWindow : MonoBehaviour 
{
	public RichmanWheelItem[] m_WheelItem;
	public UILabel m_CountDownLabel;
	public UISprite m_StartBtnIcon;
	public BoxCollider m_StartBtnBox;

	[Header("自动开始时间")]
	public int m_WheelAutoStartTime = 10;
	[Header("加速阶段最先两个区域点亮间隔时间")]
	public float m_SpeedUpBeginDelta = 1.0f;
	[Header("加速阶段后面两个区域点亮间隔缩短时间")]
	public float m_SpeedUpDeltaChange = 0.10f;
	[Header("加速阶段经过的区域数")]
	public int m_SpeedUpWheelCount = 6;
	[Header("匀速阶段至少经过的区域数")]
	public int m_SpeedConstantWheelCount = 12;
	[Header("减速阶段最后两个区域点亮间隔时间")]
	public float m_SpeedDownEndDelta = 1.0f;
	[Header("减速阶段后面两个区域点亮间隔延长时间")]
	public float m_SpeedDownDeltaChange = 0.1f;
	[Header("减速阶段经过的区域数")]
	public int m_SpeedDownWheelCount = 6;

	private int m_FinalWheelId = -1;
	private int m_RemainSecond = -1;

	//------------------------------------------------------------
	public void Show(int nFinalWheelId)
	{
		m_FinalWheelId = nFinalWheelId;
		gameObject.SetActive(true);
	}

	void OnEnable()
	{
		int index = 0;
		// Only the first row of each wheel group is used, and items are filled in the dictionary's
		// enumeration order until either runs out.
		foreach(KeyValuePair<int, List<Tab_RichmanWheel>> kvp in TableManager.GetRichmanWheel())
		{
			if(index >= m_WheelItem.Length)
			{
				break;
			}
			if(kvp.Value == null ||
			   kvp.Value.Count < 1)
			{
				continue;
			}
			Tab_RichmanWheel tWheel = kvp.Value[0];
			m_WheelItem[index].Init(tWheel);
			index++;
		}

		m_RemainSecond = m_WheelAutoStartTime;
		// With the default of 10, the label shows 10 down to 1 once a second, and the call after
		// that, with the counter at 0, starts the wheel.
		InvokeRepeating("WheelCountDown", 0, 1.0f);

		m_StartBtnIcon.color = Color.white;
		m_StartBtnBox.enabled = true;
	}

	void OnDisable()
	{
		m_FinalWheelId = -1;
		m_RemainSecond = -1;
	}

	//-----------------------------------------------------------
	void WheelCountDown()
	{
		if(m_RemainSecond <= 0)
		{
			CancelInvoke("WheelCountDown");
			m_CountDownLabel.text = string.Empty;
			WheelStart();
			return;
		}
		m_CountDownLabel.text = m_RemainSecond.ToString();
		m_RemainSecond--;

		GameManager.SoundManager.PlaySoundEffect(813); //倒计时
	}
	
	void WheelStart()
	{
		m_StartBtnIcon.color = Color.cyan;
		m_StartBtnBox.enabled = false;

		GameManager.SoundManager.PlaySoundEffect(814); //START选择金币的飞行效果  以及件声音

		StartCoroutine(ProcessWheel());
	}

	public void OnStartClick()
	{
		CancelInvoke("WheelCountDown");
		m_CountDownLabel.text = string.Empty;
		WheelStart();
	}

	IEnumerator ProcessWheel()
	{
		if(m_WheelItem.Length <= 0)
		{
			yield break;
		}
		RichmanWheelItem lastItem = null;
		float fDeltaTime = 0;
		int nWheelIndex = 0;

		// 1. 加速阶段
		//m_SpeedUpBeginDelta
		//m_SpeedUpDeltaChange
		//m_SpeedUpWheelCount
		for(int speedup=1; ; speedup++)
		{
			if(nWheelIndex == m_WheelItem.Length)
			{
				nWheelIndex = 0;
			}
			if(lastItem != null)
			{
				lastItem.UpdateChoose(false);
			}
			m_WheelItem[nWheelIndex].UpdateChoose(true);
			lastItem = m_WheelItem[nWheelIndex];

			GameManager.SoundManager.PlaySoundEffect(815); //经过不同区域的声音

			// Each step shortens the wait: with defaults it is 1.0, 0.9 ... 0.5 seconds over six
			// steps. A wait that reaches zero ends the spin early, and the last value carries into
			// the constant phase.
			fDeltaTime = m_SpeedUpBeginDelta - m_SpeedUpDeltaChange*(speedup-1);
			if(fDeltaTime <= 0)
			{
				yield break;
			}
			yield return new WaitForSeconds(fDeltaTime);
			if(speedup >= m_SpeedUpWheelCount)
			{
				break;
			}
			nWheelIndex++;
		}

		// 2. 匀速阶段
		// m_SpeedConstantWheelCount
		int nConstantEndIndex = m_FinalWheelId - m_SpeedDownWheelCount + 1;
		if(nConstantEndIndex < 0)
		{
			nConstantEndIndex += m_WheelItem.Length;
		}
		for(int speed=1; ; speed++)
		{
			if(nWheelIndex == m_WheelItem.Length)
			{
				nWheelIndex = 0;
			}
			if(lastItem != null)
			{
				lastItem.UpdateChoose(false);
			}
			m_WheelItem[nWheelIndex].UpdateChoose(true);
			lastItem = m_WheelItem[nWheelIndex];

			GameManager.SoundManager.PlaySoundEffect(815); //经过不同区域的声音

			yield return new WaitForSeconds(fDeltaTime);
			if(speed >= m_SpeedConstantWheelCount)
			{
				// 达到匀速阶段结束点
				if((nConstantEndIndex > 0 && nWheelIndex == (nConstantEndIndex-1)) ||
				   (nConstantEndIndex == 0 && nWheelIndex == m_WheelItem.Length-1))
				{
					nWheelIndex ++;
					break;
				}
			}
			nWheelIndex++;
		}

		// 3. 减速阶段
		// m_SpeedDownEndDelta
		// m_SpeedDownDeltaChange
		// m_SpeedDownWheelCount
		for(int speeddown=1; ; speeddown++)
		{
			if(nWheelIndex == m_WheelItem.Length)
			{
				nWheelIndex = 0;
			}
			if(lastItem != null)
			{
				lastItem.UpdateChoose(false);
			}
			m_WheelItem[nWheelIndex].UpdateChoose(true);
			lastItem = m_WheelItem[nWheelIndex];

			GameManager.SoundManager.PlaySoundEffect(815); //经过不同区域的声音

			// Waits grow toward the end: with defaults they are 0.5, 0.6 ... 1.0 seconds, the last
			// one being m_SpeedDownEndDelta.
			fDeltaTime = m_SpeedDownEndDelta - m_SpeedDownDeltaChange*(m_SpeedDownWheelCount-speeddown);
			if(fDeltaTime <= 0)
			{
				yield break;
			}
			yield return new WaitForSeconds(fDeltaTime);
			if(speeddown >= m_SpeedDownWheelCount)
			{
				break;
			}
			nWheelIndex++;
		}

		yield return new WaitForSeconds(1.0f);
		gameObject.SetActive(false);
	}
}
