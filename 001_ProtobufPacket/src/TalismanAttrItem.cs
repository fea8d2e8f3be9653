/*
 * Shows one level row of a talisman's attribute list. It switches the row between an unlocked and
 * a locked look and picks the unlock button or the lock icon by comparing the row's level with the
 * player's owned level. Clicking the button reads the cost of the next level and asks for
 * confirmation. On OK it sends an unlock packet if the talisman isn't owned yet, or a level-up
 * packet if it is. Init must run first, because both click paths return early while the stored
 * level row is null.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class TalismanAttrItem : MonoBehaviour
{
  public GameObject m_OnObject;
  public GameObject m_OffObject;
  public UILabel m_AttrLabel_On;
  public UILabel m_AttrLabel_Off;
  public GameObject m_UnlockBtn;
  public GameObject m_LockIcon;
  private Tab_TalismanLevel m_TalismanLevel;

  public void Init(Tab_TalismanLevel tTalismanLevel, bool bUnlock)
  {
    if (tTalismanLevel == null)
      return;
    this.m_OnObject.SetActive(bUnlock);
    this.m_OffObject.SetActive(!bUnlock);
    this.m_AttrLabel_On.text = tTalismanLevel.AddDesc;
    this.m_AttrLabel_Off.text = tTalismanLevel.AddDesc;
    // Level 0 means the player doesn't own this talisman, since GetTalisman gave null.
    int num = 0;
    ProtobufPacket._TALISMAN talisman = GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(tTalismanLevel.TalismanId);
    if (talisman != null)
      num = talisman.Level;
    if (bUnlock)
    {
      this.m_UnlockBtn.SetActive(false);
      this.m_LockIcon.SetActive(false);
    }
    else if ((Object) TalismanInfoWindow.Instance != (Object) null && num == 0 && tTalismanLevel.Level == 1)
    {
      // Inside the info window, the level-1 row of an unowned talisman gets only a lock icon, so
      // that window's own unlock button is the way in.
      this.m_UnlockBtn.SetActive(false);
      this.m_LockIcon.SetActive(true);
    }
    else
    {
      // Only the row right after the owned level gets the button, and rows further out get the
      // lock. Example: owned level 2 gives row 3 the button and rows 4 and up the lock, while rows
      // 1–2 took the unlocked branch.
      this.m_UnlockBtn.SetActive(tTalismanLevel.Level == num + 1);
      this.m_LockIcon.SetActive(tTalismanLevel.Level > num + 1);
    }
    this.m_TalismanLevel = tTalismanLevel;
  }

  public void OnUnlockClick()
  {
    if (this.m_TalismanLevel == null)
      return;
    int num = 0;
    ProtobufPacket._TALISMAN talisman = GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(this.m_TalismanLevel.TalismanId);
    if (talisman != null)
      num = talisman.Level;
    // The cost table is keyed by the target level, not by talisman id, so owned level 2 reads cost
    // row 3.
    Tab_TalismanLevelCost levelCostById = TableManager.GetTalismanLevelCostByID(num + 1, 0);
    if (levelCostById == null)
      return;
    string dicByID = StrDictionary.GetDicByID(9517, (object) levelCostById.ItemCount, (object) levelCostById.Coin);
    MessageBoxController.OpenOKCancel(dicByID, string.Empty, new MessageBoxController.OnOKClick(this.UnlockOK), (MessageBoxController.OnCancelClick) null, string.Empty, string.Empty, -1, -1, true);
  }

  private void UnlockOK()
  {
    if (this.m_TalismanLevel == null)
      return;
    // Ownership is checked again at confirm time to choose between the unlock and the level-up
    // packet.
    if (GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(this.m_TalismanLevel.TalismanId) == null)
    {
      new CG_TALISMAN_UNLOCK_PAK()
      {
        data = {
          TalismanId = this.m_TalismanLevel.TalismanId
        }
      }.SendPacket();
    }
    else
    {
      new CG_TALISMAN_LEVELUP_PAK()
      {
        data = {
          TalismanId = this.m_TalismanLevel.TalismanId
        }
      }.SendPacket();
    }
  }
}
