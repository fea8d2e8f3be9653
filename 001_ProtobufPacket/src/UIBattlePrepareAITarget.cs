/*
 * Lets the player choose and order which boss parts the auto-battle AI targets in the current
 * battle. On enable, Init asks FillParts for one RoleSync per part slot, shows only the slots that
 * got data, then InitRank restores the saved order from player preferences. Item clicks add to or
 * trim an ordered list whose positions appear as ranks. Confirm saves that order under the
 * battle's tag and tells the running battle controller to reload it.
 */
using UnityEngine;
using System.Collections.Generic;

using Games;
using Games.Table;
using Games.GlobeDefine;

public class UIBattlePrepareAITarget : UnityEngine.MonoBehaviour
{
    public BossSkillTips m_SkillTips;
    public UIBattlePrefareAITargetItem[] m_PartsItem;

    private int m_nBattleId;
    private List<UIBattlePrefareAITargetItem> m_SortList = new List<UIBattlePrefareAITargetItem>();
    /// <summary>
    /// Keyed by part index: 0 is the binding's main body, and 1 and up are its listed parts.
    /// </summary>
    private Dictionary<int, ProtobufPacket.RoleSync> m_PartsDic = new Dictionary<int, ProtobufPacket.RoleSync>();

    void OnEnable()
    {
        // Without a running battle there is no battle id, so the panel keeps its previous
        // contents.
        if (BattleController.CurBattleController == null)
        {
            return;
        }
        Init(BattleController.CurBattleController.BattleTabID);
    }

    public void Init(int nBattleId)
    {
		m_nBattleId = nBattleId;

        // Cleared first because FillParts skips part types already in m_PartsDic, so a stale entry
        // would block new data.
        m_PartsDic.Clear();
        FillParts(ref m_PartsDic, nBattleId);
        for (int i = 0; i < m_PartsItem.Length; ++i)
        {
            if (m_PartsItem[i] == null)
            {
                continue;
            }

            ProtobufPacket.RoleSync roleSync;
            if (m_PartsDic.TryGetValue(i, out roleSync))
            {
                m_PartsItem[i].gameObject.SetActive(true);
                m_PartsItem[i].OnClickItem = OnClickItem;
                m_PartsItem[i].OnClickSkillItem = OnClickSkill;
                // The slot index doubles as the E_AvatarPart value, so the array order must match
                // the part order.
                m_PartsItem[i].Init((E_AvatarPart)i, roleSync);
                // Every shown slot starts unranked, and InitRank then reapplies the saved ranks.
                m_PartsItem[i].SetRank(-1);
            }
            else
            {
                m_PartsItem[i].gameObject.SetActive(false);
            }
        }

        InitRank();
    }

    public void InitRank()
    {
        m_SortList.Clear();

        Tab_Battle tBattle = TableManager.GetBattleByID(m_nBattleId, 0);
        if (tBattle == null)
        {
            return;
        }

        List<int> lstPartsType = new List<int>();
        AvatarBindingTools.Parse2List(ref lstPartsType, PlayerPreferenceData.GetAutoAITargets(tBattle.Tag));
        if (lstPartsType.Count <= 0)
        {
            return;
        }

        for (int i = 0; i < lstPartsType.Count; ++i)
        {
            // This is a break, not a continue, so everything after the first invalid entry is
            // dropped. For example, a saved order of 1, 5, 0 ranks only part 1.
            if (lstPartsType[i] < 0 || lstPartsType[i] >= 3)
            {
                break;
            }
            if (lstPartsType[i] >= m_PartsItem.Length)
            {
                break;
            }
            if (m_PartsItem[lstPartsType[i]] == null)
            {
                break;
            }

            m_SortList.Add(m_PartsItem[lstPartsType[i]]);
            // Ranks are 1-based positions in m_SortList.
            m_PartsItem[lstPartsType[i]].SetRank(m_SortList.Count);
        }
    }

    public void OnClickItem(UIBattlePrefareAITargetItem item)
    {
        // Clicking an unranked item appends it. Clicking a ranked one unranks it and every item
        // after it. With [A, B, C], clicking B leaves [A], and clicking D next gives D rank 2.
        int nIdx = m_SortList.IndexOf(item);
        if (nIdx < 0)
        {
            m_SortList.Add(item);
            item.SetRank(m_SortList.Count);
        }
        else
        {
            for (int i = nIdx; i < m_SortList.Count; ++i)
            {
                m_SortList[i].SetRank(-1);
            }
            m_SortList.RemoveRange(nIdx, m_SortList.Count - nIdx);
        }
    }

    public void OnClickReset()
    {
        for (int i = 0; i < m_SortList.Count; ++i)
        {
            m_SortList[i].SetRank(-1);
        }
        m_SortList.Clear();
    }

