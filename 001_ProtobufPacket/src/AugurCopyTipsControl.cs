/*
 * Shows the activated augur for m_FunctionID as an icon, a description and its remaining count or
 * time. It refreshes on enable and then about every second. When there is no such augur, all three
 * widgets are hidden; they are shown again once one appears.
 */
using System;
using Games;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class AugurCopyTipsControl : MonoBehaviour
{
	//描述字符
	public UILabel m_AugurDescLabel;
	//剩余字符
	public UILabel m_AugurLeftLabel;
	//图标精灵
	public UISprite m_AugurIconSprite;

	private float							m_Delta;
	public int m_FunctionID = 0;
	private void OnEnable()
	{
		UpdateAugurLabel();
	}

	private void Update()
	{
		m_Delta += Time.deltaTime;

		if (m_Delta > 1.0f)
		{
			UpdateAugurLabel();
			m_Delta = 0;
		}
	}

	//刷新运势文字
	private void UpdateAugurLabel()
	{
		GameObject desc = null;
		GameObject leftCount = null;
		GameObject icon = null;

		if (null != m_AugurDescLabel)
		{
			desc = m_AugurDescLabel.gameObject;
		}

		if (null != m_AugurLeftLabel)
		{
			leftCount = m_AugurLeftLabel.gameObject;
		}

		if (null != m_AugurIconSprite)
		{
			icon = m_AugurIconSprite.gameObject;
		}

		_Augur data = AugurTool.GetOpenAugur(m_FunctionID, -1, -1);

		if (data != null)
		{
			if (null != desc && !desc.activeInHierarchy)
			{
				desc.SetActive(true);
			}

			if (null != leftCount && !leftCount.activeInHierarchy)
			{
				leftCount.SetActive(true);
			}

			if (null != icon && !icon.activeSelf)
			{
				icon.SetActive(true);
			}

			Tab_Augur augurInfo = TableManager.GetAugurByID(data.Id, 0);

			if (augurInfo == null)
			{
				return;
			}

			if (null != m_AugurDescLabel)
			{
				// "#r" in the table text marks a line break.
				m_AugurDescLabel.text = augurInfo.ShortDesc.Replace("#r", "\n");
			}

			if (null != m_AugurIconSprite)
			{
				m_AugurIconSprite.spriteName = augurInfo.Icon;
			}

			if (null != m_AugurLeftLabel)
			{
				// Other expire types leave the remaining label's text unchanged.
				switch ((AugurExpireType)augurInfo.ExpireType)
				{
				case AugurExpireType.Count:
					m_AugurLeftLabel.text = StrDictionary.GetClientDictionaryString("#{6037}", data.Count);
					break;
				case AugurExpireType.Period:
					// Remaining seconds are the end time minus server time, clamped at 0, and
					// shown as minutes and seconds: 125 seconds left shows 2 and 5.
					int endTime = data.OpenTime + data.LeftTime;
					int left = (int)(endTime - GameManager.ServerAnsiTime);

					if (left < 0)
					{
						left = 0;
					}

					m_AugurLeftLabel.text = StrDictionary.GetClientDictionaryString("#{6038}", left / 60, left % 60);
					break;
				}
			}
		}
		else
		{
			if (null != desc)
			{
				desc.SetActive(false);
			}

			if (null != leftCount)
			{
				leftCount.SetActive(false);
			}

			// 无buff，图标置空
			if (null != icon)
			{
				icon.SetActive(false);
			}
		}
	}
}
