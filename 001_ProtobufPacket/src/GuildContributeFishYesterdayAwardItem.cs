/*
 * One row of the yesterday panel: Refresh shows a box's fish count and up to mAwardItem.Length
 * items from its drop preview, and OnAward claims only that box under the shared cooldown.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;
using Games.Table;
using Games;

public class GuildContributeFishYesterdayAwardItem : MonoBehaviour
{
    [SerializeField]
    private UILabel mLabel;

    // 奖励物品
    [SerializeField]
    private DropPreviewItem[] mAwardItem;

    /// <summary>
    /// Box id kept for OnAward; it is stored even when Refresh returns early.
    /// </summary>
    int         mAwardID;

    public void Refresh(int award)
    {
        mAwardID = award;

        Guild guild = GameManager.PlayerDataPool.GuildData;

        // For an invalid guild or an already claimed box, the row keeps its previous content.
        if (guild == null || !guild.Valid 
            || (null != guild.YesterDayGetChest && guild.YesterDayGetChest.Contains(award)))
        {
            return;
        }

        Tab_GuildContributeBox tabBox = TableManager.GetGuildContributeBoxByID(award, 0);
        if (tabBox == null )
        {
            return;
        }
        mLabel.text = StrDictionary.GetDicByID(9490, tabBox.FishCount); // 投入{0}条鱼后获得的奖励

        Tab_DropPreview tabDrop = TableManager.GetDropPreviewByID(tabBox.DropPreviewID, 0);
        if(null == tabDrop)
        {
            return;
        }

        // All item slots are hidden first, so slots past the preview count or with an id of zero
        // or below stay hidden; e.g. 2 entries with 4 slots can show only slots 0 and 1.
        for (int i = 0; i < mAwardItem.Length; i++)
        {
            mAwardItem[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < mAwardItem.Length && i < tabDrop.getDropPreviewCount(); i++)
        {
            int itemID = tabDrop.GetDropPreviewbyIndex(i);
            int itemCount = tabDrop.GetDropPreviewNumbyIndex(i);
            if (itemID > 0)
            {
                mAwardItem[i].gameObject.SetActive(true);
                mAwardItem[i].Refresh(itemID, itemCount);
            }
        }
    }

    public void OnAward()
    {
        if (null != GuildFishPond.instance && GuildFishPond.instance.IsPlayFishAnim)
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.GUILD_CONTRIBUTE_FISH))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.GUILD_CONTRIBUTE_FISH, 1);
        // Sends a one-element list, the same message that OnClickAll sends with every remaining
        // box.
        List<int> count = new List<int>();
        count.Add(mAwardID);
        Guild.SendGetYesterday(count);
    }
}
