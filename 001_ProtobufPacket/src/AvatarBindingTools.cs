/*
 * Maps animation IDs between the two play modes and reads battle tables to find a battle's boss
 * avatar binding. It also converts integer lists to and from semicolon-separated strings.
 * GetBossAvatarBindingByBattleId chains the two table lookups: GetLastWaveId picks the battle's
 * last valid wave, then GetBossAvatarBinding scans that wave's red entries for a boss role.
 */
using System.Collections.Generic;
using System.Text;
using Games.GlobeDefine;
using Games.Table;

public class AvatarBindingTools
{
    /// <summary>
    /// 用作者波的动画id 得到 分部件波的动画id
    /// </summary>
    public static int GetAnimIdOnMainPlay(int nAnimId)
    {
        // Only the first entry of each animation group is compared, and the first match in the
        // map's enumeration order wins.
        var mapAnim = TableManager.GetAnimationMap();
        foreach (var kv in mapAnim)
        {
            if (kv.Value[0].MainActiveAnimId == nAnimId)
            {
                return kv.Value[0].PartsInactiveAnimiId;
            }
        }
        // -1 means no group has this active ID.
        return -1;
    }

    /// <summary>
    /// 用分部件波的动画id 得到  作者波的动画id
    /// </summary>
    public static int GetAnimIdOnPartsPlay(int nAnimId)
    {
        var mapAnim = TableManager.GetAnimationMap();
        foreach (var kv in mapAnim)
        {
            if (kv.Value[0].PartsActiveAnimId == nAnimId)
            {
                // Same lookup in the other direction: a match on the parts-active ID returns the
                // main-inactive ID, or -1 if none matches.
                return kv.Value[0].MainInactiveAnimiId;
            }
        }
        return -1;
    }

    /// <summary>
    /// 解析
    /// </summary>
    public static void Parse2List(ref List<int> list, string strData)
    {
        // Parsed values are appended, so anything already in the list is kept.
        if (list == null || string.IsNullOrEmpty(strData)) { return; }
        string[] arrSplit = strData.Split(';');
        for (int i = 0; i < arrSplit.Length; ++i)
        {
            int nValue = -1;
            // Pieces that are not integers are skipped, including the empty piece after a trailing
            // ';'. For example, "3;x;5;" adds 3 and 5.
            if (int.TryParse(arrSplit[i], out nValue))
            {
                list.Add(nValue);
            }
        }
    }

    /// <summary>
    /// 组装字符串
    /// </summary>
    public static string List2String(List<int> list)
    {
        if (list == null || list.Count <= 0) { return string.Empty; }
        StringBuilder sbuilder = new StringBuilder();
        for (int i = 0; i < list.Count; ++i)
        {
            // Each value gets a trailing ';', so [3,5] gives "3;5;", which Parse2List reads back
            // as 3 and 5.
            sbuilder.Append(list[i]).Append(";");
        }
        return sbuilder.ToString();
    }

    /// <summary>
    /// 获取该战斗最后一波id
    /// <para> 一场战斗可能有多波,要找的最后一个</para>
    /// </summary>
    public static int GetLastWaveId(int nBattleId)
    {
        Tab_Battle tabBattle = TableManager.GetBattleByID(nBattleId, 0);
        if (tabBattle == null) { return -1; }
        // 倒着来
        for (int i = tabBattle.getWaveCount() - 1; i >= 0; --i)
        {
            if (tabBattle.GetWavebyIndex(i) < 0) { continue; }
            return tabBattle.GetWavebyIndex(i);
        }
        return -1;
    }

    /// <summary>
    /// 拿红色的boss头像映射
    /// </summary>
    public static int GetBossAvatarBinding(int nWaveId)
    {
        if (nWaveId < 0) { return -1; }
        Tab_BattleWave tabBasswave = TableManager.GetBattleWaveByID(nWaveId, 0);
        if (tabBasswave == null) { return -1; }
        // Walks the red slots in order and follows monster to role base attributes. A missing row
        // or negative slot is skipped, and the first role whose type is boss supplies the binding.
        for (int i = 0; i < tabBasswave.getRedCount(); ++i)
        {
            if (tabBasswave.GetRedbyIndex(i) < 0) { continue; }
            Tab_Monster tabMonster = TableManager.GetMonsterByID(tabBasswave.GetRedbyIndex(i), 0);
            if (tabMonster == null) { continue; }
            Tab_RoleBaseAttr tabRole = TableManager.GetRoleBaseAttrByID(tabMonster.RoleBaseID, 0);
            if (tabRole == null) { continue; }
            // 将领
            if (tabRole.Type != (int)RoleType.RT_BOSS) { continue; }
            return tabRole.AvatarBinding;
        }
        return -1;
    }

    /// <summary>
    /// 拿红色的boss头像映射
    /// </summary>
    public static int GetBossAvatarBindingByBattleId(int nBattleId)
    {
        int nWaveId = GetLastWaveId(nBattleId);
        if (nWaveId < 0) { return -1; }
        return AvatarBindingTools.GetBossAvatarBinding(nWaveId);
    }
}
