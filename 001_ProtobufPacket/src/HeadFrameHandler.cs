/*
 * Holds static helpers that connect the head frame data in GameManager.PlayerDataPool to the
 * server and the UI: equipping a frame, reporting viewed frames, and picking the sprite for a
 * frame id.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;

/// <summary>
/// 头像框
/// </summary>
public class HeadFrameHandler
{
    /// <summary>
    /// 装备头像框，会给服务器发消息；同时检测装备框是否可用，（从玩家数据库中判断）
    /// </summary>
    /// <param name="nIndex"></param>
    /// <returns></returns>
    public static bool EquipHeadFrame(int nIndex)
    {
        // Returns false without sending anything when the data pool or its head frame record is
        // missing.
        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeadFrame)
        {
            return false;
        }
        Dictionary<int, HeadFrameDate> HeadFrames = GameManager.PlayerDataPool.PlayerHeadFrame.HeadFrameInfo;
        if(null == HeadFrames)
        {
        	return false;
        }
        if (HeadFrames.ContainsKey(nIndex))
        {
            HeadFrameDate date = HeadFrames[nIndex];
            // Only a frame that is already owned can be equipped. The local equipped id is set
            // before the request is sent, so it does not wait for a server reply.
            if (null != date && date.m_bGet)
            {
                //请求更换物品
                GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame = nIndex;
                CG_REQ_HEADFRAME_EQUIP_PAK packet = new CG_REQ_HEADFRAME_EQUIP_PAK();
                packet.data.index = nIndex;
                packet.SendPacket();
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 设置已经查看的头像
    /// </summary>
	public static void SetHeadFrameViewd(HashSet<int> indexSet)
	{
        if (null == indexSet)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeadFrame ||
            null == GameManager.PlayerDataPool.PlayerHeadFrame.HeadFrameInfo)
        {
            return;
        }
        bool bHaveView = false;
		CG_VIEW_HEADFRAME_PAK viewPacket = new CG_VIEW_HEADFRAME_PAK();
        // Only ids known locally are added to the packet. The set gives no duplicates, and nothing
        // is sent when no id matched.
        foreach (int item in indexSet)
        {
            if (GameManager.PlayerDataPool.PlayerHeadFrame.HeadFrameInfo.ContainsKey(item))
            {
                viewPacket.data.viewd.Add(item);
                bHaveView = true;
            }
        }
		if(bHaveView)
		{
			viewPacket.SendPacket();
		}
	}

    /// <summary>
    /// 更新头像框，当头像框Index不在表格中时，把头像设置成底座正常的头像框
    /// </summary>
    /// <param name="frameSprite"></param>
    /// <param name="nFrameIndex"></param>
    public static void UpdateHeadFrameUI(UISprite frameSprite, int nFrameIndex)
    {
        if (null == frameSprite)
        {
            return;
        }
        // A frame id that is not in the table falls back to the "Photo_Bg" sprite from the "Photo"
        // atlas.
        Tab_HeadFrame frameData = TableManager.GetHeadFrameByID(nFrameIndex, 0);
        if (null == frameData)
        {
            AssetManager.SetSprite(frameSprite, "Photo", "Photo_Bg");
        }
        else
        {
            AssetManager.SetSprite(frameSprite, frameData.Atlas, frameData.Sprite);
        }
    }
}
