/*
 * Drives the screenshot editing panel, whose tabs list filter, border, effect and sticker items.
 * Picking an item applies it to the shot. A tab change maps to a PSEffectType, and
 * UpdateEffectList rebuilds the grid from the screenshot bag with OnClickPSItem as each item's
 * callback. CallBackPacketOnClickItem then dispatches on the row's PSType to color correction, the
 * border texture, a single replaceable effect or a new sticker. The selected row, sticker count
 * and selection, playing effect ID and unlock bits are static, so they outlive the panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class ScreenShotPSEffectLogic : UIControllerBase<ScreenShotPSEffectLogic>
{
	 /// <summary>
	 /// Values are cast to int and passed to PSItemListFilter to choose which items the grid lists;
	 /// PS_Null is the starting type.
	 /// </summary>
	 public enum PSEffectType
	 {
		 PS_Null = 0,
		 PS_Filter = 1,
		 PS_Border = 2,
		 PS_Effect = 3,
		 PS_TieZhi=4,
	 }

	public enum PsItemSpecialType
	{
		None = -1,
		TiezhiOne = 0,
	}


	 /// <summary>
	 /// Read from a row's Adapt column: UpdateTexture stretches AdaptScreen borders to the screen
	 /// and sizes Orignal ones to the texture's pixels.
	 /// </summary>
	 public enum AdaptType
	 {
		 Orignal = 0,
		 AdaptScreen = 1,
	 }

	public ScreenShotPSItem m_EffectItem;

	public UIScrollView m_ItemGridsPanel;

    public UIGrid m_Grid;

	public GameObject m_CurEffect;

	public TabController m_PSTabController;

	 /// <summary>
	 /// Counts stickers placed since the panel was enabled or last cleared; InitTiezhiTexture
	 /// refuses new ones at TieZhiMaxCount.
	 /// </summary>
	 public static int m_PSTiezhiCount = 0;  
	 public static int m_CurSelectPSTabIndex = -1;

    public static ScreenShotPSTiezhiItem m_CurSelectPSTiezhiItem;

    public UILabel m_TiezhiGetDic;

	 const int TieZhiMaxCount = 8;
	 float m_TiezhiOffset;


	
	 private const int SCREENSHOTPSUNLOCK_MAX_COUNT = 100;
	 public static int m_nPlayEffectID = -1;
	 /// <summary>
	 /// One bit per effect ID from 0 to 99, set by OnPSEffectCollectSuccess and cleared by
	 /// ResetPsLockBitOnQuitGame; being static, it spans panel instances.
	 /// </summary>
	 private static BitArray m_ScreenShotPSUnlockBit = new BitArray(SCREENSHOTPSUNLOCK_MAX_COUNT, false);


     //边框
     public UITexture m_TexBorder;

     //边框比例适配
     public AutoScreenAdapter m_texAdapt;

     //贴纸
     public ScreenShotPSTiezhiItem m_TiezhiItem;
     public List<ScreenShotPSTiezhiItem> m_ListUsedTiezhi = new List<ScreenShotPSTiezhiItem>();
	public GameObject m_Parent;

     string m_TextureBorderPath = "Texture/T_Photo/";
     string m_TextureTiezhiPath = "Texture/T_Photo/";

	public GameObject[]  m_goPSItems;
	public PSEffectType m_CurPSEffectType = PSEffectType.PS_Null;


	void Start()
	{

		// The handler is attached before ChangeTab(0) so that selecting the first tab already
		// fills the grid.
		m_PSTabController.delTabChanged = OnClickPSTabController;
		m_PSTabController.ChangeTab(0);
        // Paired with the removal in OnDestroy so the static event does not keep calling a
        // destroyed panel.
        UIDelegate.OnUpdateLevel += RefreshEffectList;
	}
	
	void OnEnable()
	{
		SetInstance(this);
        m_PSTabController.ChangeTab(0);
		m_PSTiezhiCount = 0;
	}

	void OnDisable()
	{
		CloseAllTieZhi();
		CloseBorder();
		CloseEffect();
		Release();
	}

    void OnDestroy()
    {
        UIDelegate.OnUpdateLevel -= RefreshEffectList;
    }


    public void RefreshEffectList()
    {
        UpdateEffectList(m_CurPSEffectType, true);
    }

	public void OnClickPSTabController(TabButton tab)
	{
		if (tab == null)
			return;

		// Tabs are told apart by GameObject name; a tab with any other name changes nothing.
		if (tab.name == "Tab-filter")
		{
			OnFilterClick();
		}
		else if (tab.name == "Tab-border")
		{
			OnBorderClick();   
		}
		else if (tab.name == "Tab-effect")
		{
			OnEffectClick();		
		}
		else if (tab.name == "Tab-tiezhi")
		{
			OnTiezhiClick();
		}
	}

	//滤镜
	public void OnFilterClick()
	{
        UpdateEffectList(PSEffectType.PS_Filter);
	}

	//边框
	public void OnBorderClick()
	{
        UpdateEffectList(PSEffectType.PS_Border);
	}

	//特效
	public void OnEffectClick()
	{	
        UpdateEffectList(PSEffectType.PS_Effect);
	}

	public void OnTiezhiClick()
	{
        UpdateEffectList(PSEffectType.PS_TieZhi);
	}

    public List<ScreenShootItem> m_ScreenShotItemList = new List<ScreenShootItem>();

	public void UpdateEffectList( PSEffectType type = PSEffectType.PS_Null,bool bRefresh = false)
	{
        // Reselecting the shown type does nothing unless bRefresh is set, as RefreshEffectList
        // does to rebuild the same type.
        if (!bRefresh && type == m_CurPSEffectType)
            return;

		m_CurPSEffectType = type;

        Utils.CleanGrid(m_Grid.gameObject);

        // Fills the reused m_ScreenShotItemList with the bag's items for this type; each non-null
        // entry then gets one grid child named by its index, such as "0" or "1".
        GameManager.PlayerDataPool.ScreenShootBag.PSItemListFilter(m_ScreenShotItemList, (int)type);

        for (int i = 0; i < m_ScreenShotItemList.Count; i++)
        {
            if (m_ScreenShotItemList[i] == null)
                continue;

            GameObject item = AssetManager.InstantiateObjToParent(m_EffectItem.gameObject, m_Grid.gameObject.transform, i.ToString());
            if (item == null)
                continue;
            ScreenShotPSItem btnData = item.GetComponent<ScreenShotPSItem>();
            if (btnData == null)
                continue;

            btnData.InitItem(m_ScreenShotItemList[i], OnClickPSItem);
        }
		// Repositioning after all children exist lays the grid out once, and ResetPosition scrolls
		// the view back to its start.
		m_Grid.Reposition();
        m_ItemGridsPanel.ResetPosition();
	}

	public void OnClickPSItem(int tabIndex)
	{
		m_TiezhiGetDic.text  =string.Empty;
        Tab_ScreenShoot tabData = TableManager.GetScreenShootByID(tabIndex, 0);
        if (tabData == null)
            return;

		CallBackPacketOnClickItem(tabIndex);
	}

	
	public void CallBackPacketOnClickItem(int tabIndex)
	{
        Tab_ScreenShoot tabData = TableManager.GetScreenShootByID(tabIndex, 0);
        if (tabData == null)
            return;

        m_CurSelectPSTabIndex = tabIndex;

        // PSType is compared with ScreenShotType values, not PSEffectType; a row of any other type
        // only updates m_CurSelectPSTabIndex.
        if (tabData.PSType == (int)ScreenShotType.PS_Colorcorrection)
        {
            PlayerPreferenceData.GetColorCorrection = tabIndex;
            if(GameManager.CurScene != null)
                GameManager.CurScene.InitColorCorrection();
        }
        else if (tabData.PSType == (int)ScreenShotType.PS_Border)
        {
            OnInitBorderTab(tabIndex);
        }
        else if (tabData.PSType == (int)ScreenShotType.PS_Effect)
        {
            // Only one effect is kept: the previous one is stopped before the new one is added at
            // the local origin, and its ID is stored for PauseEffect.
            if (m_CurEffect != null)
                ScreenShoot.StopEffect(m_CurEffect);

            m_CurEffect = ScreenShoot.AddEffect(tabData.EffectID);
			if(m_CurEffect != null)
				m_CurEffect.transform.localPosition = Vector3.zero;

			m_nPlayEffectID = tabData.EffectID;
        }
        else if (tabData.PSType == (int)ScreenShotType.PS_TieZhi)
        {
            OnInitTiezhiTab(tabIndex,m_TiezhiOffset);
        }
	}

    public void OnInitBorderTab(int ntabIndex)
    {
        InitBorderTexture(ntabIndex);
    }

    public void OnInitTiezhiTab(int nTabIndex,float fTiezhiOffset)
    {
        InitTiezhiTexture(nTabIndex, fTiezhiOffset);
    }

	public void PauseEffect(bool bPause)
	{
		if(EffectCameraLogic.Instance() != null)
		{
			// Resuming replays the last effect ID; pausing stops only that effect, not all.
			if(!bPause)
				EffectCameraLogic.Instance().PlaySceneEffect(m_nPlayEffectID);
			else
				EffectCameraLogic.Instance().StopSceneEffect(m_nPlayEffectID,false);
		}
	}

	public static void  StopEffect()
	{
		if(EffectCameraLogic.Instance() != null)
		{
			// The ID resets to -1 only when the camera instance exists; otherwise it is left
			// unchanged.
			EffectCameraLogic.Instance().StopSceneEffect(m_nPlayEffectID,false);
			m_nPlayEffectID = -1;
		}
	}
	public static void OnPSEffectCollectSuccess(int effectId)
	{
		// IDs outside 0 to 99 are ignored, so 100 or -1 sets nothing.
		if (effectId < 0 || effectId >= m_ScreenShotPSUnlockBit.Length)
			return;
		
		m_ScreenShotPSUnlockBit.Set(effectId, true);
	}

    public static void ResetPsLockBitOnQuitGame()
    {
        for (int i = 0; i < m_ScreenShotPSUnlockBit.Count; i++)
		{
			m_ScreenShotPSUnlockBit.Set(i, false);
		}
    }

    #region 贴纸和贴图处理

    public void InitBorderTexture(int tabindex)
    {
        Tab_ScreenShoot tabData = TableManager.GetScreenShootByID(tabindex, 0);
        if (tabData != null && tabData.PSType == (int)ScreenShotType.PS_Border)
        {
            // A Texture of "0" or a Name of "Null" marks the no-border row, which closes the
            // border.
            if (tabData.Texture != "0" && tabData.Name != "Null")
            {
                AssetManager.SetTexture(m_TexBorder, m_TextureBorderPath + tabData.Texture);
                // If the texture did not load, the method returns without resizing or showing the
                // border.
                if (m_TexBorder.mainTexture == null)
                    return;

                AdaptType type = (AdaptType)tabData.Adapt;
                UpdateTexture(m_TexBorder, m_TexBorder.mainTexture, type);
                m_TexBorder.gameObject.SetActive(true);
            }
            else
            {
                CloseBorder();
            }
        }
        else
        {
           CloseBorder();
        }
    }

    public void InitTiezhiTexture(int tabindex, float offset)
    {
        Tab_ScreenShoot tabData = TableManager.GetScreenShootByID(tabindex, 0);
        if (tabData != null && tabData.PSType == (int)ScreenShotType.PS_TieZhi && tabData.Texture != "0" && tabData.Name != "Null")
        {
                // With 8 stickers placed, a ninth shows notice 8485 and nothing is created.
                if (m_PSTiezhiCount >= TieZhiMaxCount)
                {
                    Utils.CenterNotice(8485, false);
                    return;
                }

                GameObject AddObj = m_TiezhiItem.gameObject;

				// A Specail value other than -1 picks an alternative prefab from m_goPSItems when
				// it indexes into that array; otherwise the default sticker prefab is used.
				if(tabData.Specail != -1)
				{
					if(m_goPSItems !=null && tabData.Specail < m_goPSItems.Length)
						AddObj= m_goPSItems[tabData.Specail];
				}

                // Names run from 1000 upward: with m_nTiezhiIndex at 0, the sticker is named
                // "1000" and the index becomes 1.
                GameObject tiezhi = AssetManager.InstantiateObjToParent(AddObj, m_Parent.transform, (ScreenShoot.m_nTiezhiIndex++ + 1000).ToString());
                if (null != tiezhi)
                {
                    tiezhi.SetActive(true);

                    ScreenShotPSTiezhiItem control = tiezhi.GetComponent<ScreenShotPSTiezhiItem>();
                    if (control != null)
                    {
                        // A failed init returns before the sticker is selected, listed or counted.
                        if (!control.InitItem(m_TextureTiezhiPath + tabData.Texture, offset, OnPressPSTiezhiItem))
                            return;
                        // 设置当前选择
                        // 先取消旧的，设置新的
                        if (m_CurSelectPSTiezhiItem != null)
                        {
                            m_CurSelectPSTiezhiItem.SetChoice(false);
                        }
                        m_CurSelectPSTiezhiItem = control;
                        m_ListUsedTiezhi.Add(control);
                        m_PSTiezhiCount++;

                        //show close
                        if (UIControllerBase<ScreenShootController>.Instance() != null)
                        {
                            UIControllerBase<ScreenShootController>.Instance().ShowTieZhiHeightClose(true);
                        }
                    }
                }
        }
        else
        {
            // Any row that is not a usable sticker, such as the no-sticker row, removes every
            // placed sticker and restarts the count and the name index at 0.
            CloseAllTieZhi();

            for (int i = 0; i < m_ListUsedTiezhi.Count; i++)
            {
                if (m_ListUsedTiezhi[i] == null)
                    continue;

                m_ListUsedTiezhi[i].gameObject.SetActive(false);
            }
            m_ListUsedTiezhi.Clear();
            m_PSTiezhiCount = 0;
            ScreenShoot.m_nTiezhiIndex = 0;
        }
    }

    /// <summary>
    /// Keeps one sticker selected at a time: the previous one is deselected before the pressed one
    /// is marked.
    /// </summary>
    public void OnPressPSTiezhiItem(ScreenShotPSTiezhiItem newItem)
    {
        if (newItem == null)
        {
            return;
        }
        if (m_CurSelectPSTiezhiItem != null)
        {
            m_CurSelectPSTiezhiItem.SetChoice(false);
        }
        m_CurSelectPSTiezhiItem = newItem;
        m_CurSelectPSTiezhiItem.SetChoice(true);

        if (UIControllerBase<ScreenShootController>.Instance() != null)
        {
            UIControllerBase<ScreenShootController>.Instance().ShowTieZhiHeightClose(true);
        }
    }
    public void OnClickBlankSpace()
    {
        if (m_CurSelectPSTiezhiItem != null)
        {
            m_CurSelectPSTiezhiItem.SetChoice(false);
        }
    }

    private void CloseAllTieZhi()
    {
        for (int i = m_ListUsedTiezhi.Count - 1; i >= 0; --i)
        {
            if (m_ListUsedTiezhi[i] != null)
                m_ListUsedTiezhi[i].OnCloseButClick();
        }
        m_ListUsedTiezhi.Clear();
    }

    private void CloseBorder()
    {
        if (m_TexBorder != null)
        {
			AssetManager.SetTexture(m_TexBorder, null);
            m_TexBorder.gameObject.SetActive(false);
        }
    }

    private void CloseEffect()
    {
        if (m_CurEffect != null)
            ScreenShoot.StopEffect(m_CurEffect);
    }

    /// <summary>
    /// AdaptScreen turns on both width and height adaptation of m_texAdapt. Orignal turns them off
    /// and gives the widget the texture's own pixel size, so a 1024x512 texture makes a 1024x512
    /// widget.
    /// </summary>
    void UpdateTexture(UITexture uiTex, Texture tex, AdaptType adaptType)
    {
        if (uiTex == null || tex == null)
            return;
        if (adaptType == AdaptType.AdaptScreen)
        {

            m_texAdapt.m_AdaptWidth = true;
            m_texAdapt.m_AdaptHeight = true;
            m_texAdapt.Adapt();

        }
        else
        {
            m_texAdapt.m_AdaptWidth = false;
            m_texAdapt.m_AdaptHeight = false;
            m_texAdapt.Adapt();
			uiTex.width = tex.width;
            uiTex.height = tex.height;

        }
    }

    #endregion
}
