/*
 * Shows the offline defence run for one level while the player data pool reports that level as in
 * defence. It lists the defending cards, shows a success or fail drop preview for each recorded
 * result, and shows a countdown. InitUI must run first: it collects the team slots and preview
 * items from the child hierarchy into the lists that UpdateUI walks. Init stores the level and
 * refreshes at once. After that, Update re-runs UpdateUI about once per second while the component
 * is enabled, and UpdateUI hides the window as soon as the level leaves defence. The two buttons
 * send the end-defence and claim-award packets for the stored level.
 */
using System.Collections.Generic;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
using Games;
using Games.GlobeDefine;

/// <summary>
///     离线挂机查看界面
/// </summary>
public class StarOfflineCheckWindow : MonoBehaviour
{
    /// <summary>
    /// Level whose defence data is shown; it stays -1 until Init sets it.
    /// </summary>
    private int _lv = -1;

    /// <summary>
    /// Team slots found under DefenceTeamListRoot by InitUI; slot i shows the card of the i-th guid
    /// in the defence data.
    /// </summary>
    private List<SoulStarCS_DefenceTeamItem> _defenceTeamList = new List<SoulStarCS_DefenceTeamItem>();
    public UILabel LeftTime;
    public GameObject DefenceTeamListRoot;
    private float _updateTime;
    
    /// <summary>
    /// One list of drop preview items per entry of AwardListGrids, at the same index; index i also
    /// pairs with the i-th defence result and with AwardListLables[i].
    /// </summary>
    private List<List<DropPreviewItem>> _awardPreviewLists = new List<List<DropPreviewItem>>();
    public UIGrid[] AwardListGrids;
    public GameObject[] AwardListLables;
    private _DBSoulstarSceneCopyOfflineDefenceData data = null;

