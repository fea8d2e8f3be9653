/*
 * Lists the yesterday boxes the player can still claim: those earned by yesterday's guild score,
 * minus those already in YesterDayGetChest. Refresh runs on every enable and when the fish screen
 * refreshes. It closes the panel when the guild is invalid or nothing is left, and otherwise fills
 * a wrapped list whose rows OnUpdateItem fills. OnClickAll claims every listed box in one request
 * under the shared cooldown.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// 领取昨日宝箱面板（分4级）
/// </summary>
public class GuildContributeFishYesterdayAward : MonoBehaviour
{
    [SerializeField]
    private ListWrapController      mList;
    [SerializeField]
    private UILabel                 mLabel;

    /// <summary>
    /// Rebuilt by each Refresh; rows index into it, so its count must match the count given to
    /// InitList.
    /// </summary>
    List<int> mAwards = new List<int>();

    void OnEnable()
    {
        this.Refresh();
    }

    public void Refresh()
    {
        Guild guild = GameManager.PlayerDataPool.GuildData;
        if (guild == null || !guild.Valid)
        {
            this.gameObject.SetActive(false);
            return;
        }
        mAwards.Clear();

        List<int> allAwards = guild.GetContributeAwardList(guild.YesterdayGuildScore);
        foreach (var v in allAwards)
        {
            // A null YesterDayGetChest counts as nothing claimed.
            if (null != guild.YesterDayGetChest && guild.YesterDayGetChest.Contains(v))
            {
                continue;
            }
            mAwards.Add(v);
        }
        
        if(mAwards.Count == 0)
        {
            this.gameObject.SetActive(false);
            return;
        }
        mLabel.text = StrDictionary.GetDicByID(9491, mAwards.Count); // 有{0}条乳鱼在昨天没有领取
        mList.InitList(mAwards.Count, OnUpdateItem, true);
    }

    void OnUpdateItem(GameObject item, int index)
    {
        // Rows with an index at or past mAwards.Count are left unchanged.
        if (item == null || index >= mAwards.Count)
        {
            return;
        }

        GuildContributeFishYesterdayAwardItem info = item.GetComponent<GuildContributeFishYesterdayAwardItem>();
        if (info == null)
        {
            return;
        }

        info.Refresh(mAwards[index]);
    }

    public void OnClickAll()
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
        Guild.SendGetYesterday(mAwards);
    }

    public void OnClickClose()
    {
        this.gameObject.SetActive(false);
    }
}
