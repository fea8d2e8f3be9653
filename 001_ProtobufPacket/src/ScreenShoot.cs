/*
 * Holds the photo-mode helpers, plus a small Lua hook that returns the bytes of a Lua asset.
 * ScreenShoot is all static: Show(false) first runs PictureMode, which saves the color-correction
 * setting and records which UI objects to disable or move to the Invisible layer, then hides them.
 * Show(true) or Quit restores the camera scale and color and re-enables the same recorded objects,
 * so recording must come before any hiding. Separate Show* switches set the visibility of names,
 * NPCs, players, effects, pets and talismans. ScreenShootBag keeps the stickers the server reports
 * as owned and builds per-page lists that combine those with ownership worked out from the table.
 */
using System;
using UnityEngine;
using AssetExt;
using System.Collections.Generic;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class LuaGlobalFunc
{
    /// <summary>
    /// Returns the raw bytes of a Lua asset, or null with a log line when the asset fails to load.
    /// </summary>
    public static byte[] CSharp_ReadFromStreamingAsset(string filepath)
    {
        var asset = AssetManager.LoadLua(filepath);
        if(asset == null)
        {
            Debug.Log("load lua failed." + filepath);
            return null;
        }
        return asset.bytes;
    }

}

/// <summary>
/// 拍照模式
/// </summary>
public class ScreenShoot
{
    /// <summary>
    /// Color-correction preference saved when photo mode is entered and written back on exit.
    /// </summary>
    static public int m_OldCC;
    static public int m_nTiezhiIndex = 0;
    /// <summary>
    /// Both lists are cleared and refilled on every PictureMode call, and the exit path reuses
    /// whatever the last call recorded.
    /// </summary>
    static public List<GameObject> m_AlwaysDisable = new List<GameObject>();                // 一直要隐藏的东西
    static public List<GameObject> m_AlwaysInvisble = new List<GameObject>();               // 一直放屏幕之外的东西

    /// <summary>
    /// Child names of the base UI layer are checked against these. PhotoPicRoot matches as a
    /// substring of the lowercased name; the rest must match exactly.
    /// </summary>
    static public string JoyStickRoot = "joystickroot";
    static public string PhotoPicRoot = "screenshootroot";
    static public string ActionEmojiRoot = "actionemojiroot";
    static public string TargetFrameroot = "targetframeroot";
    static public string ActionButtonRoot = "actionemojiend";               // 只是一个挂点
    static public string UipreopenRoot = "uipreopen";

    /// <summary>
    /// Set only when a matching child is found during the scan, so each keeps the last object
    /// found.
    /// </summary>
    static public GameObject m_ActionButtonRoot = null;
    static public GameObject m_TargetFrameRoot = null;

    /// 退出拍照模式
    static public void ExitPictureMode()
    {
        // Without a camera manager nothing is restored, including color correction and closing the
        // UI.
        if (GameManager.CameraManager == null)
        {
            return;
        }

        //  缩放 比例
        float fScale = GameManager.CameraManager.GetCurScale();
        // Pulls the scale back into [m_ScaleMin, m_ScaleMax]; for example, 0.5 with a minimum of 1
        // calls ScaleTo(1).
        if (fScale < GameManager.CameraManager.m_ScaleMin)
        {
            GameManager.CameraManager.ScaleTo(GameManager.CameraManager.m_ScaleMin);
        }

        if (GameManager.CameraManager.m_ScaleMax < fScale)
        {
            GameManager.CameraManager.ScaleTo(GameManager.CameraManager.m_ScaleMax);
        }

        //恢复色调
        PlayerPreferenceData.GetColorCorrection = m_OldCC;
        if (null != GameManager.CurScene)
        {
            // Applies the restored preference to the current scene.
            GameManager.CurScene.InitColorCorrection();
        }

        UIManager.CloseUI(UIInfo.UIScreenShootRoot);
    }