    /// <summary>
    ///     初始化UI
    /// </summary>
    public void InitUI()
    {
        // The list overload fills _defenceTeamList with the found components, so slot order
        // follows hierarchy order.
        DefenceTeamListRoot.GetComponentsInChildren(_defenceTeamList);
        foreach (var item in _defenceTeamList)
        {
            item.Init(null, SoulStarCS_DefenceTeamItem.ItemType.StarOnHookRootUi);
        }
        for (int i = 0; i < AwardListGrids.Length; i++)
        {
            // Each grid's list is added before it is filled, so _awardPreviewLists keeps the same
            // indices as AwardListGrids; all items start hidden.
            var awardPreviewList = new List<DropPreviewItem>();
            _awardPreviewLists.Add(awardPreviewList);
            AwardListGrids[i].GetComponentsInChildren(awardPreviewList);
            foreach (var item in awardPreviewList)
            {
                item.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    ///     初始化
    /// </summary>
    /// <param name="lv"> 关卡 </param>
    public void Init(int lv)
    {
        _lv = lv;
        data = null;

        UpdateUI();
    }

    /// <summary>
    ///     更新UI
    /// </summary>
    public void UpdateUI()
    {
        // A missing pool or scene, or a level no longer in defence, hides the window; this is how
        // the once-per-second refresh closes it after the defence ends.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SoulStarCopyScene == null || !GameManager.PlayerDataPool.SoulStarCopyScene.InDefence(_lv))
        {
            gameObject.SetActive(false);
            return;
        }

        data = GameManager.PlayerDataPool.SoulStarCopyScene.Get_DBSoulstarSceneCopyOfflineDefenceData(_lv);
        if (data == null)
        {
            // With no data, the window keeps its current active state and its old contents.
            return;
        }
        gameObject.SetActive(true);

        for (int i = 0; i < _defenceTeamList.Count; i++)
        {
            Card card = null;
            var cardUI = _defenceTeamList[i];
            // Slots past the number of guids get a null card, which clears them.
            if (i < data.guids.guid.Count)
            {
                card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(data.guids.guid[i]);
            }
            cardUI.Init(card, SoulStarCS_DefenceTeamItem.ItemType.StarOnHookRootUi);
        }
        // The label is reset to 00:00:00 first, so it stays at zero whenever a later check returns
        // early.
        LeftTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", 0, 0, 0);

        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        var table = TableManager.GetSoulStarCopySceneOfflineModeByID(_lv, 0);
        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        if (GameManager.PlayerDataPool.SoulStarCopyScene == null || !GameManager.PlayerDataPool.SoulStarCopyScene.InDefence(_lv) || table == null)
        {
            return;
        }
        if (data == null)
        {
            return;
        }
        // 更新掉率
        for (int i = 0; i < _awardPreviewLists.Count; i++)
        {
            var awardPreviewList = _awardPreviewLists[i];
            if (awardPreviewList == null)
            {
                continue;
            }
            // A slot with a recorded result shows table.DropPreviewSucess if the result is true,
            // otherwise DropPreviewFail, and hides its label. Slots past the result count pass id
            // -1 and show their label instead.
            if (i < data.results.Count)
            {
                int previewId = table.DropPreviewFail;
                if (data.results[i])
                {
                    previewId = table.DropPreviewSucess;
                }
                StarOfflineTeampPeviewController.UpdatePreview(previewId, awardPreviewList);
                if (i < AwardListLables.Length)
                {
                    AwardListLables[i].SetActive(false);
                }
            }
            else
            {
                StarOfflineTeampPeviewController.UpdatePreview(-1, awardPreviewList);
                if (i < AwardListLables.Length)
                {
                    AwardListLables[i].SetActive(true);
                }
            }
        }
        // The seconds come from SoulStarCopyScene.GetAwardTime(data.time); zero or less leaves the
        // label at 00:00:00.
        int delSec = SoulStarCopyScene.GetAwardTime(data.time);
        if (0 >= delSec)
        {
            return;
        }
        int hour = 0, min = 0, sec = 0;
        Utils.GetDurationHourFromSec(delSec, ref hour, ref min, ref sec);
        // If the hour part is larger than the configured m_nSoulStarCopySceneOpenOfflineCD, the
        // label also stays at zero. Otherwise D2 pads each part, so 1, 2 and 5 show as 01:02:05.
        if (GlobeVar._GameConfig.m_nSoulStarCopySceneOpenOfflineCD < hour)
        {
            return;
        }

        LeftTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, sec);
    }

    /// <summary>
    ///     Update方法刷新UI
    /// </summary>
    private void Update()
    {
        // Resetting to 0, rather than subtracting 1, lets each interval run over by up to one
        // frame.
        _updateTime += Time.deltaTime;
        if (_updateTime >= 1)
        {
            UpdateUI();
            _updateTime = 0;
        }
    }

    /// <summary>
    ///     点击结束防守按钮
    /// </summary>
    public void OnClickEndDefenseButton()
    {
        CG_SOULSTAR_COPY_OFFLLINE_BEGIN_PAK pak = new CG_SOULSTAR_COPY_OFFLLINE_BEGIN_PAK();

        // Sends the begin packet with new defence data that carries only the level and no guids,
        // then hides the window.
        pak.data.data = new _DBSoulstarSceneCopyOfflineDefenceData();
        pak.data.data.level = _lv;
        pak.SendPacket();
        gameObject.SetActive(false);
    }

    /// <summary>
    ///     点击领取按钮
    /// </summary>
    public void OnClickGetAward()
    {
        // Without a pending gift for this level, notice 5648 is shown and no packet is sent.
        if(GameManager.PlayerDataPool.SoulStarCopyScene == null || !GameManager.PlayerDataPool.SoulStarCopyScene.ShowGift(_lv))
        {
            Utils.CenterNotice(5648);
            return;
        }
        CG_SOULSTAR_COPY_OFFLLINE_AWARD_PAK pak = new CG_SOULSTAR_COPY_OFFLLINE_AWARD_PAK();
        pak.data.level = _lv;
        pak.SendPacket();
    }
}
