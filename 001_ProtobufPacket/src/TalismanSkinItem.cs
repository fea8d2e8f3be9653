/*
 * One card in a skin list. Init shows an owned skin with a change button or an in-use marker. An
 * unowned skin gets a price button only for GainType 2 or 3. For GainType 2, buying goes through
 * RechargeTipContorller with BuyOK as callback. For GainType 3, buying compares the count of item
 * 139 with the price and either opens a shop prompt or asks for confirmation. Both buy paths end
 * in BuyOK's packet, the change button sends its packet at once, and preview forwards to
 * TalismanSkinWindow.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class TalismanSkinItem : MonoBehaviour
{
  private int m_SkinId = -1;
  public UILabel m_NameLabel;
  public UITexture m_SkinPic_On;
  public UITexture m_SkinPic_Off;
  public GameObject m_OnObject;
  public GameObject m_OffObject;
  public GameObject m_ChangeBtn;
  public GameObject m_BuyBtn;
  public UISprite m_BuyBtnIcon;
  public UILabel m_BuyBtnLabel;
  public GameObject m_UsingObject;

  public int SkinId
  {
    get
    {
      return this.m_SkinId;
    }
  }

  public void Init(int nSkinId)
  {
    Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(nSkinId, 0);
    if (talismanSkinById == null)
      return;
    this.m_NameLabel.text = talismanSkinById.Name;
    // Ownership comes from the player's TalismanSkinList, not from the hero.
    if (GameManager.PlayerDataPool.PlayerHeroData.TalismanSkinList.Contains(nSkinId))
    {
      this.m_OnObject.SetActive(true);
      this.m_OffObject.SetActive(false);
      AssetManager.SetTexture(this.m_SkinPic_On, talismanSkinById.Pic);
      Hero curHero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
      // With no current hero or no skin entry for this environment type, the change button and
      // in-use marker keep their previous state.
      if (curHero != null && curHero.CurTalismanSkin.ContainsKey(talismanSkinById.EnvType))
      {
        bool flag = curHero.CurTalismanSkin[talismanSkinById.EnvType] == nSkinId;
        this.m_ChangeBtn.SetActive(!flag);
        this.m_UsingObject.SetActive(flag);
      }
      this.m_BuyBtn.SetActive(false);
    }
    else
    {
      this.m_OnObject.SetActive(false);
      this.m_OffObject.SetActive(true);
      AssetManager.SetTexture(this.m_SkinPic_Off, talismanSkinById.Pic);
      this.m_ChangeBtn.SetActive(false);
      this.m_UsingObject.SetActive(false);
      if (talismanSkinById.GainType == 2 || talismanSkinById.GainType == 3)
      {
        this.m_BuyBtn.SetActive(true);
        // GainParam is the price, both shown here and compared against the item count when buying.
        this.m_BuyBtnLabel.text = talismanSkinById.GainParam.ToString();
        if (talismanSkinById.GainType == 2)
          this.m_BuyBtnIcon.spriteName = "Icon_yuanbao";
        else if (talismanSkinById.GainType == 3)
          this.m_BuyBtnIcon.spriteName = "Icon_pifuquan";
      }
      else
        this.m_BuyBtn.SetActive(false);
    }
    this.m_SkinId = nSkinId;
  }

  public void OnBuyClick()
  {
    Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(this.m_SkinId, 0);
    if (talismanSkinById == null)
      return;
    if (talismanSkinById.GainType == 2)
      RechargeTipContorller.ShowTips(RechargeTipType.TalismanBuySkin, talismanSkinById.Id, talismanSkinById.GainParam, false, new System.Action(this.BuyOK), true, true);
    else if (talismanSkinById.GainType == 3)
    {
      // Too few items opens the shop prompt. Example: price 5 with 3 items held goes to the shop,
      // while 5 or more goes to the confirm box.
      if (GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(139) < talismanSkinById.GainParam)
      {
        MessageBoxController.OpenOKCancel(9384, -1, new MessageBoxController.OnOKClick(ShopController.OpenPandora), (MessageBoxController.OnCancelClick) null, -1, -1, -1, -1);
      }
      else
      {
        string dicByID = StrDictionary.GetDicByID(11116, talismanSkinById.GainParam, (object) talismanSkinById.Name);
        MessageBoxController.OpenOKCancel(dicByID, string.Empty, new MessageBoxController.OnOKClick(this.BuyOK), (MessageBoxController.OnCancelClick) null, string.Empty, string.Empty, -1, -1, true);
      }
    }
  }

  private void BuyOK()
  {
    new CG_TALISMAN_SKIN_BUY_PAK()
    {
      data = {
        SkinId = this.m_SkinId
      }
    }.SendPacket();
  }

  public void OnChangeClick()
  {
    // Switching skins sends its packet without asking for confirmation.
    new CG_TALISMAN_SKIN_CHANGE_PAK()
    {
      data = {
        SkinId = this.m_SkinId
      }
    }.SendPacket();
  }

  public void OnPreviewClick()
  {
    if (!((Object) TalismanSkinWindow.Instance != (Object) null))
      return;
    TalismanSkinWindow.Instance.HandleSkinPreviewClick(this.m_SkinId);
  }
}