    public void OnClickConfirm()
    {
        // The one-unit cooldown is set before the table lookup, so a failed lookup still uses it
        // up.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SET_AI_TARGET))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.SET_AI_TARGET, 1);

        Tab_Battle tBattle = TableManager.GetBattleByID(m_nBattleId, 0);
        if (tBattle == null)
        {
            return;
        }

        System.Text.StringBuilder strBdr = new System.Text.StringBuilder();
        for (int i = 0; i < m_SortList.Count; ++i)
        {
            // Parts 2 then 0 save as "2;0;", with a trailing separator, in the form InitRank
            // parses back.
            strBdr.Append((int)m_SortList[i].PartsType).Append(";");
        }

        PlayerPreferenceData.SetAutoAITargets(tBattle.Tag, strBdr.ToString());

        // The panel closes before the controller reloads the targets it just saved.
        OnClickClose();
        if (BattleController.CurBattleController != null)
        {
            BattleController.CurBattleController.InitAutoAITargetParts();
        }
    }

    public void OnClickSkill(Vector3 pos, int nSkillId)
    {
        if (m_SkillTips != null)
        {
            m_SkillTips.Refresh(pos, nSkillId);
        }
    }

    public void OnClickClose()
    { UIManager.CloseUI(UIInfo.UIBattleSetAITarget, false); }

    /// <summary>
    /// Reads the boss binding from the battle's last wave, then scans that wave's red-side
    /// monsters. Each monster whose role base maps to a part fills that part once, and the first
    /// match wins.
    /// </summary>
    public void FillParts(ref Dictionary<int, ProtobufPacket.RoleSync> dic, int nBattleId)
    {
        int nWaveId = AvatarBindingTools.GetLastWaveId(nBattleId);
        if (nWaveId < 0)
        {
            return;
        }

        int nBindingId = AvatarBindingTools.GetBossAvatarBinding(nWaveId);
        if (nBindingId < 0)
        {
            return;
        }
        Tab_AvatarBinding tAvatarBinding = TableManager.GetAvatarBindingByID(nBindingId, 0);
        if (tAvatarBinding == null)
        {
            return;
        }

        Tab_BattleWave tBattleWave = TableManager.GetBattleWaveByID(nWaveId, 0);
        if (tBattleWave == null)
        {
            return;
        }

        for (int i = 0; i < tBattleWave.getRedCount(); ++i)
        {
            // Negative ids mark empty monster entries.
            if (tBattleWave.GetRedbyIndex(i) < 0)
            {
                continue;
            }
            Tab_Monster tMonster = TableManager.GetMonsterByID(tBattleWave.GetRedbyIndex(i), 0);
            if (tMonster == null)
            {
                continue;
            }
            Tab_RoleBaseAttr tBaseAttr = TableManager.GetRoleBaseAttrByID(tMonster.RoleBaseID, 0);
            if (tBaseAttr == null)
            {
                continue;
            }

            int nPartsType = GetPartsType(tMonster.RoleBaseID, tAvatarBinding);
            if (nPartsType < 0)
            {
                continue;
            }
            if (m_PartsDic.ContainsKey(nPartsType))
            {
                continue;
            }

            ProtobufPacket.RoleSync roleSync = new ProtobufPacket.RoleSync();
            roleSync.roleBaseID = tBaseAttr.Id;
            roleSync.monsterId = tMonster.Id;
            for (int j = 0; j < tMonster.getSkillCount(); ++j)
            {
                if (tMonster.GetSkillbyIndex(j) < 0)
                {
                    continue;
                }

                roleSync.skills.Add(tMonster.GetSkillbyIndex(j));
            }
            // Falls back to the role base skills only when the monster row lists no valid skills
            // of its own.
            if (roleSync.skills.Count <= 0)
            {
                for (int j = 0; j < tBaseAttr.getSkillCount(); ++j)
                {
                    if (tBaseAttr.GetSkillbyIndex(j) < 0)
                    {
                        continue;
                    }

                    roleSync.skills.Add(tBaseAttr.GetSkillbyIndex(j));
                }
            }

            m_PartsDic[nPartsType] = roleSync;
        }
    }

    /// <summary>
    /// Returns 0 for the binding's main id, i + 1 for the i-th parts id, and -1 otherwise. With
    /// parts ids [7, 9], role base 9 gives 2.
    /// </summary>
    private int GetPartsType(int nRoleBase, Tab_AvatarBinding tAvatarBinding)
    {
        if (nRoleBase < 0 || tAvatarBinding == null)
        {
            return -1;
        }

        if (nRoleBase == tAvatarBinding.MainId)
        {
            return 0;
        }

        for (int i = 0; i < tAvatarBinding.getPartsIdCount(); ++i)
        {
            if (nRoleBase == tAvatarBinding.GetPartsIdbyIndex(i))
            {
                return i + 1;
            }
        }

        return -1;
    }
}