    /// 进入拍照模式
    static public void PictureMode()
    {
        //隐藏UI
        if (GameManager.CurScene == null)
        {
            return;
        }

        // Saved before the later early returns, so the value is captured even if the UI layers are
        // missing.
        m_OldCC = PlayerPreferenceData.GetColorCorrection;

        //隐藏所有UI
        if (GameManager.GetUIRoot() == null || UIManager.Instance() == null)
        {
            return;
        }

        //非textroot下层的ui全部隐藏
        UIManager.UILayer layer = UIManager.Instance().GetUILayer(UIPathData.UIType.TYPE_BASE_DESTROY);
        if (layer == null || layer.root == null)
        {
            return;
        }

        Transform trans = (layer.root as RectTransform).transform;
        int nCount = trans.childCount;

        //清空隐藏记录
        m_AlwaysDisable.Clear();
        m_AlwaysInvisble.Clear();

        // Every child that is not one of the photo-mode roots is queued for disabling. The same
        // pass also picks up the action button and target frame roots.
        for (int i = 0; i < nCount; i++)
        {
            string pName = trans.GetChild(i).name;

            // Example: a child named "ScreenShootRoot_1" lowercases to a name containing
            // "screenshootroot", so it stays visible.
            if (pName != JoyStickRoot &&
                pName.ToLower().Contains(PhotoPicRoot) == false &&
                pName != TargetFrameroot &&
                pName != ActionButtonRoot &&
                pName != ActionEmojiRoot &&
                pName != UipreopenRoot)
            {
                m_AlwaysDisable.Add(trans.GetChild(i).gameObject);
            }

            if (trans.GetChild(i).name == ActionButtonRoot)
            {
                m_ActionButtonRoot = trans.GetChild(i).gameObject;
            }
            if (trans.GetChild(i).name == TargetFrameroot)
            {
                m_TargetFrameRoot = trans.GetChild(i).gameObject;
            }
        }

        // If the float layer is missing the method returns here, and the bubble text manager is
        // not recorded.
        UIManager.UILayer flayer = UIManager.Instance().GetUILayer(UIPathData.UIType.TYPE_FLOAT);
        if (flayer == null || flayer.root == null)
        {
            return;
        }

        // The whole float layer root is disabled, not its children one by one.
        m_AlwaysDisable.Add((flayer.root as RectTransform).gameObject);
        // Bubble text is moved to the Invisible layer rather than deactivated.
        m_AlwaysInvisble.Add(GameManager.CurScene.BubbleTextMgr.gameObject);
    }

    /// <summary>
    /// 显示/隐藏名字
    /// </summary>
    /// <param name="bShow"></param>
    static public void ShowName(bool bShow)
    {
        if (GameManager.CurScene != null && GameManager.CurScene.NameBoardRoot != null)
        {
            GameManager.CurScene.NameBoardRoot.gameObject.SetActive(bShow);
        }
    }

    static public void ShowNPC(bool bShow)
    {
        if (bShow)
        {
            Games.LogicObj.ObjManager.SetAllNpcVisible(Games.GlobeDefine.ObjVisibleLayer.PhotoNpc, true);
        }
        else
        {
            Games.LogicObj.ObjManager.SetAllNpcVisible(Games.GlobeDefine.ObjVisibleLayer.PhotoNpc, false);
        }
    }

    /// 其他玩家及宠物
    static public void ShowOtherPlayersAndCards(bool bShow)
    {
        // The flag is inverted because it means hide. ObjManager then reapplies it to every
        // player.
        Display.PhotoHidePlayer = !bShow;
        Games.LogicObj.ObjManager.UpdateHidePlayers();
    }

    /// 其他玩家特效
    static public void ShowOtherPlayerEffect(bool bShow)
    {
        Games.LogicObj.Obj_Player[] all_list = Games.LogicObj.ObjManager.GetAllObjs<Games.LogicObj.Obj_Player>();
        foreach (Games.LogicObj.Obj_Player player in all_list)
        {
            if (player != null)
            {
                // Uses the PhotoEffect visibility layer, so other reasons an object is hidden keep
                // their own state.
                player.SetVisible(Games.GlobeDefine.ObjVisibleLayer.PhotoEffect, bShow, Games.GlobeDefine.ObjVisible.Effect);
            }
        }
    }

    /// 玩家自身特效
    static public void ShowMyEffect(bool bShow)
    {
        if (Games.LogicObj.ObjManager.MainPlayer != null)
        {
            Games.LogicObj.ObjManager.MainPlayer.SetVisible(Games.GlobeDefine.ObjVisibleLayer.PhotoEffect, bShow, Games.GlobeDefine.ObjVisible.Effect);
        }
    }

