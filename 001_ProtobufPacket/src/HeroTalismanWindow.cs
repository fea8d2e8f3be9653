/*
 * Drives the talisman panel for the current hero. It fills the icon, name, level and per-level
 * attribute rows from the talisman tables, then lays out three environment items (Day, Night,
 * Balance) from the hero's skin map. InitTalisman is the shared refresh path: enabling the panel,
 * switching hero, equipping and unequipping rebuild the full layout, while level-up and skin
 * change refresh data without resetting which environment item is expanded. Clicks on the
 * environment items toggle between the three-item list and a single expanded item with the
 * attribute window, and record the expanded type for the equip button. Steps of the WuHua tutorial
 * group advance from the show and click hooks.
 */
using UnityEngine;
using System;
using Games.Table;
using Games;

public class HeroTalismanWindow : MonoBehaviour 
{
    public GameObject m_AttrWindow;
    public UISprite m_TalismanIcon;
    public UILabel m_NameLabel;
    public UILabel m_LevelLabel;
    public TalismanAttrItem[] m_AttrItem;
    public TalismanSkinWindow m_SkinWindow;
    public GameObject m_LevelUpEffect;
    public UILabel m_OwnLabel;
    public GameObject m_UnlockAttrWindow;
    public UIGrid m_EnvItemGrid;
    public TalismanEnvItem m_EnvItem_Ren;
    public TalismanEnvItem m_EnvItem_Yao;
    public TalismanEnvItem m_EnvItem_Heng;
    public TalismanInfoWindow m_TalismanInfoWindow;
    /// <summary>
    /// Static handle to the enabled panel; set in OnEnable and cleared in OnDisable, so it is null
    /// whenever the panel is hidden.
    /// </summary>
    private static HeroTalismanWindow m_Instance = null;

    private Hero m_Hero;

    public static HeroTalismanWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

	void OnEnable ()
	{
        m_Instance = this;
        // The hero is fetched on every enable; with no current hero nothing is built, and the
        // tutorial step is not shown either.
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
        {
            return;
        }       
        InitTalisman();
        InitOwnInfo();
        // The level-up effect starts hidden each time the panel opens; only HandleTalismanLevelUp
        // shows it.
        m_LevelUpEffect.SetActive(false);

        UpdateTutorial();
	}

    void OnDisable()
    {
        m_Instance = null;
        m_Hero = null;
        // Reset so a stale expanded environment type does not carry over to the next opening.
        m_EquipedEnvType = -1;
    }

