/*
 * Holds the photo effects received from the server and answers lookups by effect id. HandlePacket
 * clears the old state and rebuilds the list, creating one EffectOptionInfo per packet entry.
 * Those child instances carry only an id and a status, while the owning instance keeps the lists.
 * Each lookup walks one list linearly and returns the first entry with a matching id.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Table;

public class EffectOptionInfo
{
    private _PhotoEffectData PhotoEffectData;
    private List<EffectOptionInfo> m_EffectList = new List<EffectOptionInfo>();
    private List<EffectOptionInfo> m_CameraEffectList = new List<EffectOptionInfo>();
    private List<EffectOptionInfo> m_PlayerEffectList = new List<EffectOptionInfo>();

    /// <summary>
    /// -1 marks no effect; it is also the value range that lookups reject.
    /// </summary>
    private int m_PhotoEffectId = -1;
    /// <summary>
    /// The packet's status cast to int; IsUnLock treats 0 as unlocked.
    /// </summary>
    private int m_CurStatus = -1;

    public int PhotoEffectId { get { return m_PhotoEffectId; } }

    public void HandlePacket(GC_PHOTOEFFECT_UPDATE packet)
    {
        if (packet == null)
        {
            return;
        }
        // Clear runs before the payload check, so a packet with no effect data still empties the
        // lists.
        Clear();
        PhotoEffectData = packet.PhotoEffectData;
        if (PhotoEffectData == null || PhotoEffectData.PhotoEffect == null)
        {
            return;
        }

        for (int i = 0; i < PhotoEffectData.PhotoEffect.Count; i++)
        {
            EffectOptionInfo info = new EffectOptionInfo();
            info.BuildFromProtoEffect(PhotoEffectData.PhotoEffect[i]);
            m_EffectList.Add(info);
        }
    }

    /// <summary>
    /// Fills a child entry: only the effect id and the status are copied from the packet entry.
    /// </summary>
    private void BuildFromProtoEffect(_PhotoEffect _effect)
    {
        m_PhotoEffectId = _effect.EffectId;
        m_CurStatus = (int)_effect.CurStatus;
    }

    public bool IsUnLock()
    {
        if (m_CurStatus == 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 获得特效列表
    /// </summary>
    /// <returns></returns>
    public List<EffectOptionInfo> GetEffectList()
    {
        return m_EffectList;
    }

    /// <summary>
    /// 获得相机特效
    /// </summary>
    /// <returns></returns>
    public List<EffectOptionInfo> GetCameraEffecvList()
    {
        return m_CameraEffectList;
    }

    /// <summary>
    /// 获得玩家特效
    /// </summary>
    /// <returns></returns>
    public List<EffectOptionInfo> GetPlayerEffecvList()
    {
        return m_PlayerEffectList;
    }
    /// <summary>
    /// 获得选择改变时的EfftctOption
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public EffectOptionInfo GetEffectInfo(int id)
    {
        return GetEffectOptionInfo(m_EffectList, id);
    }

    /// <summary>
    /// 获得相机上面的EfftctOption
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public EffectOptionInfo GetCameraEffectInfo(int id)
    {
        return GetEffectOptionInfo(m_CameraEffectList, id);
    }

    /// <summary>
    /// 获得玩家上面的EfftctOption
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public EffectOptionInfo GetPlayerEffectInfo(int id)
    {
        return GetEffectOptionInfo(m_PlayerEffectList, id);
    }

    /// <summary>
    /// Negative ids return null at once. Otherwise the first non-null entry with the id wins, so
    /// duplicate ids resolve to the earliest one: with entries 5, 7, 7, id 7 returns the second
    /// entry.
    /// </summary>
    private EffectOptionInfo GetEffectOptionInfo(List<EffectOptionInfo> infoList, int id)
    {
        if (id <= -1)
        {
            return null;
        }

        for (int i = 0; i < infoList.Count; i++)
        {
            if (infoList[i] == null)
            {
                continue;
            }
            if (infoList[i].m_PhotoEffectId == id)
            {
                return infoList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// m_CurStatus and PhotoEffectData keep their values.
    /// </summary>
    public void Clear()
    {
        m_EffectList.Clear();
        m_PlayerEffectList.Clear();
        m_CameraEffectList.Clear();
        m_PhotoEffectId = -1;
    }
}
