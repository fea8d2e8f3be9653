/*
 * Singleton UI panel shown by Open through UIManager and hidden by Close or its button; Awake and
 * OnDestroy keep Inst pointing at the live panel.
 */
using UnityEngine;

public class TencentEmulatorTip : MonoBehaviour
{
	static TencentEmulatorTip m_inst = null;
	public static TencentEmulatorTip Inst
	{
		get { return m_inst; }
	}

	void Awake()
	{
		m_inst = this;
	}

	void OnDestroy()
	{
		m_inst = null;
	}

	static bool isShowed = false;

	public static void Open()
	{
		if(isShowed)
			return;

		UIManager.ShowUI(UIInfo.TencentEmulatorTip,
			delegate(bool bSuccess, object param)
			{
				if(bSuccess && null != m_inst)
				{
				}
			}
		);
	}

	public static void Close()
	{
		UIManager.CloseUI(UIInfo.TencentEmulatorTip);
	}

    public void OnClickClose() {
        TencentEmulatorTip.Close();
    }
}