    /// <summary>
    /// With bEnable true this also resets the layout to the three-item list and re-expands the
    /// equipped item; with false it only refreshes contents in place. If the talisman has a table
    /// row but no player data, the method returns before touching the environment items.
    /// </summary>
    private void InitTalisman(bool bEnable = true)
    {
        if (m_Hero == null)
        {
            return;
        }
        // Stays -1 when the talisman has no table row, so no environment item is marked as
        // equipped.
        int nEquipedEnvType = -1;
        Tab_Talisman tabTalisman = TableManager.GetTalismanByID(m_Hero.CurTalismanId, 0);
        if (tabTalisman != null)
        {
            ProtobufPacket._TALISMAN talisman = GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(m_Hero.CurTalismanId);
            if (talisman == null)
            {
                return;
            }
            nEquipedEnvType = tabTalisman.EnvType;
            m_TalismanIcon.spriteName = tabTalisman.Icon;
            m_NameLabel.text = tabTalisman.Name;
            m_LevelLabel.text = string.Format("+{0}", talisman.Level);

            // Every slot is hidden first so slots left over from a talisman with more levels do
            // not stay visible.
            for (int nIndex = 0; nIndex < m_AttrItem.Length; nIndex ++)
            {
                m_AttrItem[nIndex].gameObject.SetActive(false);
            }
            int nAttrCount = 0;
            // A row is taken only when its level equals the next free slot number (1, 2, 3...), so
            // slots fill in enumeration order and nothing matches after the first gap. Example: a
            // talisman at level 2 with rows for levels 1 to 3 fills three slots, and the first two
            // are marked as reached.
            var itor = TableManager.GetTalismanLevel().GetEnumerator();
            while (itor.MoveNext())
            {
                if (nAttrCount < 0 || nAttrCount >= m_AttrItem.Length)
                {
                    break;
                }
                if (itor.Current.Value == null || itor.Current.Value.Count < 1)
                {
                    continue;
                }
                // Only the first row of each table entry is inspected.
                Tab_TalismanLevel tabTalismanLevel = itor.Current.Value[0];
                if (tabTalismanLevel == null)
                {
                    continue;
                }
                if (tabTalismanLevel.TalismanId != m_Hero.CurTalismanId)
                {
                    continue;
                }
                if (tabTalismanLevel.Level != nAttrCount + 1)
                {
                    continue;
                }
                m_AttrItem[nAttrCount].gameObject.SetActive(true);
                m_AttrItem[nAttrCount].Init(tabTalismanLevel, talisman.Level >= tabTalismanLevel.Level);
                nAttrCount ++;
            }
        }

        // The two arrays are parallel: index 0 pairs the Ren item with Day, 1 pairs Yao with
        // Night, and 2 pairs Heng with Balance.
        TalismanEnvItem[] envItems = new TalismanEnvItem[] {m_EnvItem_Ren, m_EnvItem_Yao, m_EnvItem_Heng};
        GlobeDefine.TalismanEnvType[] envTypes = new GlobeDefine.TalismanEnvType[]{GlobeDefine.TalismanEnvType.Day, GlobeDefine.TalismanEnvType.Night, GlobeDefine.TalismanEnvType.Balance};

        TalismanEnvItem equipedEnvItem = null;
        for (int nIndex = 0; nIndex < envItems.Length && nIndex < envTypes.Length; nIndex ++)
        {
            // An environment type missing from the skin map leaves its item untouched.
            if (!m_Hero.CurTalismanSkin.ContainsKey((int)envTypes[nIndex]))
            {
                continue;
            }
            // A skin value of -1 takes the InitEnv path instead of Init, and such an item never
            // becomes the equipped item.
            if (m_Hero.CurTalismanSkin[(int)envTypes[nIndex]] == -1)
            {
                envItems[nIndex].InitEnv((int)envTypes[nIndex]);
                continue;
            }
            
            if (nEquipedEnvType != -1 && nEquipedEnvType == (int)envTypes[nIndex])
            {
                equipedEnvItem = envItems[nIndex];
            }
            // The attribute window's current visibility is passed in, so a call with bEnable false
            // keeps each item in the layout it was already showing.
            envItems[nIndex].Init(m_Hero.CurTalismanSkin[(int)envTypes[nIndex]], nEquipedEnvType == (int)envTypes[nIndex], m_AttrWindow.activeSelf);
        }

        if (bEnable)
        {
            m_AttrWindow.SetActive(false);
            for (int nIndex = 0; nIndex < envItems.Length; nIndex++)
            {
                envItems[nIndex].gameObject.SetActive(true);
            }
            m_EnvItemGrid.Reposition();
            if (equipedEnvItem != null)
            {
                // Acts as a detail click on the equipped item so the panel opens already expanded
                // on it.
                equipedEnvItem.OnInfoClick();
            }
        }
    }

    /// <summary>
    /// Expanded mode keeps visible only the item whose EnvType matches, and stores the type for
    /// OnEquipClick.
    /// </summary>
    public void HandleEnvItemDetailClick(int nEnvType)
    {
        m_AttrWindow.SetActive(true);
        TalismanEnvItem[] envItems = new TalismanEnvItem[] { m_EnvItem_Ren, m_EnvItem_Yao, m_EnvItem_Heng };
        for (int nIndex = 0; nIndex < envItems.Length; nIndex++)
        {
            envItems[nIndex].gameObject.SetActive(envItems[nIndex].EnvType == nEnvType);
        }
        m_EnvItemGrid.Reposition();
        m_EquipedEnvType = nEnvType;
    }
    
