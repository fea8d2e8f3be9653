using System.Collections.Generic;
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// The list of the drop preview window: one row (DropPreviewAllItem) per preview, and the makers
/// of the previews of the copy scenes that have several.
/// </summary>
public class DropPreviewList : MonoBehaviour
{
    /// <summary>
    /// One preview: a title and either the items it shows or the Tab_DropPreview row that lists them.
    /// </summary>
    public class PreviewInfo
    {
        public string title = string.Empty;
        public int dropPreviewId = -1;
        public List<Item> drops;

        /// <summary>
        /// The copy scene's name and the items of its drop preview.
        /// </summary>
        public void QuickBuild(int copySceneId)
        {
            Tab_CopyScene tabCopyScene = TableManager.GetCopySceneByID(copySceneId, 0);
            if (tabCopyScene == null)
            {
                return;
            }
            title = tabCopyScene.CopySceneName;
            dropPreviewId = tabCopyScene.DropPreviewId;
            drops = BuildDrops(dropPreviewId);
        }
    }

    public UIGrid m_Grid;

    private static List<Item> BuildDrops(int dropPreviewId)
    {
        Tab_DropPreview tabPreview = TableManager.GetDropPreviewByID(dropPreviewId, 0);
        if (tabPreview == null)
        {
            return null;
        }
        List<Item> drops = new List<Item>();
        for (int i = 0; i < tabPreview.getDropPreviewCount(); i++)
        {
            if (tabPreview.GetDropPreviewbyIndex(i) <= 0)
            {
                continue;
            }
            drops.Add(new Item().Init((int)GENERALIZED_ITEM_TYPE.GENERALIZED_ITEM_ITEM, tabPreview.GetDropPreviewbyIndex(i), tabPreview.GetDropPreviewNumbyIndex(i)));
        }
        return drops;
    }

    private static PreviewInfo MakeCopyScene(int copySceneId)
    {
        PreviewInfo info = new PreviewInfo();
        info.QuickBuild(copySceneId);
        return info;
    }

    /// <summary>
    /// One row per copy scene of an awakening material copy.
    /// </summary>
    public static List<PreviewInfo> MakeAwakeCS(int nBaseId)
    {
        List<PreviewInfo> infos = new List<PreviewInfo>();
        Tab_AwakenMatCopyScene tab = TableManager.GetAwakenMatCopySceneByID(nBaseId, 0);
        if (tab == null)
        {
            return infos;
        }
        for (int i = 0; i < tab.getCopySceneCount(); i++)
        {
            if (tab.GetCopyScenebyIndex(i) != -1)
            {
                infos.Add(MakeCopyScene(tab.GetCopyScenebyIndex(i)));
            }
        }
        return infos;
    }

    /// <summary>
    /// One row per copy scene of a soul star copy, with the preview the soul star row gives it.
    /// </summary>
    public static List<PreviewInfo> MakeSoulStarCS(int nBaseId)
    {
        List<PreviewInfo> infos = new List<PreviewInfo>();
        Tab_SoulStarCopyScene tab = TableManager.GetSoulStarCopySceneByID(nBaseId, 0);
        if (tab == null)
        {
            return infos;
        }
        for (int i = 0; i < tab.getCopySceneCount(); i++)
        {
            if (tab.GetCopyScenebyIndex(i) == -1)
            {
                continue;
            }
            PreviewInfo info = MakeCopyScene(tab.GetCopyScenebyIndex(i));
            if (i < tab.getDropPreviewCount() && tab.GetDropPreviewbyIndex(i) != -1)
            {
                info.dropPreviewId = tab.GetDropPreviewbyIndex(i);
                info.drops = BuildDrops(info.dropPreviewId);
            }
            infos.Add(info);
        }
        return infos;
    }

    /// <summary>
    /// The guild boss trail window opens on the single challenge previews.
    /// </summary>
    public static List<PreviewInfo> MakeGuildBossTrailCS(int level)
    {
        return MakeGuildBossSingle(level);
    }

    public static List<PreviewInfo> MakeGuildBossSingle(int level)
    {
        List<PreviewInfo> infos = new List<PreviewInfo>();
        Tab_GuildBossTrail tab = TableManager.GetGuildBossTrailByID(level, 0);
        if (tab == null)
        {
            return infos;
        }
        PreviewInfo info = MakeCopyScene(tab.CopyScene);
        info.dropPreviewId = tab.PreviewDropID;
        info.drops = BuildDrops(tab.PreviewDropID);
        infos.Add(info);
        return infos;
    }

    /// <summary>
    /// One row per award grade of the level.
    /// </summary>
    public static List<PreviewInfo> MakeGuildBossTrailPass(int level)
    {
        List<PreviewInfo> infos = new List<PreviewInfo>();
        foreach (KeyValuePair<int, List<Tab_GuildBossTrailAward>> pair in TableManager.GetGuildBossTrailAward())
        {
            if (pair.Value == null)
            {
                continue;
            }
            foreach (Tab_GuildBossTrailAward award in pair.Value)
            {
                if (award == null || award.LevelId != level)
                {
                    continue;
                }
                PreviewInfo info = new PreviewInfo();
                info.title = award.AwardlevelName;
                info.dropPreviewId = award.PreviewDropId;
                info.drops = BuildDrops(award.PreviewDropId);
                infos.Add(info);
            }
        }
        return infos;
    }

    /// <summary>
    /// Fills one row per preview; rows beyond the list are hidden.
    /// </summary>
    public void Init(List<PreviewInfo> previewList)
    {
        if (previewList == null)
        {
            return;
        }
        DropPreviewAllItem[] items = GetComponentsInChildren<DropPreviewAllItem>(true);
        for (int i = 0; i < items.Length; i++)
        {
            bool bShow = i < previewList.Count;
            items[i].gameObject.SetActive(bShow);
            if (bShow)
            {
                items[i].Init(previewList[i]);
            }
        }
        if (m_Grid != null)
        {
            m_Grid.Reposition();
        }
    }
}
