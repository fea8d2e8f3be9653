/*
 * Tracks the player's emoji holdings: a 32-bit ownership mask for single emoji ids, plus per-pack
 * counts and like records received from the server, looked up by linear scans that return a
 * sentinel on a miss.
 */
using Games.Table;
using System;
using System.Collections.Generic;

public class EmojShop
{
    // 表情包拥有信息
    public UInt32 m_OwnEmoj = 0x00000000;

    public List<ProtobufPacket._EmojPackInfo> EmojPackInfo = new List<ProtobufPacket._EmojPackInfo>();
    //获取的所有表情的points，用于换表情，减氪值的时候传服务器用的
    public List<ProtobufPacket._EmojLikeInfo> MyLikeInfo = new List<ProtobufPacket._EmojLikeInfo>();

    /// <summary>
    /// Tests bit ID; for example, ID 3 checks mask 0x8. Ids outside 0–31 report false.
    /// </summary>
    public bool HasEmoj(int ID)
    {
        if (ID < 32 && ID >= 0)
        {
            UInt32 Test = ((UInt32)1) << ID;
            if ((m_OwnEmoj & Test) != 0)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Sets bit ID. Ids outside 0–31 are ignored.
    /// </summary>
    public void SetEmoj(int ID)
    {
        if (ID < 32 && ID >= 0)
        {
            UInt32 Test = ((UInt32)1) << ID;
            m_OwnEmoj |= Test;
        }
    }

    public List<int> m_EquipList = new List<int>();

    //获取某个表情包获得的张数
    public int GetPackHaveNum(int id)
    {
        foreach (var item in EmojPackInfo)
        {
            if (item == null)
                continue;
            if (item.packId == id)
            {
                return item.haveNum;
            }
        }
        return 0;
    }

    //获取某个表情获得的张数
    public int GetHaveNum(int id)
    {
        foreach (var item in EmojPackInfo)
        {
            if (item == null)
                continue;
            if (item.packId == id)
            {
                return item.haveNum;
            }
        }
        return 0;
    }
    //获取某个表情包的所有表情的infos
    public List<ProtobufPacket._EmojLikeInfo> GetPackLikeInfo(int id)
    {
        foreach (var item in EmojPackInfo)
        {
            if (item == null)
                continue;
            if (item.packId == id)
            {
                return item.info;
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the value paired with the given key in MyLikeInfo, or -1 when absent.
    /// </summary>
    public int GetLikeId(int id)
    {
        foreach (var item in MyLikeInfo)
        {
            if (item == null)
                continue;
            if (item.key == id)
            {
                return item.value;
            }
        }
        return -1;
    }

    /// <summary>
    /// 用spriteName查表情包表id
    /// </summary>
    /// <param name="SpName">大表情的spriteName</param>
    /// <returns> 大表情对应的表情包 </returns>
    public int GetEmojPackIDBySpriteName(string SpName)
    {
        Tab_EmojPackDetail tab = ChatEmotionPage.GetBigEmojTabByName(SpName);
        if (tab != null)
        {
            return tab.Id;
        }
        return -1;
    }
    // name;idPack
    public Dictionary<string, int> m_SPName2EmojPackIDDic = new Dictionary<string, int>();
}