    public void HandleEnvItemEquipClick(int nEnvType)
    {
        m_TalismanInfoWindow.Show(nEnvType);
    }

    /// <summary>
    /// Undoes HandleEnvItemDetailClick, showing all three items again and hiding the level-up
    /// effect.
    /// </summary>
    public void HandleEnvItemBackClick()
    {
        m_AttrWindow.SetActive(false);
        m_LevelUpEffect.SetActive(false);
        TalismanEnvItem[] envItems = new TalismanEnvItem[] { m_EnvItem_Ren, m_EnvItem_Yao, m_EnvItem_Heng };
        for (int nIndex = 0; nIndex < envItems.Length; nIndex++)
        {
            envItems[nIndex].gameObject.SetActive(true);
        }
        m_EnvItemGrid.Reposition();
    }
    
    public void HandleEnvItemActiveClick(int nEnvType)
    {
        m_TalismanInfoWindow.Show(nEnvType);
    }

    public void HandleEnvItemChangeSkinClick(int nEnvType)
    {
        m_SkinWindow.Show(nEnvType);
    }

    public void HandleTalismanLevelUp()
    {
        InitTalisman(false);
        InitOwnInfo();
        m_LevelUpEffect.SetActive(false);
        // Turning the effect off before turning it on restarts it even when it is still active
        // from a previous level-up.
        m_LevelUpEffect.SetActive(true);
    }

    public void HandleHeroSwitch()
    {
        // The hero is fetched again because the cached one is the previous hero; the full rebuild
        // then resets the layout to the list.
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
        {
            return;
        }
        InitTalisman();
    }

    private void InitOwnInfo()
    {
        // The text comes from dictionary entry 9518, formatted with the count of fully unlocked
        // talismans.
        m_OwnLabel.text = StrDictionary.GetDicByID(9518, GameManager.PlayerDataPool.PlayerHeroData.GetFullUnlockTalismanCount());
    }

    public void OnUnlockAttrClick()
    {
        m_UnlockAttrWindow.SetActive(true);
    }

    public void HandleTalismanEquip()
    {
        InitTalisman();
    }

    public void HandleTalismanUnEquip()
    {
        InitTalisman();
    }

    public void OnEquipClick()
    {
        // Uses the type recorded by the last detail click; it is -1 after the panel reopens until
        // an item has been expanded.
        m_TalismanInfoWindow.Show(m_EquipedEnvType);
    }

    public void HandleTalismanSkinChange()
    {
        InitTalisman(false);
    }

    #region Tutorial
    /// <summary>
    /// Expanded environment type, written by HandleEnvItemDetailClick and reset in OnDisable.
    /// </summary>
    private int m_EquipedEnvType = -1;
    public UIWidget _tutorialTalismanChange;
    /// <summary>
    /// Moves the WuHua tutorial from step 1 to step 2 when the panel opens.
    /// </summary>
    public void UpdateTutorial()
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.WuHua, 1))
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.WuHua, 2, null);
        }
    }

    /// <summary>
    /// Step 2 advances to step 3 and highlights the change widget at its own size; reaching step 6
    /// ends the tutorial here.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.WuHua, 2))
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.WuHua, 3, this._tutorialTalismanChange.gameObject, this._tutorialTalismanChange.width, this._tutorialTalismanChange.height, null);
        }
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.WuHua, 6))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Step 3 advances to step 4 when the change button is used.
    /// </summary>
    public void UpdateTutorialOnClickChange(int eventType)
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.WuHua, 3))
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.WuHua, 4, null);
        }
    }
    #endregion
}
