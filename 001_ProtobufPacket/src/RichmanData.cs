/*
 * Holds the client copy of the Richman game state and applies server packets to it before
 * notifying the Richman windows and controller. Most handlers change single fields of
 * m_ProRichmanData, while GC_RICHMAN_SYNC swaps in the whole object. State is written before each
 * notification, so listeners read the new values. GC_RICHMAN_CELLEFFECT is only forwarded to the
 * controller; WriteCellEffectData applies its score, magic and prison changes. The getters answer
 * score-award, magic and present queries from the same object.
 */
using System;
using System.Collections.Generic;

public class RichmanData
{
    private ProtobufPacket._RichmanData m_ProRichmanData = new ProtobufPacket._RichmanData();

    public RichmanData()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        // MapId and UseMagicId start at -1 and CellId at 1; counts are zeroed and lists emptied.
        // The constructor runs this on the new object.
        m_ProRichmanData.IsDiceCleaned = false;
        m_ProRichmanData.MapId = -1;
        m_ProRichmanData.CellId = 1;
        m_ProRichmanData.RemainGift = 0;
        m_ProRichmanData.Score = 0;
        m_ProRichmanData.MagicList.Clear();
        m_ProRichmanData.StopTimes = 0;
        m_ProRichmanData.UseMagicId = -1;
        m_ProRichmanData.ScoreAwardRecord.Clear();
        m_ProRichmanData.ReceiveDiceCount = 0;
        m_ProRichmanData.PresentGuid.Clear();
        m_ProRichmanData.PresentOpenId.Clear();
    }

    #region Packet
    public void HandlePacket(ProtobufPacket.GC_RICHMAN_CELLEFFECT packet)
    {
        if (packet == null)
        {
            return;
        }

        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandlePacket(packet);
        }
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_DICE packet)
    {
        if (packet == null)
        {
            return;
        }

        // Each roll sets the cell and resets UseMagicId to -1, clearing the id stored by the last
        // GC_RICHMAN_USEMAGIC.
        m_ProRichmanData.CellId = packet.CellId;
        m_ProRichmanData.UseMagicId = -1;

        // Map and remaining gifts change only when the packet carries them; a prison escape zeroes
        // StopTimes.
        if (packet.has_NewMapId)
        {
            m_ProRichmanData.MapId = packet.NewMapId;
        }
        if (packet.has_RemainGift)
        {
            m_ProRichmanData.RemainGift = packet.RemainGift;
        }
        if (packet.IsPrisonEscape)
        {
            m_ProRichmanData.StopTimes = 0;
        }

        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandlePacket(packet);
        }

        // The present window is told only when the roll carried a RemainGift value, and only after
        // the controller has seen the roll.
        if (packet.has_RemainGift && RichmanPresentWindow.Instance != null)
        {
            RichmanPresentWindow.Instance.HandleRichmanDiceRound();
        }
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_NEWMAP packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ProRichmanData.MapId = packet.MapId;
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_PRESENT packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ProRichmanData.RemainGift = packet.RemainGift;
        m_ProRichmanData.Score = packet.Score;
        // The present lists are replaced only when the packet has entries, so an empty list in the
        // packet leaves the stored ones unchanged.
        if (packet.PresentGuid.Count > 0)
        {
            m_ProRichmanData.PresentGuid.Clear();
            m_ProRichmanData.PresentGuid.AddRange(packet.PresentGuid);
        }
        if (packet.PresentOpenId.Count > 0)
        {
            m_ProRichmanData.PresentOpenId.Clear();
            m_ProRichmanData.PresentOpenId.AddRange(packet.PresentOpenId);
        }

        if (RichmanPresentWindow.Instance != null)
        {
            RichmanPresentWindow.Instance.HandleRichmanPresent();
        }

        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandleRichmanPresent();
        }
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_PRISON packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ProRichmanData.StopTimes = packet.StopTimes;

        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandlePrison(packet.DiceNum);
        }
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_SCOREAWARD packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ProRichmanData.Score = packet.Score;

        // Updates or adds by AwardId: a known record takes the packet's Count, and an unknown one
        // is appended as the packet's own object.
        if (packet.AwardRecord != null)
        {
            ProtobufPacket._RichmanScoreAwardRecord record = GetScoreAwardRecord(packet.AwardRecord.AwardId);
            if (record == null)
            {
                m_ProRichmanData.ScoreAwardRecord.Add(packet.AwardRecord);
            }
            else
            {
                record.Count = packet.AwardRecord.Count;
            }
        }

        if (RichmanAwardWindow.Instance != null)
        {
            RichmanAwardWindow.Instance.HandleRichmanScoreAward();
        }

        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandleRichmanScoreAward();
        }
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }

        // Replaces the whole object with the packet's, so later handlers write into the packet
        // instance; only the controller is notified.
        m_ProRichmanData = packet.RichmanData;

        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandleRichmanSync();
        }
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_USEMAGIC packet)
    {
        if (packet == null)
        {
            return;
        }

        // Each matching entry loses one from Count; when an entry reaches zero it is removed and
        // the search stops. Example: Count 1 drops to 0 and the entry is removed. If nothing
        // matches, UseMagicId stays unchanged and nothing is notified.
        bool bFind = false;
        for (int i = 0; i < m_ProRichmanData.MagicList.Count; i++)
        {
            if (m_ProRichmanData.MagicList[i] != null && m_ProRichmanData.MagicList[i].Id == packet.MagicId)
            {
                bFind = true;

                --m_ProRichmanData.MagicList[i].Count;
                if (m_ProRichmanData.MagicList[i].Count <= 0)
                {
                    m_ProRichmanData.MagicList.RemoveAt(i);
                    break;
                }
            }
        }

        if (!bFind)
        {
            return;
        }

        m_ProRichmanData.UseMagicId = packet.MagicId;

        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandleUseMagic();
        }
    }
    #endregion

    #region Write
    public void WriteCellEffectData(ProtobufPacket.GC_RICHMAN_CELLEFFECT packet)
    {
        if (packet == null)
        {
            return;
        }

        // Reward and Trap cells share the same score and magic write, and Prison sets StopTimes
        // from PrisonStop. Luck and other types change nothing, but the controller is still
        // refreshed with the cell type.
        if (packet.CellType == (byte)Games.GlobeDefine.ERichmanMapCellType.Reward)
        {
            WriteRichmanCellAward(packet);
        }
        else if (packet.CellType == (byte)Games.GlobeDefine.ERichmanMapCellType.Trap)
        {
            WriteRichmanCellAward(packet);
        }
        else if (packet.CellType == (byte)Games.GlobeDefine.ERichmanMapCellType.Prison)
        {
            m_ProRichmanData.StopTimes = packet.PrisonStop;
        }
        else if (packet.CellType == (byte)Games.GlobeDefine.ERichmanMapCellType.Luck)
        {

        }

        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandleCellEffectRefreshUI(packet.CellType);
        }
    }

    // 写入处理奖励、罚款类型
    private void WriteRichmanCellAward(ProtobufPacket.GC_RICHMAN_CELLEFFECT packet)
    {
        if (packet == null)
        {
            return;
        }

        // Score changes only when AddScore is present. A magic grant needs both id and count, and
        // either adds to the existing entry or appends a new one. Example: owning 2 and gaining 3
        // gives 5.
        if (packet.has_AddScore)
        {
            m_ProRichmanData.Score += packet.AddScore;
        }

        if (packet.has_AddMagicId && packet.has_AddMagicCount)
        {
            ProtobufPacket._RichmanMagic magic = GetMagic(packet.AddMagicId);
            if (magic != null)
            {
                magic.Count += packet.AddMagicCount;
            }
            else
            {
                ProtobufPacket._RichmanMagic proMagic = new ProtobufPacket._RichmanMagic();
                proMagic.Id = packet.AddMagicId;
                proMagic.Count = packet.AddMagicCount;
                m_ProRichmanData.MagicList.Add(proMagic);
            }
        }
    }
    #endregion

    #region Return
    /// <summary>
    /// Returns the first non-null entry with this id, or null.
    /// </summary>
    public ProtobufPacket._RichmanMagic GetMagic(int nMagicId)
    {
        for (int i = 0; i < m_ProRichmanData.MagicList.Count; i++)
        {
            if (m_ProRichmanData.MagicList[i] != null && m_ProRichmanData.MagicList[i].Id == nMagicId)
            {
                return m_ProRichmanData.MagicList[i];
            }
        }

        return null;
    }

    // 兑换商店是不是已经达到上限
    public bool IsScoreAwardFinish(Games.Table.Tab_RichmanScoreAward tAward)
    {
        // A null row counts as finished, and a negative LimitCount means no limit. With no record
        // the result is false. Example: LimitCount 3 with record Count 3 gives true.
        if (tAward == null)
        {
            return true;
        }

        if (tAward.LimitCount < 0)
        {
            return false;
        }

        ProtobufPacket._RichmanScoreAwardRecord record = GetScoreAwardRecord(tAward.Id);
        if (record == null)
        {
            return false;
        }

        return record.Count >= tAward.LimitCount;
    }

    public bool IsScoreAwardCanGet(Games.Table.Tab_RichmanScoreAward tAward)
    {
        if (tAward == null)
        {
            return false;
        }

        // Score must reach ReqScore first; then no limit or no record allows the award, and
        // otherwise Count must be below LimitCount. Example: score 50 against ReqScore 60 gives
        // false whatever the record says.
        if (m_ProRichmanData.Score < tAward.ReqScore)
        {
            return false;
        }

        if (tAward.LimitCount < 0)
        {
            return true;
        }

        ProtobufPacket._RichmanScoreAwardRecord record = GetScoreAwardRecord(tAward.Id);
        if (record == null)
        {
            return true;
        }

        return record.Count < tAward.LimitCount;
    }

    /// <summary>
    /// Checks the first row of each score-award entry and returns true at the first one that can be
    /// taken. With bIncludeRepeat false, rows with LimitCount exactly -1 are skipped, while other
    /// negative limits are still checked.
    /// </summary>
    public bool IsHaveScoreAwardCanGet(bool bIncludeRepeat)
    {
        foreach (KeyValuePair<int, List<Games.Table.Tab_RichmanScoreAward>> iter in Games.Table.TableManager.GetRichmanScoreAward())
        {
            if (iter.Value == null || iter.Value.Count < 1)
            {
                continue;
            }

            Games.Table.Tab_RichmanScoreAward tAward = iter.Value[0];
            if (tAward == null)
            {
                continue;
            }

            if (!bIncludeRepeat && tAward.LimitCount == -1)
            {
                continue;
            }

            if (IsScoreAwardCanGet(tAward))
            {
                return true;
            }
        }

        return false;
    }

    public ProtobufPacket._RichmanScoreAwardRecord GetScoreAwardRecord(int nAwardId)
    {
        for (int i = 0; i < m_ProRichmanData.ScoreAwardRecord.Count; i++)
        {
            if (m_ProRichmanData.ScoreAwardRecord[i] != null && m_ProRichmanData.ScoreAwardRecord[i].AwardId == nAwardId)
            {
                return m_ProRichmanData.ScoreAwardRecord[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Membership test against the stored present list.
    /// </summary>
    public bool IsHavePresentGuid(System.UInt64 guid)
    {
        return m_ProRichmanData.PresentGuid.Contains(guid);
    }

    public bool IsHavePresentOpenId(string openid)
    {
        return m_ProRichmanData.PresentOpenId.Contains(openid);
    }

    public ProtobufPacket._RichmanData ProRichmanData { get { return m_ProRichmanData; } }
    #endregion
}
