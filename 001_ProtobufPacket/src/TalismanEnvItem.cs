/*
 * Fills a card for one talisman environment type in one of two setups. Init shows a skin's
 * environment picture in white, with buttons chosen by whether it is the current skin and whether
 * the attribute window is open. InitEnv shows the type's default skin tinted cyan, with only the
 * activate button. Both setups store the environment type, and each click handler forwards it to
 * HeroTalismanWindow when that window exists. The info and back buttons swap visibility locally
 * before forwarding.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class TalismanEnvItem : MonoBehaviour
{
  /// <summary>
  /// Stays -1 until Init or InitEnv finds a skin row, and a failed lookup leaves the previous
  /// value.
  /// </summary>
  private int m_EnvType = -1;
  public UITexture m_ItemPic;
  public GameObject m_InfoBtn;
  public GameObject m_EquipBtn;
  public GameObject m_BackBtn;
  public GameObject m_ActiveBtn;
  public GameObject m_ChangeSkinBtn;

  public int EnvType
  {
    get
    {
      return this.m_EnvType;
    }
  }

  public void Init(int nSkinId, bool bCurTalismanSkin, bool bAttrWindowShow)
  {
    Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(nSkinId, 0);
    if (talismanSkinById == null)
      return;
    AssetManager.SetTexture(this.m_ItemPic, talismanSkinById.EnvPic);
    this.m_ItemPic.color = Color.white;
    // Current skin with the attribute window closed shows info and change-skin. Current skin with
    // it open shows back and change-skin. A skin that isn't current shows only equip.
    this.m_InfoBtn.SetActive(bCurTalismanSkin && !bAttrWindowShow);
    this.m_EquipBtn.SetActive(!bCurTalismanSkin);
    this.m_BackBtn.SetActive(bCurTalismanSkin && bAttrWindowShow);
    this.m_ActiveBtn.SetActive(false);
    this.m_ChangeSkinBtn.SetActive(bCurTalismanSkin);
    this.m_EnvType = talismanSkinById.EnvType;
  }

  public void InitEnv(int nEnvType)
  {
    Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(TalismanTool.GetEnvDefaultSkin(nEnvType), 0);
    if (talismanSkinById == null)
      return;
    // An empty picture name leaves the card's previous look and EnvType untouched.
    if (string.IsNullOrEmpty(talismanSkinById.EnvPic))
      return;
    AssetManager.SetTexture(this.m_ItemPic, talismanSkinById.EnvPic);
    // The cyan tint, against white in Init, sets this activate-only view apart.
    this.m_ItemPic.color = Color.cyan;
    this.m_InfoBtn.SetActive(false);
    this.m_EquipBtn.SetActive(false);
    this.m_BackBtn.SetActive(false);
    this.m_ActiveBtn.SetActive(true);
    this.m_ChangeSkinBtn.SetActive(false);
    this.m_EnvType = nEnvType;
  }

  public void OnInfoClick()
  {
    // The buttons flip before the window check, so they toggle even with no HeroTalismanWindow
    // open.
    this.m_InfoBtn.SetActive(false);
    this.m_BackBtn.SetActive(true);
    if (!((Object) HeroTalismanWindow.Instance != (Object) null))
      return;
    HeroTalismanWindow.Instance.HandleEnvItemDetailClick(this.m_EnvType);
  }

  public void OnEquipClick()
  {
    if (!((Object) HeroTalismanWindow.Instance != (Object) null))
      return;
    HeroTalismanWindow.Instance.HandleEnvItemEquipClick(this.m_EnvType);
  }

  public void OnBackClick()
  {
    this.m_InfoBtn.SetActive(true);
    this.m_BackBtn.SetActive(false);
    if (!((Object) HeroTalismanWindow.Instance != (Object) null))
      return;
    HeroTalismanWindow.Instance.HandleEnvItemBackClick();
  }

  public void OnActiveClick()
  {
    if ((Object) HeroTalismanWindow.Instance != (Object) null)
      HeroTalismanWindow.Instance.HandleEnvItemActiveClick(this.m_EnvType);
    if (!((Object) HeroTalismanWindow.Instance != (Object) null))
      return;
    HeroTalismanWindow.Instance.UpdateTutorialOnClickChange(this.m_EnvType);
  }

  public void OnChangeSkinClick()
  {
    if (!((Object) HeroTalismanWindow.Instance != (Object) null))
      return;
    HeroTalismanWindow.Instance.HandleEnvItemChangeSkinClick(this.m_EnvType);
  }
}