    /// 自己宝宝的显示
    static public void ShowMyCard(bool bShow)
    {
        if (Games.LogicObj.ObjManager.MainPlayer == null || Games.LogicObj.ObjManager.MainPlayer.CallCard == null)
            return;
        Games.LogicObj.ObjManager.MainPlayer.CallCard.SetVisible(Games.GlobeDefine.ObjVisibleLayer.PhotoEffect, bShow);
    }

    static public void ShowMyTalisman(bool bShow)
    {
        if (Games.LogicObj.ObjManager.MainPlayer == null || Games.LogicObj.ObjManager.MainPlayer.CallTalisman == null)
            return;
        Games.LogicObj.ObjManager.MainPlayer.CallTalisman.SetVisible(Games.GlobeDefine.ObjVisibleLayer.PhotoEffect, bShow);
    }

        /// 自己玩家显示
    static public void ShowMyPlayer(bool bShow)
    {
        if (Games.LogicObj.ObjManager.MainPlayer == null)
            return;
        // The main player is deactivated as a whole GameObject, unlike the others, which switch a
        // visibility layer.
        Games.LogicObj.ObjManager.MainPlayer.gameObject.SetActive(bShow);
    }

    /// 退出
    static public void Quit()
    {

		// Show(true) restores the camera, color, recorded UI and bubble layer first, then each
		// switch turns its part back on.
		Show( true );
        ShowName(true);
        ShowNPC(true);
        ShowOtherPlayersAndCards(true);
        ShowMyPlayer(true);
        ShowMyCard(true);
        ShowMyEffect(true);
        ShowOtherPlayerEffect(true);
        ShowMyTalisman(true);
    }

    ///  显示
    static public void Show(bool bShow = false)
    {
        // The default of false means a call to Show() with no argument enters photo mode.
        if (bShow == false)
        {
            PictureMode();

			foreach(var obj in m_AlwaysInvisble)
			{
				if( obj != null )
				{
					// Moves the object and all its children to the Invisible layer; the exit
					// branch moves them back to UI.
					Games.Utils.SetAllChildLayer( obj.transform, LayerMask.NameToLayer("Invisible") );
				}
			}
        }
        else
        {
            ExitPictureMode();

			foreach(var obj in m_AlwaysInvisble)
			{
				if( obj != null )
				{
					Games.Utils.SetAllChildLayer( obj.transform, LayerMask.NameToLayer("UI") );
				}
			}
        }

		// 屏幕截图中特殊显示的一些base ui
        SetBaseUI(bShow);
    }

    /// <summary>
    /// 添加特效
    /// </summary>
    /// <param name="index"></param>
    static public GameObject AddEffect(int index)
    {
        if (GameManager.CurScene == null)
        {
            return null;
        }

        // The returned object is the handle to pass later to StopEffect.
        return GameManager.CurScene.PlayScreenEffect(index, true);
    }

    static public void StopEffect(GameObject obj)
    {
        if (GameManager.CurScene == null)
        {
            return;
        }
        GameManager.CurScene.StopEffect(obj);
    }

    /// <summary>
    /// 获取当前摄像机的缩放值
    /// </summary>
    /// <returns></returns>
    static public float GetCurCameraScale()
    { 
        if(GameManager.CameraManager == null)
        {
	        // Returns 0 when there is no camera manager to ask.
	        return 0;
        }

        return GameManager.CameraManager.GetCurScale();
    }

    /// <summary>
    /// 虚拟摇杆
    /// </summary>
    /// <param name="bShow"></param>
    static public void ShowJoyStick(bool bShow)
    {
        JoyStickController.ShowRocker(bShow);
    }

    /// <summary>
    /// 自己玩家身上一些base ui
    /// 此接口可以将原本始终显示名字的那些界面隐藏掉
    /// </summary>
    /// <param name="bShow"></param>
    static public void SetBaseUI(bool bShow)
    {
        // Acts on whatever PictureMode recorded last, with no check for null entries.
        foreach (GameObject obj in m_AlwaysDisable)
        {
            obj.SetActive(bShow);
        }
    }

