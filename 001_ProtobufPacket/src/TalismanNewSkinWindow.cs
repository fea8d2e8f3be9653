/*
 * Popup shown when a talisman skin is obtained. Static Show opens the UI with the skin id, and the
 * OnShow callback calls Init on the instance that Awake registered. Init sets the name, loads the
 * 3D preview after a short delay and blocks closing for one second. SetCanClick then re-enables
 * closing and offers to switch to the new skin. When the static flag is set, closing also offers
 * to equip the talisman selected in TalismanInfoWindow.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System.Collections;
using UnityEngine;

public class TalismanNewSkinWindow : MonoBehaviour
{
  /// <summary>
  /// Set by TalismanInfoWindow.HandleTalismanUnlock when an unlock grants a skin, and read in
  /// OnCloseClick.
  /// </summary>
  public static bool m_WaitAutoEquip = false;
  private static TalismanNewSkinWindow m_Instance = (TalismanNewSkinWindow) null;
  private bool m_CanClick = true;
  private int m_SkinId = -1;
  private Obj_Fake m_SkinFake;
  public FakeObjRt m_FakeRt;
  public UILabel m_SkinNameLabel;
  public SpinWithMouse m_SpinWithMouse;
  private const float FakeDelay = 0.3f;
  private const float CanClickDelay = 1f;

  public static TalismanNewSkinWindow Instance
  {
    get
    {
      return TalismanNewSkinWindow.m_Instance;
    }
  }

  private void Awake()
  {
    TalismanNewSkinWindow.m_Instance = this;
  }

  private void OnDestroy()
  {
    TalismanNewSkinWindow.m_Instance = (TalismanNewSkinWindow) null;
    if ((Object) this.m_SkinFake != (Object) null)
    {
      // The preview model is created through ObjManager, so it is destroyed with the window.
      ObjManager.DestroyFakeObj(this.m_SkinFake);
      this.m_SkinFake = (Obj_Fake) null;
    }
    this.m_CanClick = true;
    this.m_SkinId = -1;
  }

  public static void Show(int nSkinId)
  {
    UIManager.ShowUI(UIInfo.TalismanNewSkin, new UIManager.OnOpenUIDelegate(TalismanNewSkinWindow.OnShow), (object) nSkinId, UIStack.StackType.None);
  }

  private static void OnShow(bool bSuccess, object param)
  {
    // param is the boxed skin id passed from Show, and a failed open or missing instance skips
    // Init.
    if (!bSuccess || (Object) TalismanNewSkinWindow.m_Instance == (Object) null)
      return;
    TalismanNewSkinWindow.m_Instance.Init((int) param);
    GameManager.SoundManager.PlaySoundEffect(110, 1f, (SoundClipPools.SoundClipParam.OnSoundEffectPlay) null, false);
  }

  private void Init(int nSkinId)
  {
    Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(nSkinId, 0);
    if (talismanSkinById == null)
      return;
    this.m_SkinId = nSkinId;
    this.m_SkinNameLabel.text = talismanSkinById.Name;
    this.StartCoroutine(this.RefreshFake(nSkinId));
    // Close clicks are ignored until SetCanClick runs one second later.
    this.m_CanClick = false;
    this.Invoke("SetCanClick", 1f);
  }

  private void SetCanClick()
  {
    this.m_CanClick = true;
    Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(this.m_SkinId, 0);
    // A skin whose GainType and GainParam are both 1 gets no switch prompt, and neither does one
    // missing from the table.
    if (talismanSkinById == null || talismanSkinById.GainType == 1 && talismanSkinById.GainParam == 1)
      return;
    string dicByID = StrDictionary.GetDicByID(9728, talismanSkinById.Name);
    MessageBoxController.OpenOKCancel(dicByID, string.Empty, new MessageBoxController.OnOKClick(this.ChangeSkinOK), (MessageBoxController.OnCancelClick) null, string.Empty, string.Empty, -1, -1, true);
  }

  private void ChangeSkinOK()
  {
    new CG_TALISMAN_SKIN_CHANGE_PAK()
    {
      data = {
        SkinId = this.m_SkinId
      }
    }.SendPacket();
  }

  private IEnumerator RefreshFake(int nSkinId)
  {
    // The preview loads after FakeDelay seconds, and the skin row is looked up again after the
    // wait.
    yield return new WaitForSeconds(FakeDelay);
    Tab_TalismanSkin talismanSkinById = TableManager.GetTalismanSkinByID(nSkinId, 0);
    if (talismanSkinById == null)
      yield break;
    this.m_SkinFake = this.m_FakeRt.Refresh(talismanSkinById.FakeObjId, (Obj_Fake.OnLoadFakeObjModelOver) null);
    // Dragging rotates the preview only once a model was created.
    if ((Object) this.m_SkinFake != (Object) null)
      this.m_SpinWithMouse.target = this.m_SkinFake.FakeAvatar.AvatarTrans;
  }

  public void OnCloseClick()
  {
    // Clicks during the first second after Init are ignored.
    if (!this.m_CanClick)
      return;
    UIManager.CloseUI(UIInfo.TalismanNewSkin, false);
    // The equip prompt appears only when the flag is set and the info panel is still enabled to
    // supply the hero and talisman.
    if (!TalismanNewSkinWindow.m_WaitAutoEquip || (Object) TalismanInfoWindow.Instance == (Object) null)
      return;
    Tab_Talisman talismanById = TableManager.GetTalismanByID(TalismanInfoWindow.Instance.TalismanId, 0);
    if (talismanById == null)
      return;
    MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(9727, talismanById.Name), string.Empty, new MessageBoxController.OnOKClick(this.EquipOK), (MessageBoxController.OnCancelClick) null, string.Empty, string.Empty, -1, -1, true);
  }

  private void EquipOK()
  {
    // The info panel is checked again at confirm time, because it may have closed while the prompt
    // was open.
    if ((Object) TalismanInfoWindow.Instance == (Object) null || TalismanInfoWindow.Instance.CurHero == null)
      return;
    new CG_TALISMAN_EQUIP_PAK()
    {
      data = {
        HeroId = TalismanInfoWindow.Instance.CurHero.HeroId,
        TalismanId = TalismanInfoWindow.Instance.TalismanId
      }
    }.SendPacket();
  }
}
