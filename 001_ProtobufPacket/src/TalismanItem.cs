/*
 * One entry in the talisman list. Init fills the icon, name and level from the table and the
 * player's data and stores the id. A click forwards the id to TalismanInfoWindow, which calls
 * UpdateChoose on every entry so only the clicked one shows the choose marker.
 */
using Games.Table;
using UnityEngine;

public class TalismanItem : MonoBehaviour
{
  /// <summary>
  /// Stays -1 until Init finds a table row, and an unknown id keeps the previous value.
  /// </summary>
  private int m_TalismanId = -1;
  public UISprite m_Icon_On;
  public UISprite m_Icon_Off;
  public UILabel m_NameLabel;
  public UILabel m_LevelLabel;
  public GameObject m_ChooseIcon;
  public GameObject m_EquipedIcon;

  public int TalismanId
  {
    get
    {
      return this.m_TalismanId;
    }
  }

  public void Init(int nTalismanId, bool bEquiped, bool bChoose)
  {
    Tab_Talisman talismanById = TableManager.GetTalismanByID(nTalismanId, 0);
    if (talismanById == null)
      return;
    this.m_Icon_On.spriteName = talismanById.Icon;
    this.m_Icon_Off.spriteName = talismanById.Icon;
    this.m_NameLabel.text = talismanById.Name;
    ProtobufPacket._TALISMAN talisman = GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(nTalismanId);
    // An owned talisman shows the lit icon and "+level". An unowned one shows the dark icon and an
    // empty level.
    if (talisman != null)
    {
      this.m_LevelLabel.text = string.Format("+{0}", (object) talisman.Level);
      this.m_Icon_On.gameObject.SetActive(true);
      this.m_Icon_Off.gameObject.SetActive(false);
    }
    else
    {
      this.m_LevelLabel.text = string.Empty;
      this.m_Icon_On.gameObject.SetActive(false);
      this.m_Icon_Off.gameObject.SetActive(true);
    }
    this.m_EquipedIcon.SetActive(bEquiped);
    this.m_ChooseIcon.SetActive(bChoose);
    this.m_TalismanId = nTalismanId;
  }

  private void OnClick()
  {
    if (!((Object) TalismanInfoWindow.Instance != (Object) null))
      return;
    TalismanInfoWindow.Instance.HandleTalismanItemClick(this.m_TalismanId);
  }

  public void UpdateChoose(bool bChoose)
  {
    this.m_ChooseIcon.SetActive(bChoose);
  }
}