    /// <summary>
    /// 请求购买贴纸道具
    /// </summary>
    /// <param name="nItemId">贴纸道具Id</param>
    static public void ReqBuyPSItem(int nItemId)
    {
        // -1 means no item was picked.
        if (nItemId == -1)
        {
            return;
        }

        //从表中获取贴纸道具对应的价格
        Games.Table.Tab_ScreenShoot nTab_Item = Games.Table.TableManager.GetScreenShootByID(nItemId, 0);
        if (null == nTab_Item)
        {
            return;
        }

        // A price of -1 means the sticker cannot be bought.
        if (nTab_Item.Price == -1)
        {
            return;
        }

        // The balance check runs only while function 12 is locked. Example: with price 100, a
        // bound balance of 50 and 200 unbound passes, because either balance is enough.
        if (TutorialManager.IsFunctionUnlock(12, 0) == false)
        {
            long s_lBindYuanBao = GameManager.PlayerDataPool.GetBindYuanBao();
            long s_lYuanBao = GameManager.PlayerDataPool.GetYuanBao();
            if (s_lBindYuanBao < nTab_Item.Price && s_lYuanBao < nTab_Item.Price)
            {
                //"yB Insufficient"
                Games.Utils.CenterNotice(6848, false);
                return;
            }
        }

        // The buy packet is built and sent only inside the delegate given to ShowTips, so sending
        // is left to that callback.
        RechargeTipContorller.ShowTips(Games.GlobeDefine.RechargeTipType.ScreenShootPSItem, nTab_Item.Id, nTab_Item.Price, false, delegate ()
        {
            CG_BUY_SCREENSHOOT_PSITEM_PAK pak = new CG_BUY_SCREENSHOOT_PSITEM_PAK();
            pak.data.tabId = nItemId;
            pak.SendPacket();
        }, true, true);
    }
}

/// <summary>
/// 单一贴排排拍道具
/// </summary>
public class ScreenShootItem
{
    /// <summary>
    /// Starts with id -1 and not owned.
    /// </summary>
    public ScreenShootItem() { CleanUp(); }

    private bool m_IsHasItem;                                               /// true 代表已经拥有
    private int m_ItemId = -1;                                              /// 道具物品Id 唯一

    void CleanUp()
    {
        m_ItemId = -1;
        m_IsHasItem = false;
    }

    public int ItemId
    {
        get { return m_ItemId; }
        set { m_ItemId = value; }
    }

    public bool IsHasItem
    {
        get { return m_IsHasItem; }
        set { m_IsHasItem = value; }
    }

    /// <summary>
    /// True when the row has no level requirement (-1) or the hero level reaches it; false when the
    /// row is missing.
    /// </summary>
    public bool IsFuncLevel()
    {
        Games.Table.Tab_ScreenShoot pTab = GetTab_ScreenShoot();
        if (pTab == null)
        {
            return false;
        }

        if (pTab.Level == -1)
        {
            return true;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData.Level < pTab.Level)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// False when the row is missing or Free is -1; every other Free value returns true.
    /// </summary>
    public bool IsCostItem()
    {
        Games.Table.Tab_ScreenShoot pTab = GetTab_ScreenShoot();
        if (pTab == null)
        {
            return false;
        }

        if (pTab.Free == -1)
        {
            return false;
        }

        return true;
    }

    public Games.Table.Tab_ScreenShoot GetTab_ScreenShoot()
    {
        Games.Table.Tab_ScreenShoot pShootPSItem = Games.Table.TableManager.GetScreenShootByID(m_ItemId, 0);
        return pShootPSItem;
    }

    /// <summary>
    /// Returns -1 when no table row exists for the id.
    /// </summary>
    public int GetPSType()
    {
        Games.Table.Tab_ScreenShoot pTab = GetTab_ScreenShoot();
        if (pTab == null)
        {
            return -1;
        }
        return pTab.PSType;
    }

    /// <summary>
    /// Returns -1 when no table row exists for the id.
    /// </summary>
    public int GetFuncLevel()
    {
        Games.Table.Tab_ScreenShoot pTab = GetTab_ScreenShoot();
        if (pTab == null)
        {
            return -1;
        }
        return pTab.Level;
    }
}

/// <summary>
/// 屏幕截图包
/// </summary>
public class ScreenShootBag
{
    public enum ScreenShootItemType
    {
        Invalid = -1,
        Free = 0,
        Cost = 1,
        Level = 2,
    }

