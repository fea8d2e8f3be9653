/*
 * Panel for one environment type of the current hero. It lists that type's talismans, shows the
 * type's skin picture, and shows either a general description or the selected talisman's details
 * with one attribute row per level. Show fetches the hero and runs the three Init methods. A list
 * click stores the selected id and rebuilds only the detail part. The unlock, equip and unequip
 * buttons only send packets, and the panel redraws when the matching Handle method is called.
 * OnDisable clears the hero, selection and environment type, so each Show starts with nothing
 * selected.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Utility;

public class TalismanInfoWindow : MonoBehaviour
{
  private static TalismanInfoWindow m_Instance = (TalismanInfoWindow) null;
  private int m_EnvType = -1;
  /// <summary>
  /// -1 means no talisman is selected, which makes InitTalismanInfo show the description view.
  /// </summary>
  private int m_TalismanId = -1;
  public TalismanItem[] m_TalismanItem;
  public UITexture m_EnvSkinPic;
  public GameObject m_DefaultDesc;
  public GameObject m_AttrWindow;
  public UILabel[] m_TalismanDescLabel;
  public UISprite m_SkillEnvIcon;
  public UISprite m_TalismanIcon;
  public UILabel m_NameLabel;
  public UILabel m_LevelLabel;
  public TalismanAttrItem[] m_AttrItem;
  public GameObject m_UnlockBtn;
  public GameObject m_EquipBtn;
  public GameObject m_UnEquipBtn;
  public GameObject m_LevelUpEffect;
  public GameObject m_EquipedIcon;
  private Hero m_Hero;
  /// <summary>
  /// Wait before offering to equip a freshly unlocked talisman.
  /// </summary>
  private const float ShowEquipMessageBoxDelay = 1f;
	/// <summary>
	/// 炼炉上升出列的显示
	/// </summary>
	public UIWidget _tutorialClose;

  public static TalismanInfoWindow Instance
  {
    get
    {
      return TalismanInfoWindow.m_Instance;
    }
  }

  public Hero CurHero
  {
    get
    {
      return this.m_Hero;
    }
  }

  public int TalismanId
  {
    get
    {
      return this.m_TalismanId;
    }
  }

  private void OnEnable()
  {
    // Instance is non-null only while this panel is enabled, and the item, attribute row and
    // new-skin windows all test it before calling in.
    TalismanInfoWindow.m_Instance = this;
  }

  private void OnDisable()
  {
    TalismanInfoWindow.m_Instance = (TalismanInfoWindow) null;
    this.m_Hero = (Hero) null;
    this.m_TalismanId = -1;
    this.m_EnvType = -1;
  }

  public void Show(int nEnvType)
  {
    // Without a current hero Show returns before activating, so the panel keeps its previous
    // state.
    this.m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
    if (this.m_Hero == null)
      return;
    this.gameObject.SetActive(true);
    this.m_LevelUpEffect.SetActive(false);
    this.m_EnvType = nEnvType;
    // m_EnvType must be set before these run, because all three filter by it.
    this.InitTalismanList();
    this.InitEnvSkinPic();
    this.InitTalismanInfo();
  }

  private void InitTalismanList()
  {
    if (this.m_Hero == null)
      return;
    // index counts only the slots that were filled. Slots past the last matching talisman are not
    // touched here.
    int index = 0;
    Dictionary<int, List<Tab_Talisman>>.Enumerator enumerator = TableManager.GetTalisman().GetEnumerator();
    while (enumerator.MoveNext())
    {
      if (index < this.m_TalismanItem.Length)
      {
        KeyValuePair<int, List<Tab_Talisman>> current = enumerator.Current;
        if (current.Value != null && current.Value.Count >= 1)
        {
          KeyValuePair<int, List<Tab_Talisman>> keyValuePair = enumerator.Current;
          // Only the first table row of each talisman id is read.
          Tab_Talisman tabTalisman = keyValuePair.Value[0];
          if (tabTalisman != null && tabTalisman.EnvType == this.m_EnvType)
          {
            // The second argument marks the hero's equipped talisman and the third marks the
            // selected one.
            this.m_TalismanItem[index].Init(tabTalisman.Id, tabTalisman.Id == this.m_Hero.CurTalismanId, tabTalisman.Id == this.m_TalismanId);
            ++index;
          }
        }
      }
      else
        break;
    }
  }

  private void InitEnvSkinPic()
  {
    if (this.m_Hero == null)
      return;
    // With no skin entry for this environment type, the picture is left as it was.
    if (!this.m_Hero.CurTalismanSkin.ContainsKey(this.m_EnvType))
      return;
    // A stored -1 falls back to the type's default skin, tinted cyan instead of white.
    if (this.m_Hero.CurTalismanSkin[this.m_EnvType] != -1)
    {
      Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(this.m_Hero.CurTalismanSkin[this.m_EnvType], 0);
      if (talismanSkinById == null)
        return;
      AssetManager.SetTexture(this.m_EnvSkinPic, talismanSkinById.Pic);
      this.m_EnvSkinPic.color = Color.white;
    }
    else
    {
      Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(TalismanTool.GetEnvDefaultSkin(this.m_EnvType), 0);
      if (talismanSkinById == null)
        return;
      AssetManager.SetTexture(this.m_EnvSkinPic, talismanSkinById.Pic);
      this.m_EnvSkinPic.color = Color.cyan;
    }
  }

  private void InitTalismanInfo()
  {
    if (this.m_TalismanId == -1)
    {
      this.m_DefaultDesc.SetActive(true);
      this.m_AttrWindow.SetActive(false);
      int index = 0;
      using (Dictionary<int, List<Tab_Talisman>>.Enumerator enumerator = TableManager.GetTalisman().GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          if (index < this.m_TalismanDescLabel.Length)
          {
            KeyValuePair<int, List<Tab_Talisman>> current = enumerator.Current;
            if (current.Value != null && current.Value.Count >= 1)
            {
              KeyValuePair<int, List<Tab_Talisman>> keyValuePair = enumerator.Current;
              Tab_Talisman tabTalisman = keyValuePair.Value[0];
              if (tabTalisman != null && tabTalisman.EnvType == this.m_EnvType)
              {
                this.m_TalismanDescLabel[index].text = tabTalisman.Desc;
                ++index;
              }
            }
          }
          else
            break;
        }
      }
      // The environment icon is shown only in the description view.
      this.m_SkillEnvIcon.spriteName = CardTool.GetCardEnvironmentIcon_Big(this.m_EnvType);
    }
    else
    {
      this.m_DefaultDesc.SetActive(false);
      this.m_AttrWindow.SetActive(true);
      Tab_Talisman talismanById = TableManager.GetTalismanByID(this.m_TalismanId, 0);
      // An unknown id leaves the attribute view open but without icon, name or level rows.
      if (talismanById == null)
        return;
      this.m_TalismanIcon.spriteName = talismanById.Icon;
      this.m_NameLabel.text = talismanById.Name;
      // lvl stays 0 for an unowned talisman, so no attribute row counts as unlocked.
      int lvl = 0;
      ProtobufPacket._TALISMAN talisman = GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(this.m_TalismanId);
      if (talisman != null)
      {
        this.m_TalismanIcon.color = Color.white;
        lvl = talisman.Level;
        this.m_LevelLabel.text = string.Format("+{0}", (object) talisman.Level);
        this.m_UnlockBtn.SetActive(false);
        this.m_EquipBtn.SetActive(this.m_Hero.CurTalismanId != this.m_TalismanId);
        this.m_UnEquipBtn.SetActive(this.m_Hero.CurTalismanId == this.m_TalismanId);
        this.m_EquipedIcon.SetActive(this.m_Hero.CurTalismanId == this.m_TalismanId);
      }
      else
      {
        this.m_TalismanIcon.color = Color.cyan;
        this.m_LevelLabel.text = string.Empty;
        this.m_UnlockBtn.SetActive(true);
        this.m_EquipBtn.SetActive(false);
        this.m_UnEquipBtn.SetActive(false);
        this.m_EquipedIcon.SetActive(false);
      }
      // All rows are hidden first, so rows beyond this talisman's level count stay hidden.
      for (int index = 0; index < this.m_AttrItem.Length; ++index)
        this.m_AttrItem[index].gameObject.SetActive(false);
      int index1 = 0;
      using (Dictionary<int, List<Tab_TalismanLevel>>.Enumerator enumerator = TableManager.GetTalismanLevel().GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          if (index1 >= 0 && index1 < this.m_AttrItem.Length)
          {
            KeyValuePair<int, List<Tab_TalismanLevel>> current = enumerator.Current;
            if (current.Value != null && current.Value.Count >= 1)
            {
              KeyValuePair<int, List<Tab_TalismanLevel>> keyValuePair = enumerator.Current;
              Tab_TalismanLevel tabTalismanLevel = keyValuePair.Value[0];
              // A level row is taken only when its level is the next slot number plus one, so slot
              // 0 gets level 1, slot 1 gets level 2, and so on. Rows met out of that order during
              // the table enumeration are skipped. Example: enumerated levels 1, 2, 4 fill two
              // slots, and level 4 is skipped while slot 2 waits for level 3.
              if (tabTalismanLevel != null && tabTalismanLevel.TalismanId == this.m_TalismanId && tabTalismanLevel.Level == index1 + 1)
              {
                this.m_AttrItem[index1].gameObject.SetActive(true);
                // A row counts as unlocked when the owned level reaches it, so lvl 2 unlocks rows
                // 1 and 2.
                this.m_AttrItem[index1].Init(tabTalismanLevel, lvl >= tabTalismanLevel.Level);
                ++index1;
              }
            }
          }
          else
            break;
        }
      }
    }
  }

  public void HandleTalismanItemClick(int nTalismanId)
  {
    for (int index = 0; index < this.m_TalismanItem.Length; ++index)
      this.m_TalismanItem[index].UpdateChoose(this.m_TalismanItem[index].TalismanId == nTalismanId);
    this.m_TalismanId = nTalismanId;
    this.InitTalismanInfo();
  }

	public void OnCloseClick()
	{
		gameObject.SetActive(false);
		UpdateTutorialClose();
	}

  public void OnUnlockClick()
  {
    // Unlocking always starts from level 0, so it reads cost row 1.
    Tab_TalismanLevelCost levelCostById = TableManager.GetTalismanLevelCostByID(1, 0);
    if (levelCostById == null)
      return;
    string dicByID = StrDictionary.GetDicByID(9519, (object) levelCostById.ItemCount, (object) levelCostById.Coin);
    MessageBoxController.OpenOKCancel(dicByID, string.Empty, new MessageBoxController.OnOKClick(this.UnlockOK), (MessageBoxController.OnCancelClick) null, string.Empty, string.Empty, -1, -1, true);
  }

  private void UnlockOK()
  {
    // Sends whatever talisman is selected when OK is pressed.
    new CG_TALISMAN_UNLOCK_PAK()
    {
      data = {
        TalismanId = this.m_TalismanId
      }
    }.SendPacket();
  }

  public void OnEquipClick()
  {
    if (this.m_Hero == null)
      return;
    new CG_TALISMAN_EQUIP_PAK()
    {
      data = {
        HeroId = this.m_Hero.HeroId,
        TalismanId = this.m_TalismanId
      }
    }.SendPacket();
  }

  public void OnUnEquipClick()
  {
    if (this.m_Hero == null)
      return;
    new CG_TALISMAN_UNEQUIP_PAK()
    {
      data = {
        HeroId = this.m_Hero.HeroId
      }
    }.SendPacket();
  }

  /// <summary>
  /// Runs after the server confirms an unlock. The effect object is turned off and then on so it
  /// replays even if it was still active. When the unlock granted a skin, the equip prompt is left
  /// to TalismanNewSkinWindow's close. Otherwise a delayed prompt starts here.
  /// </summary>
  public void HandleTalismanUnlock(bool bAddSkin)
  {
    this.InitTalismanList();
    this.InitTalismanInfo();
    this.m_LevelUpEffect.SetActive(false);
    this.m_LevelUpEffect.SetActive(true);
    GameManager.SoundManager.PlaySoundEffect(111, 1f, (SoundClipPools.SoundClipParam.OnSoundEffectPlay) null, false);
    if (bAddSkin)
      TalismanNewSkinWindow.m_WaitAutoEquip = true;
    else
      this.StartCoroutine(this.ShowEquipMessageBox());
  }

  private IEnumerator ShowEquipMessageBox()
  {
    // Deactivating the panel stops this coroutine, so closing within the delay cancels the prompt.
    yield return new WaitForSeconds(ShowEquipMessageBoxDelay);
    Tab_Talisman talismanById = TableManager.GetTalismanByID(this.m_TalismanId, 0);
    if (talismanById == null)
      yield break;
    // m_TalismanId is read after the wait, so the prompt names whatever is selected by then.
    MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(9727, talismanById.Name), string.Empty, new MessageBoxController.OnOKClick(this.EquipOK), (MessageBoxController.OnCancelClick) null, string.Empty, string.Empty, -1, -1, true);
  }

  private void EquipOK()
  {
    if (this.m_Hero == null)
      return;
    new CG_TALISMAN_EQUIP_PAK()
    {
      data = {
        HeroId = this.m_Hero.HeroId,
        TalismanId = this.m_TalismanId
      }
    }.SendPacket();
  }

  public void HandleTalismanLevelUp()
  {
    this.InitTalismanList();
    this.InitTalismanInfo();
    this.m_LevelUpEffect.SetActive(false);
    this.m_LevelUpEffect.SetActive(true);
    GameManager.SoundManager.PlaySoundEffect(111, 1f, (SoundClipPools.SoundClipParam.OnSoundEffectPlay) null, false);
  }

  public void HandleTalismanEquip()
  {
    this.InitTalismanList();
    this.InitTalismanInfo();
  }

  public void HandleTalismanUnEquip()
  {
    this.InitTalismanList();
    this.InitTalismanInfo();
  }

  public void HandleTalismanSkinChange()
  {
    // Only the environment picture depends on the skin, so the rest is not redrawn.
    this.InitEnvSkinPic();
  }

	/// <summary>
	/// 引导玩家炼炉上升-关闭玩法介绍显示
	/// </summary>
	public void UpdateTutorialOnTutorialBottomClick()
	{
		// Moves the tutorial group from step 4 to step 5, pointing at the close widget.
		if (TutorialRoot.IsGroupStep(TutorialGroup.WuHua, 4))
			TutorialRoot.ShowTutorial(TutorialGroup.WuHua, 5, _tutorialClose.gameObject, _tutorialClose.width, _tutorialClose.height); 
	}
	/// <summary>
	/// 引导玩家炼炉上升-玩法介绍关闭显示
	/// </summary>
  public void UpdateTutorialClose()
  {
    // Step 5 moves to step 6 with no target widget.
    if (TutorialRoot.IsGroupStep(TutorialGroup.WuHua, 5))
      TutorialRoot.ShowTutorial(TutorialGroup.WuHua, 6, (GameObject) null, 0, 0);
  }
}
