using UnityEngine;

/// <summary>
/// This class contains the Item Info.
/// </summary>
public class AnnounceItemLogic : MonoBehaviour {

	/// <summary>
	/// This label is the highlight text.
	/// </summary>
	public UILabel m_OnLabel;

	/// <summary>
	/// This label is the normal text.
	/// </summary>
	public UILabel m_OffLabel;

	/// <summary>
	/// This label is the text which will be disabled.
	/// </summary>
	public UILabel m_CloseLabel;

    /// <summary>
    /// 初始化，设置字符串
    /// </summary>
    /// <param name="content"></param>
    public void Init(string content)
    {
        m_OnLabel.text     = content;
        m_OffLabel.text    = content;
        m_CloseLabel.text  = content;
    }
}