    /// <summary>
    /// Stickers the server has reported as owned.
    /// </summary>
    private List<ScreenShootItem> m_ScreenShootItemList = new List<ScreenShootItem>();        /// 贴纸排排拍道具

    /// <summary>
    /// 处理已拥有的贴纸
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(ProtobufPacket.GC_SYNC_SCREENSHOOT_PSITEM packet)
    {
        // A null packet or payload leaves the current list untouched.
        if(packet == null|| packet.screenShootData == null)
        {
            return;
        }

        //清理数据
        m_ScreenShootItemList.Clear();

        // Replaces the whole list with the ids in the packet, each marked owned.
        int nCount = packet.screenShootData.tabId.Count;
        for (int i = 0; i < nCount; i++)
        {
            ScreenShootItem pItem = new ScreenShootItem();
            pItem.ItemId = packet.screenShootData.tabId[i];
            pItem.IsHasItem = true;
            m_ScreenShootItemList.Add(pItem);
        }
    }

    /// <summary>
    /// 购买返回
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(ProtobufPacket.GC_BUY_SCREENSHOOT_PSITEM_RET packet)
    {
        if(packet == null)
        {
            return;
        }

        // Appends without checking for duplicates; a repeated id adds a second entry, and
        // GetPSItem returns the earlier one.
        ScreenShootItem pItem = new ScreenShootItem();
        pItem.ItemId = packet.tabId;
        pItem.IsHasItem = true;
        m_ScreenShootItemList.Add(pItem);
    }

    /// <summary>
    /// 过滤货获取所属分页的贴纸列表
    /// </summary>
    /// <param name="list"></param>
    /// <param name="nType"></param>
    public void PSItemListFilter(List<ScreenShootItem> list, int nType)
    {
        if (list == null)
        {
            list = new List<ScreenShootItem>();
        }
        else
        {
            // The list passed in is cleared and then refilled.
            list.Clear();
        }

        // Each table entry holds a list of rows, and only its first row is used.
        foreach (var pItem in Games.Table.TableManager.GetScreenShoot())
        {
            if (pItem.Value == null || pItem.Value.Count <= 0)
            {
                return;
            }

            Games.Table.Tab_ScreenShoot pTab = pItem.Value[0];
            if (pTab == null)
            {
                continue;
            }

            // Keeps only rows whose PSType matches the requested page.
            if (pTab.PSType != nType)
            {
                continue;
            }

            // Stickers held in the bag are reused as they are. For the others a new item is made:
            // Free 0 means owned; otherwise a level requirement means owned once the hero level
            // reaches it (level 30 with hero 25 gives not owned); otherwise not owned.
            ScreenShootItem pItem2 = GetPSItem(pTab.Id);
            if (pItem2 == null)
            {
                pItem2 = new ScreenShootItem();
                pItem2.ItemId = pTab.Id;
                if (pTab.Free == 0)                                 // 免费获得Free数值是0， 没有则为-1           
                {
                    pItem2.IsHasItem = true;
                }
                else if (pTab.Level != -1)                              // 没有解锁
                {
                    if (GameManager.PlayerDataPool.PlayerHeroData.Level >= pTab.Level)
                    {
                        pItem2.IsHasItem = true;
                    }
                    else
                    {
                        pItem2.IsHasItem = false;
                    }
                }
                else
                {
                    pItem2.IsHasItem = false;
                }
            }
            list.Add (pItem2);
        }
    }

    /// <summary>
    /// Negative ids return null; otherwise a linear scan returns the first entry whose id matches.
    /// </summary>
    public ScreenShootItem GetPSItem(int nPsItemId)
    {
        if (nPsItemId < 0)
        {
            return null;
        }

        for (int i = 0; i < m_ScreenShootItemList.Count; i++)
        {
            if (m_ScreenShootItemList[i] == null)
            {
                continue;
            }

            if (m_ScreenShootItemList[i].ItemId == nPsItemId)
            {
                return m_ScreenShootItemList[i];
            }
        }

        return null;
    }
}
