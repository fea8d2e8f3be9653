/*
 * One clickable difference area on the target picture. Init loads its texture from the picture
 * table row, scales its size and position by the given factor, and sizes its collider to at least
 * m_DiffBoxMinSize. A click sends its index to the server. OnChooseCorrect shows the correct flag
 * and disables the collider, so it cannot be chosen again.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;

/// <summary>
/// 不同点点击区域管理器
/// </summary>
public class SpotDiffDiffItem : MonoBehaviour 
{
    // 不同的区域图片
    public UITexture m_DiffTexture = null;

    // 正确标记
    public GameObject m_CorrectFlag = null;

    // 点击区域
    public BoxCollider m_ClickBox = null;

    // 不同索引
    private int m_DiffIndex = -1;

    public int DiffIndex { get { return m_DiffIndex; } }

    public void Init(int nPicId, int nDiffIndex, float fScale)
    {
        // 设置图片
        Tab_SpotDiffPic tPic = TableManager.GetSpotDiffPicByID(nPicId, 0);
        if (null == tPic)
            return;

        AssetManager.SetTexture(m_DiffTexture, "Texture/BaiYaoTu/" + tPic.PicPrefix + tPic.GetDiffPicbyIndex(nDiffIndex));
        m_DiffTexture.MakePixelPerfect();
        // For example, a pixel-perfect size of 40 by 30 at scale 1.5 becomes 60 by 45. With a
        // minimum of 60 by 60, the collider becomes 60 by 60.
        m_DiffTexture.width = (int)(fScale * m_DiffTexture.width);
        m_DiffTexture.height = (int)(fScale * m_DiffTexture.height);

        // 设置位置
        transform.localPosition = fScale * new Vector3(tPic.GetDiffPosXbyIndex(nDiffIndex), tPic.GetDiffPosYbyIndex(nDiffIndex), 0);

        // 状态正确标记
        m_CorrectFlag.SetActive(false);
        // 开启点击
        m_ClickBox.enabled = true;
        if (null != SpotDiffControlller.Instance)
        {
            // The collider is resized only while the controller exists; otherwise it keeps its
            // earlier size.
            m_ClickBox.size = new Vector3(Mathf.Max((float)m_DiffTexture.width, SpotDiffControlller.Instance.m_DiffBoxMinSize.x), Mathf.Max((float)m_DiffTexture.height, SpotDiffControlller.Instance.m_DiffBoxMinSize.y), 0.0f);
        }

        // Set last, so if the table row is missing, the early return leaves the previous index in
        // place.
        m_DiffIndex = nDiffIndex;
    }

    /// <summary>
    /// 点击
    /// </summary>
    void OnClick()
    {
        CG_SPOTDIFF_CHOOSE_PAK packet = new CG_SPOTDIFF_CHOOSE_PAK();
        packet.data.DiffIndex = m_DiffIndex;
        packet.SendPacket();
    }

    /// <summary>
    /// 当选择正确
    /// </summary>
    public void OnChooseCorrect()
    {
        m_CorrectFlag.SetActive(true);
        m_ClickBox.enabled = false;
    }
}
