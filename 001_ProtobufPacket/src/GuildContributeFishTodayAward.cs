/*
 * Shows one of today's contribution boxes. Refresh picks the drop preview (the core variant when
 * the fortune core attribute is 5 or more), shows its first item, and sets the state text and mask
 * from the guild's award state for the box. The slot stays hidden when the box, drop row, item or
 * guild is missing. A click on a claimable box sends a claim for its id under the shared cooldown;
 * in any other state it opens the tip for the preview item.
 */
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// 今日宝箱（分4级）
/// </summary>
public class GuildContributeFishTodayAward : MonoBehaviour
{
    [SerializeField]
    private UILabel                     mStateDesc;
    [SerializeField]
    private GameObject                  mMask;
    [SerializeField]
    private StateGroup                  mStateGroup;
    [SerializeField]
    private ItemSlot                    mItem;

    /// <summary>
    /// Box row from the last Refresh; OnClick does nothing while it is null.
    /// </summary>
    Tab_GuildContributeBox              mBox;

    public void Refresh(Tab_GuildContributeBox box)
    {
        mBox = box;
        // Hidden first, so that every early return below leaves the slot hidden.
        this.gameObject.SetActive(false);
        if (null == mBox)
        {
            return;
        }

        // GetFortuneCoreAttribute returns -1 without core data, so the plain preview is used then;
        // e.g. an attribute of 5 picks CoreDropPreviewID, and 4 picks DropPreviewID.
        int dropId = this.GetFortuneCoreAttribute() >= 5 ? mBox.CoreDropPreviewID : mBox.DropPreviewID;

        Tab_DropPreview tabDrop = TableManager.GetDropPreviewByID(dropId, 0);
        if (null == tabDrop)
        {
            return;
        }
        // Only the first preview entry is shown; an id of zero or below keeps the slot hidden.
        int dropItemId = tabDrop.GetDropPreviewbyIndex(0);
        int dropItemNum = tabDrop.GetDropPreviewNumbyIndex(0);
        if (dropItemId <= 0)
        {
            return;
        }

        Guild guild = GameManager.PlayerDataPool.GuildData;
        if (guild == null || !guild.Valid)
        {
            return;
        }

        this.gameObject.SetActive(true);
        mItem.Init(dropItemId, null, null, ItemSlot.OnClickOpenTips, true, dropItemNum.ToString());
        switch (guild.GetContributeAwardState(box.Id))
        {
            case Guild.ContributeAwardState.NA:
                mStateGroup.ChangeState("Disable");
                mStateDesc.text = StrDictionary.GetDicByID(9489, mBox.FishCount); // 需要投入{0}条鱼以上
                mMask.SetActive(false);
                break;
            case Guild.ContributeAwardState.AVAILABLE:
                mStateGroup.ChangeState("Enable");
                mStateDesc.text = StrDictionary.GetDicByID(9488); // 点击领取之前抛投的”鱼“的奖励
                mMask.SetActive(false);
                break;
            case Guild.ContributeAwardState.GOT:
                mStateGroup.ChangeState("Disable");
                mStateDesc.text = StrDictionary.GetDicByID(9487); // 已领取
                mMask.SetActive(true);
                break;
        }
    }

    public void OnClick()
    {
        if (null == mBox)
        {
            return;
        }
        Guild guild = GameManager.PlayerDataPool.GuildData;
        Guild.ContributeAwardState state = guild.GetContributeAwardState(mBox.Id);
        if (state != Guild.ContributeAwardState.AVAILABLE)
        {
            // Same preview choice as in Refresh, so the tip matches the item shown in the slot.
            int dropId = this.GetFortuneCoreAttribute() >= 5 ? mBox.CoreDropPreviewID : mBox.DropPreviewID;

            Tab_DropPreview tabDrop = TableManager.GetDropPreviewByID(dropId, 0);
            if (null == tabDrop)
            {
                return;
            }
            int dropItemId = tabDrop.GetDropPreviewbyIndex(0);
            int dropItemNum = tabDrop.GetDropPreviewNumbyIndex(0);
            if (dropItemId <= 0)
            {
                return;
            }

            // The tip is opened for a new Item that carries only the data id.
            Item item = new Item();
            item.DataID = dropItemId;
            ItemSlot.OnClickOpenTips(item);
            return;
        }

        if (null != GuildFishPond.instance && GuildFishPond.instance.IsPlayFishAnim)
        {
            return;
        }

        // The GUILD_CONTRIBUTE_FISH cooldown is shared with the yesterday claims and blocks
        // repeated sends; it is set with value 1 just before sending.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.GUILD_CONTRIBUTE_FISH))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.GUILD_CONTRIBUTE_FISH, 1);
        Guild.SendGetToday(mBox.Id);
    }

    /// <summary>
    /// Returns -1 when there is no guild core data; otherwise returns the fortune core attribute
    /// from ReqCoreAttribute.
    /// </summary>
    public int GetFortuneCoreAttribute()
    {
        if (null == GameManager.PlayerDataPool.GuildCoreData)
        {
            return -1;
        }
        return GameManager.PlayerDataPool.GuildCoreData.ReqCoreAttribute(GuildCoreType.FortuneCore);
    }
}
