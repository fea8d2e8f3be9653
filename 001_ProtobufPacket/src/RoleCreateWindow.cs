/*
 * Drives the character-creation panel of the login scene. It shows the chosen hero's lock state,
 * name entry, skins, dye colors and description, and steers that hero's 3D preview model from
 * LoginSceneLogic.loginScene.objFakes. InitPlayerCreateInfo is the entry point: it hides the other
 * previews, rebuilds the skin list through InitOperationPanel and switches lighting through
 * UpdateEnv. Picking a skin runs OnSetSkin, which reloads the model and then plays a clip and
 * voice through ShowSkin and ShowAnimation; the clip's end callback adds touch colliders so that
 * tapping a body part replays a clip. OnClose restores the first skin, the default environment and
 * every preview, then clears the selection fields.
 */
using Games.Animation_Modle;
using Games.Net;
using Games.Table;
using Games.LogicObj;
using Games.Network;
using Games.RegionEvent;
using Games.Reporter;
using Games.TableData;
using Games.Task;
using Games.UiBlit;
using Games;
using GCGame.Table;
using Msg.ClientMessage;
using Msg.LoginMessage;
using System.Collections.Generic;
using Tables;
using UnityEngine;
using Warcard;
using UnityEngine.SceneManagement;
using Games.Res;
using GCGame;
using Games.GlobeDefine;
using Games.Models;
using DorlaTec;
using ScrollView;
using Games.EnvDefine;
using UnityEngine.Assertions;
using Games.TowerTreasure;
using GUIDefine;
using UI.Window;
using PtcG2C;
using System;

public class RoleCreateWindow : MonoBehaviour
{
    public GameObject nameRootGo;
    public UIInput inputName;
    public UILabel m_nameUiLabel;
    public UISprite m_enterGameSprite;
    public UILabel m_lbEnterGame;
    public UILabel m_nameLimitTip;
    /// <summary>
    /// Static, so it is shared by every instance. It is read when drawing a server random name and
    /// when sending the create request, but this class never assigns it.
    /// </summary>
    public static int m_sexType;
    public GameObject m_unLockCreate;
    public UISprite Name;
    public UILabel[] HeroDes;
    public UIGrid skinGrid;
    public CreateRoleSkinItem[] skins;
    public GameObject m_EnterBtnEffect;
    /// <summary>
    /// The skin slot that is currently highlighted. InitOperationPanel sets it to the first valid
    /// slot, and OnSetSkin replaces it.
    /// </summary>
    CreateRoleSkinItem curHeroSkinItem;
    /// <summary>
    /// The skin that was current before the last OnSetSkin. UpdateEnv restores that skin's
    /// environment first, so the day/night comparison starts from a known state.
    /// </summary>
    CreateRoleSkinItem preHeroSkinItem;

    public GameObject descRoot;
    public UIPlayTween windowTween;
    public CreateRoleNameItem[] nameItems;
    public GameObject closeBtn;
    public CreateRoleColorItem[] DyeColorItemAry;
    /// <summary>
    /// Last item handed to OnSetColor, including null. A table id of -1 on it means no dye, and
    /// then the create request carries an empty color list.
    /// </summary>
    CreateRoleColorItem SelectDyeColorItem;

    //////////////////////////////////////////
    //for resource share
    public const int Animation2 = 1;
    /// <summary>
    /// Index into the profession row's sound list, used by PlayToCreateAnimation; SkinSoundIndex
    /// below is used by ShowSkin.
    /// </summary>
    public const int ToCreateSoundIndex = 0;
    public const int SkinSoundIndex = 1;
    /// <summary>
    /// Sound effect replayed on every day/night switch. It is stopped first so that each switch
    /// restarts it from the beginning.
    /// </summary>
    public const int envSwitchSoundId = 86;
    Dictionary<int, int> heroColorDic = new Dictionary<int, int>();
    //////////////////////////////////////////
    public static int strID = 37;

    public Tab_ProfessionConfig CurTab;

    /// <summary>
    /// Static mirror of the selected role's Index, -1 until InitPlayerCreateInfo runs. OnClose does
    /// not reset it.
    /// </summary>
    static public int CurIndex = -1;

    SelectRoleItemUIData curSelectRole;
    public SelectRoleItemUIData CurSelectRole { get { return curSelectRole; } }

    /// <summary>
    /// Preview model of the current hero. It is taken from objFakes by index, or replaced by the
    /// rebuilt model from UpdateFakeObj.
    /// </summary>
    Obj_Fake m_CardFake;
    const string FakeName = "CreateFake";
    public SpinWithMouse m_SpinWithMouse;

    /// <summary>
    /// Every UITweener under this object, collected once in Awake for ResetTween.
    /// </summary>
    UITweener[] m_Tweens;

    /// <summary>
    /// Id of the voice line started by ShowAnimation. A value of -1 means none, and any other value
    /// makes the next ShowAnimation or InitOperationPanel call StopRealSound first.
    /// </summary>
    int m_currSoundID;

    void Awake()
    {
        // The validator filters characters as they are typed. The select handler added here is
        // later replaced by plain assignment in InitPlayerCreateInfo.
        inputName.onValidate = GameInputFilter.OnNameValidator;
        inputName.delOnSelect += OnLockNotice;
        m_Tweens = gameObject.GetComponentsInChildren<UITweener>();

        //用闪退前保存的用户名
        InitPreRoleName();
    }

    //用闪退前保存的用户名
    public void InitPreRoleName()
    {
        string preRoleName = LoginData.m_preRoleName;
        
        // A non-empty saved name fills the field, and OnDelSelect then recolors the enter button
        // to match its length.
        if (preRoleName.Length > 0)
        {
            inputName.value = preRoleName;
            OnDelSelect();
        }
    }

    /// <summary>
    /// Rewinds each child tweener to its start and disables it, so the next play begins from the
    /// first frame.
    /// </summary>
    public void ResetTween()
    {
        if (m_Tweens != null)
        {
            foreach (UITweener tween in m_Tweens)
            {
                tween.ResetToBeginning();
                tween.enabled = false;
            }
        }
    }

    // called by parent
    public void InitPlayerCreateInfo(SelectRoleItemUIData selectData)
    {
        // A null selection leaves the panel showing whatever it showed before.
        if (selectData == null)
            return;

        //显示微信账户名
        string wxUserName = GameManager.PlayerDataPool.m_MsdkData.GetMyNickName();
        // The platform nickname fills the field only when no name was saved before a crash, so a
        // restored name is never overwritten here.
        if (!string.IsNullOrEmpty(wxUserName) && string.IsNullOrEmpty(LoginData.m_preRoleName))
             inputName.value = wxUserName;

        OnDelSelect();

        //necessary set
        if (curSelectRole != null)
        {
            curSelectRole.RevertToSelect(curSelectRole.Index);
            RemoveRoleTouchBox();
            if (m_CardFake != null)
                m_CardFake.transform.localRotation = Quaternion.identity;
        }

        CurTab = selectData.tab;
        curSelectRole = selectData;
        CurIndex = selectData.Index;

        // A hero whose IsOpen is 1 has an unlock condition and counts as locked; with no table the
        // hero is treated as unlocked.
        bool isLock = false;
        if (selectData.tab != null)
            isLock = selectData.tab.IsOpen == 1;

        // The create controls and the name input are live only for an unlocked hero.
        m_unLockCreate.SetActive(!isLock);
        inputName.enabled = !isLock;
        nameRootGo.SetActive(!isLock);
        if (isLock)
        {
            // Plain assignment drops the handler added in Awake, so an unlocked hero shows no
            // notice when its input is selected.
            inputName.delOnSelect = OnLockNotice;
        }
        else
        {
            inputName.delOnSelect = null;
        }

        if (selectData.tab != null)
        {
            Name.spriteName = selectData.tab.ProNameIcon;


            // Hides every preview except the selected index and turns off its click script and
            // effect. OnClose reverses this for all slots. Null slots are still passed to Hide and
            // then skipped.
            if (LoginSceneLogic.loginScene != null && LoginSceneLogic.loginScene.objFakes != null)
            {
                //preview attach
                for (int i = 0; i < LoginSceneLogic.loginScene.objFakes.Count; ++i)
                {
                    if (selectData.Index != i)
                    {
                        LoginSceneLogic.Hide(LoginSceneLogic.loginScene.objFakes[i]);
                        //给假象挂一个点击脚本
                        if (LoginSceneLogic.loginScene.objFakes[i] == null)
                        {
                            continue;
                        }
                        SelectRole3DItem setEnable = Utils.TryAddComponent<SelectRole3DItem>(LoginSceneLogic.loginScene.objFakes[i].gameObject);
                        if (null != setEnable)
                        {
                            setEnable.SetEnable(false);
                            if (setEnable.uiItem != null && setEnable.uiItem.effect != null)
                                setEnable.uiItem.effect.SetActive(false);
                        }
                    }
                }
            }
        }
        else
        {
            Name.spriteName = string.Empty;
        }



        // Only the name item at the selected index gets hero data; every other item is cleared. If
        // the row is null, the selected item is left untouched.
        for (int i = 0; i < nameItems.Length; i++)
        {
            if(nameItems[i] == null)
            {
                continue;
            }

            if (i == selectData.Index)
            {
                if (selectData.tab != null)
                {
                    Tab_Hero heroTab = TableManager.GetHeroByID(selectData.tab.HeroID, 0);
                    string heroName = string.Empty;
                    string cvName = string.Empty;
                    if (heroTab != null)
                    {
                        heroName = heroTab.Name;
                        cvName = heroTab.CVName;
                    }
                    bool bUnLock;
                    string condition;
                    // Provides the unlock flag and the condition text shown on the selected name
                    // item.
                    selectData.SetOpenCondition(out bUnLock, out condition);
                    nameItems[i].SetData(true, bUnLock, condition, heroName, cvName, i);
                }
            }
            else
            {
                nameItems[i].SetData(false, false, string.Empty, string.Empty, string.Empty, i);
            }
        }

        // Needs curSelectRole set above. It also chooses the first valid skin as curHeroSkinItem,
        // which UpdateEnv reads next.
        InitOperationPanel();

        // When the index is beyond objFakes, m_CardFake keeps the model from the previous
        // selection.
        if (LoginSceneLogic.loginScene != null && LoginSceneLogic.loginScene.objFakes != null &&
            selectData.Index < LoginSceneLogic.loginScene.objFakes.Count)
        {
            m_CardFake = LoginSceneLogic.loginScene.objFakes[selectData.Index];
        }

        // Runs with the skin just chosen by InitOperationPanel. preHeroSkinItem may still hold a
        // skin from an earlier hero until OnClose clears it.
        UpdateEnv();

        if (m_CardFake != null)
        {

            // Mouse rotation is enabled only for the hero with HeroID 1, and is pointed at that
            // model.
            if (selectData.tab != null && selectData.tab.HeroID == 1)
            {
                m_SpinWithMouse.gameObject.SetActive(true);
                m_SpinWithMouse.target = m_CardFake.transform;
            }
            else
            {
                m_SpinWithMouse.gameObject.SetActive(false);
            }
            SelectRole3DItem setEnable = Utils.TryAddComponent<SelectRole3DItem>(m_CardFake.gameObject);
            setEnable.SetEnable(false);
        }
    }

    /// <summary>
    /// Plays the profession's animation at index 2 with its ToCreateSoundIndex sound.
    /// PlayCreateAnim runs when the clip finishes.
    /// </summary>
    public void PlayToCreateAnimation()
    {

        if (curSelectRole == null || curSelectRole.tab == null)
            return;

        ShowAnimation(curSelectRole.tab.GetAnimationIDbyIndex(2), curSelectRole.tab.GetSoundIDbyIndex(ToCreateSoundIndex));
    }

    /// <summary>
    /// Completion callback for PlayAnimWithNotify; its arguments are ignored. It plays the
    /// animation at index 4 and then adds touch colliders, so touch parts appear only after a
    /// played clip has ended.
    /// </summary>
    void PlayCreateAnim(int id, bool callByStop, bool hasNext)
    {
        if (CurTab == null)
            return;
        if (m_CardFake != null)
            m_CardFake.PlayAnimation(CurTab.GetAnimationIDbyIndex(4), false);

        InitRoleTouchBox();
    }

    public void OnClickRandonName()
    {
        #region 上报-随机名字
        PlatformHelper.RecordEvent("随机名字");
        #endregion

        //从服务器随机名
        string randomName = LoginData.PopServerRandomName(m_sexType);
        if (randomName.Length > 0)
        {
            inputName.value = randomName;
            OnDelSelect();
            return;
        }

        //从客户端随机名
        string defName = LoginData.PopClientRandomName();
        if (defName.Length > 0)
        {
            inputName.value = defName;
            OnDelSelect();
            return;
        }
    }

    public void OnClickCreatePlayer()
    {
        // An empty name shows a notice. A name longer than 6 characters returns with no notice,
        // because OnDelSelect already shows the length tip for it.
        if (string.IsNullOrEmpty(inputName.value))
        {
            Utils.CenterNotice(6285, false);
            return;
        }
        if(inputName.value.Length > 6)
        {
            return;
        }

        if (ChatFilter.IsStrFilter_Name(inputName.value))
        {
            Utils.CenterNotice(6424, false);
            return;
        }
        // Holds at most one dye id. It stays empty when no color is chosen or the chosen item's id
        // is -1.
        List<int> dyeColor = new List<int>();
        if (SelectDyeColorItem != null && SelectDyeColorItem.GetTabID != -1)
        {
            dyeColor.Add(SelectDyeColorItem.GetTabID);
        }
        #region 上报-创角后進入游戏
        PlatformHelper.RecordEvent("创角进入游戏");
        #endregion
        // The create request needs LoginResult from ServerChooseWindow. The skin id is sent as -1
        // when no skin is selected.
        if (ServerChooseWindow.Instance() == null)
            return;
        LoginData.sendCreateUser(inputName.value, m_sexType, dyeColor,  curHeroSkinItem == null ? -1 : curHeroSkinItem.SkinId , ServerChooseWindow.Instance().LoginResult);

    }


    /// <summary>
    /// Asks the login scene to rebuild slot Index with the current skin's CharModelId, and passes
    /// loadOver through as the load-finished callback (ShowSkin or RevertToSelect). The new model
    /// is written back into objFakes so that scene code and later lookups see it. With no skin or
    /// no skin row, the model is kept and only the spin target is refreshed.
    /// </summary>
    public void UpdateFakeObj(System.Action<int> loadOver)
    {
        if (curSelectRole == null)
            return;

        if (LoginSceneLogic.loginScene == null)
            return;

        //attach
        if (curHeroSkinItem != null)
        {
            var tab = TableManager.GetHeroSkinDataByID(curHeroSkinItem.SkinId, 0);
            if (tab != null)
            {
                m_CardFake = LoginSceneLogic.loginScene.UpdateFakeObj(
                    loadOver,
                    curSelectRole.Index,
                    tab.CharModelId,
                    curSelectRole.GetFakeObjId(), true);

                //同步数据
                if (LoginSceneLogic.loginScene != null && curSelectRole.Index < LoginSceneLogic.loginScene.objFakes.Count)
                {
                    LoginSceneLogic.loginScene.objFakes[curSelectRole.Index] = m_CardFake;
                }

            }
        }

        if (m_CardFake != null)
        {
            m_SpinWithMouse.target = m_CardFake.transform;
        }
    }

    /// <summary>
    /// First switches immediately back to the previous skin's day or night environment, then
    /// compares the current skin's type with the active one. For example, previous NIGHT and
    /// current DAY restores NightEvnID and then switches to DayEnvID, with the switch sound and the
    /// day music. If both skins share a type, nothing switches.
    /// </summary>
    public void UpdateEnv(bool immediate = false)
    {
        if (curHeroSkinItem == null)
            return;

        var sceneConf = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        if (sceneConf == null)
            return;

        if (preHeroSkinItem != null)
        {
            int recoverEnvId = (preHeroSkinItem.m_evnetType == EnvType.DAY) ? sceneConf.DayEnvID : sceneConf.NightEvnID;
            GameManager.EnvManager.Switch(recoverEnvId, true);
        }

        //切换场景
        if (curHeroSkinItem.m_evnetType != GameManager.EnvManager.CurEvnTable.EnvirType)
        {
            int curLightEnv = (curHeroSkinItem.m_evnetType == EnvType.DAY) ? sceneConf.DayEnvID : sceneConf.NightEvnID;
            GameManager.EnvManager.Switch(curLightEnv, false);

            if (null != GameManager.SoundManager)
            {
                GameManager.SoundManager.StopSoundEffect(envSwitchSoundId);
                GameManager.SoundManager.PlaySoundEffect(envSwitchSoundId, 1, null);

                if (UIControllerBase<LoginController>.Instance() != null)
                {
                    int createRoleMusicId = (curHeroSkinItem.m_evnetType == EnvType.DAY) ? UIControllerBase<LoginController>.Instance().m_createRoleMusic_day : UIControllerBase<LoginController>.Instance().m_createRoleMusic_night;
                    Tab_Sounds tabSound = TableManager.GetSoundsByID(createRoleMusicId, 0);
                    // A missing sound row ends the method without music; the environment has
                    // already switched.
                    if (tabSound == null)
                        return;
                    GameManager.SoundManager.PlayBGMusic(createRoleMusicId, tabSound.FadeOutTime, tabSound.FadeInTime);
                }
            }
        }
    }

    /// <summary>
    /// Fills the dye items from the dye table for the current skin's model. One enumerator is
    /// shared by the whole loop, so each item continues scanning where the last one stopped. For
    /// example, with matching entries at positions 2 and 5 and three items, item 0 gets entry 2,
    /// item 1 gets entry 5 and item 2 is hidden. Only the first color of each matched list is used,
    /// and the first item shown is selected and applied.
    /// </summary>
    public void UpdateColor()
    {
        if (curHeroSkinItem == null)
            return;

        Tab_HeroSkinData curTabSkinData = null;

        if (curHeroSkinItem != null)
        {
            curTabSkinData = TableManager.GetHeroSkinDataByID(curHeroSkinItem.SkinId, 0);
        }

        if (curTabSkinData != null)
        {
            Dictionary<int, List<Tab_DyeColor>>.Enumerator itor = TableManager.GetDyeColor().GetEnumerator();
            bool selected = true;
            for (int i = 0; i < DyeColorItemAry.Length; i++)
            {
                Tab_DyeColor targetDyeColor = null;
                while (itor.MoveNext())
                {
                    if (itor.Current.Value != null)
                    {
                        if (itor.Current.Value.Count > 0)
                        {
                            if (itor.Current.Value[0].CharModelID == curTabSkinData.CharModelId)
                            {
                                targetDyeColor = itor.Current.Value[0];
                                break;
                            }
                        }
                    }
                }
                if (targetDyeColor != null)
                {
                    DyeColorItemAry[i].gameObject.SetActive(true);
                    DyeColorItemAry[i].SetData(targetDyeColor.Id, OnSetColor);
                    if (selected)
                    {
                        DyeColorItemAry[i].SetSelected(true);
                        OnSetColor(DyeColorItemAry[i]);
                        selected = false;
                    }
                }
                else
                {
                    DyeColorItemAry[i].gameObject.SetActive(false);
                }
            }
        }
    }

    public void OnLockNotice()
    {
        Utils.CenterNotice(6900, false);//该职业未解锁，完成主线前置任务【任务名称】后开放
    }

    /// <summary>
    /// Names of 1 to 6 characters show the enter button in its active colors with an outline. Any
    /// other length greys it and shows the limit tip.
    /// </summary>
    public void OnDelSelect()
    {
        //置灰
        if (inputName.value.Length > 6 || inputName.value.Length <= 0)
        {
            m_nameLimitTip.gameObject.SetActive(true);
            m_enterGameSprite.color = new Color(0, 1, 1, 1);
            m_lbEnterGame.color = new Color(0.3137255f, 0.28627452f, 0.25490198f, 1);//label颜色
            m_lbEnterGame.effectStyle = UILabel.Effect.None;
        }
        else
        {
            m_nameLimitTip.gameObject.SetActive(false);
            m_enterGameSprite.color = new Color(1, 1, 1, 1);
            m_lbEnterGame.color = new Color(0.9372549f, 0.8901961f, 0.7372549f, 1);//label颜色
            m_lbEnterGame.effectStyle = UILabel.Effect.Outline8;

        }
    }

    /// <summary>
    /// Ignores null and re-clicks of the current skin. The order matters: preHeroSkinItem must be
    /// recorded before UpdateEnv, and the model reload starts before colors are applied. ShowSkin
    /// runs when the new model has loaded.
    /// </summary>
    void OnSetSkin(CreateRoleSkinItem skinItem)
    {

        if (skinItem == null)
        {
            return;
        }

        if (curHeroSkinItem == skinItem)
        {
            return;
        }
        if (curHeroSkinItem != null)
        {
            curHeroSkinItem.UpdateChoose(false);
        }
        preHeroSkinItem = curHeroSkinItem;
        curHeroSkinItem = skinItem;
        curHeroSkinItem.UpdateChoose(true);

        //update fakeObj
        UpdateFakeObj(ShowSkin);
        UpdateEnv();
        UpdateColor();
    }

    /// <summary>
    /// The selection is stored even when it is null or no model exists, so OnClickCreatePlayer
    /// still sees it. Visuals update only with a model present.
    /// </summary>
    void OnSetColor(CreateRoleColorItem item)
    {
        SelectDyeColorItem = item;
        if (item == null)
        {
            return;
        }
        if (m_CardFake == null)
        {
            return;
        }
        for (int i = 0; i < DyeColorItemAry.Length; i++)
        {
            DyeColorItemAry[i].SetSelected(false);
        }
        SelectDyeColorItem.SetSelected(true);
        // An id of -1 means no dye, so any tint is removed from the model.
        if (SelectDyeColorItem.GetTabID == -1)
        {
            m_CardFake.FakeAvatar.ClearDyeColor();
            return;
        }
        Tab_DyeColor targetDyeColor = TableManager.GetDyeColorByID(SelectDyeColorItem.GetTabID, 0);
        if (targetDyeColor == null)
        {
            return;
        }
        // The row must hold exactly three RGB strings, applied as head, chest and hand. An empty
        // first string clears the dye.
        if (targetDyeColor.getRGBCount() != 3)
        {
            LogModule.ErrorLog("DyeColor Tab not match.",true);
            return;
        }
        if (string.IsNullOrEmpty(targetDyeColor.GetRGBbyIndex(0)))
        {
            m_CardFake.FakeAvatar.ClearDyeColor();
            return;
        }
        Color headColor = Utils.ParseColor(targetDyeColor.GetRGBbyIndex(0));
        Color cheastColor = Utils.ParseColor(targetDyeColor.GetRGBbyIndex(1));
        Color handColor = Utils.ParseColor(targetDyeColor.GetRGBbyIndex(2));
        m_CardFake.FakeAvatar.SetDyeColor(headColor, cheastColor, handColor);
    }

    /// <summary>
    /// Does nothing when no skin is current. If the current skin is not the profession's first
    /// skin, slot 0 is restored and the model rebuilt, with RevertToSelect as the load callback, so
    /// the revert happens after loading. Otherwise the model is reverted at once and its touch
    /// parts are removed.
    /// </summary>
    public void OnClose()
    {
        if (curHeroSkinItem == null)
            return;

        if (curSelectRole == null || curSelectRole.tab == null)
            return;

        //不是第一个
        if (skins.Length > 0 && curHeroSkinItem.SkinId != curSelectRole.tab.GetSkinbyIndex(0))
        {
            curHeroSkinItem = skins[0];
            UpdateFakeObj(curSelectRole.RevertToSelect);
        }
        else
        {
            curSelectRole.RevertToSelect(curSelectRole.Index);
            RemoveRoleTouchBox();
            if (m_CardFake != null)
                m_CardFake.transform.localRotation = Quaternion.identity;
        }

        // Resets the dye to the first color item.
        if (DyeColorItemAry.Length > 0)
        {
            OnSetColor(DyeColorItemAry[0]);

        }

        // Looks up scene row 1 and restores its DefaultEnv immediately when the current
        // environment type differs.
        var sceneConf = TableManager.GetSceneClassByID(1, 0);
        if (sceneConf != null && sceneConf.DefaultEnv != GameManager.EnvManager.CurEvnTable.EnvirType)
        {
            GameManager.EnvManager.Switch(sceneConf.DefaultEnv, true);
        }

        // Shows every preview again and turns its click script and effect back on, the reverse of
        // the hiding in InitPlayerCreateInfo.
        if (LoginSceneLogic.loginScene != null && LoginSceneLogic.loginScene.objFakes != null)
        {
            for (int i = 0; i < LoginSceneLogic.loginScene.objFakes.Count; ++i)
            {
                LoginSceneLogic.Show(LoginSceneLogic.loginScene.objFakes[i]);
                if (LoginSceneLogic.loginScene.objFakes[i] == null)
                {
                    continue;
                }
                SelectRole3DItem setEnable = Utils.TryAddComponent<SelectRole3DItem>(LoginSceneLogic.loginScene.objFakes[i].gameObject);
                if (null != setEnable)
                {
                    setEnable.SetEnable(true);
                    if (setEnable.uiItem != null && setEnable.uiItem.effect != null)
                        setEnable.uiItem.effect.SetActive(true);
                }
            }
        }

        // Clearing these fields means the next InitPlayerCreateInfo does not revert a role that is
        // already reverted.
        curSelectRole = null;
        curHeroSkinItem = null;
        preHeroSkinItem = null;
        SelectDyeColorItem = null;

    }

    /// <summary>
    /// Rebuilds the skin and description area for curSelectRole. The description root is shown only
    /// for HeroID 1.
    /// </summary>
    void InitOperationPanel()
    {
        if (curSelectRole == null)
            return;
        if (curSelectRole.tab == null)
            return;

        if (curSelectRole.tab.HeroID != 1)
        {
            descRoot.SetActive(false);
        }
        else
        {
            descRoot.SetActive(true);
        }

        // Stops any voice line before the skin slots are reset. m_currSoundID is set to -1
        // afterwards.
        if (m_currSoundID != -1)
            GameManager.SoundManager.StopRealSound();
        curHeroSkinItem = null;

        // Slot i is shown only when the row has a skin id and an env type at index i, both not -1.
        // For example, with skins [101,-1,103] and two env types, slot 0 shows, slot 1 hides
        // because its skin is -1, and slot 2 hides because there is no env type at index 2. The
        // first slot shown becomes current and is highlighted.
        for (int i = 0; i < skins.Length; i++)
        {
            if (curSelectRole.tab.getSkinCount() <= i || curSelectRole.tab.GetSkinbyIndex(i) == -1)
            {
                skins[i].gameObject.SetActive(false);
            }
            else
            {
                //update Env
                if (curSelectRole.tab.getEnvTypeCount() <= i ||
                    curSelectRole.tab.GetEnvTypebyIndex(i) == -1)
                {
                    skins[i].gameObject.SetActive(false);
                    continue;
                }
                skins[i].gameObject.SetActive(true);
                CreateRoleSkinItem item = skins[i];
                item.Init(
                    curSelectRole.tab.GetSkinbyIndex(i),
                    curSelectRole.tab.GetEnvTypebyIndex(i),
                    curSelectRole.tab.GetSkinIconbyIndex(i),
                    OnSetSkin);

                if (curHeroSkinItem == null)
                {
                    curHeroSkinItem = skins[i];
                    curHeroSkinItem.UpdateChoose(true);
                }
            }
        }

        // Re-lays out the grid after slots were toggled, so hidden slots leave no gaps.
        skinGrid.Reposition();

        m_EnterBtnEffect.SetActive(false);
        m_currSoundID = -1;

        for (int i = 0; i < HeroDes.Length; ++i)
        {
            HeroDes[i].text = string.Empty;
        }

        Tab_Hero heroTab = TableManager.GetHeroByID(curSelectRole.tab.HeroID, 0);
        if (heroTab != null && !string.IsNullOrEmpty(heroTab.HeroDes))
        {
            // The hero description is split on the "#r" marker with empty pieces dropped. Pieces
            // beyond the number of labels are discarded, and unused labels stay empty.
            string[] strs = heroTab.HeroDes.Split(new string[] { "#r" }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strs.Length; ++i)
            {
                if (i < HeroDes.Length)
                {
                    HeroDes[i].text = strs[i];
                }
            }
        }

        // Only HeroID 1 refreshes its dye items; other heroes leave them as they were.
        if (curSelectRole.tab.HeroID == 1)
        {
            UpdateColor();
        }

    }

    /// <summary>
    /// Refreshes each skin slot's choose effect and turns on the enter-button effect.
    /// </summary>
    public void UpdateSkinChooseEffect()
    {
        for (int i = 0; i < skins.Length; i++)
        {
            skins[i].UpdateChooseEffect();
        }
        m_EnterBtnEffect.SetActive(true);
    }

    /// <summary>
    /// Load-finished callback from UpdateFakeObj; the index is ignored. It turns off the click
    /// script on the new model and plays the skin-change clip with its voice line.
    /// </summary>
    void ShowSkin(int index)
    {
        if (curSelectRole == null || curSelectRole.tab == null)
            return;

        if (m_CardFake != null)
        {
            SelectRole3DItem setEnable = Utils.TryAddComponent<SelectRole3DItem>(m_CardFake.gameObject);
            setEnable.SetEnable(false);
        }

        ShowAnimation(curSelectRole.tab.GetAnimationIDbyIndex(Animation2), curSelectRole.tab.GetSoundIDbyIndex(SkinSoundIndex));
    }

    /// <summary>
    /// Stops the previous voice line, plays the clip with PlayCreateAnim as its end callback, then
    /// records and plays the new sound. The sound plays even when there is no model.
    /// </summary>
    void ShowAnimation(int animationId, int soundId)
    {
        //clear
        if (null != GameManager.SoundManager)
        {
            if (m_currSoundID != -1)
                GameManager.SoundManager.StopRealSound();
        }

        if (null != m_CardFake)
        {
            m_CardFake.PlayAnimWithNotify(animationId, PlayCreateAnim);
        }

        if (null != GameManager.SoundManager)
        {
            m_currSoundID = soundId;
            GameManager.SoundManager.PlayRealSound(m_currSoundID, false, null);
        }

    }


    /// <summary>
    /// Adds capsule colliders and RoleTouchPart handlers to the model's head, both forearms, both
    /// calves and center point, sized from the skin's touch row. The skin row must belong to
    /// CurTab's hero, so a skin id from another hero adds nothing. Arms share one size and legs
    /// share another.
    /// </summary>
    void InitRoleTouchBox()
    {
        if (CurTab == null || curSelectRole == null)
        {
            return;
        }

        var skinTable = TableManager.GetHeroSkinDataByID(curSelectRole.m_curSkinId, 0);
        if (skinTable == null)
        {
            return;
        }
        if (skinTable.HeroId != CurTab.HeroID)
        {
            return;
        }

        var tabTouchBox = TableManager.GetRoleTouchClientByID(skinTable.RoleTouchClientId, 0);
        if (tabTouchBox == null)
        {
            return;
        }

        if (m_CardFake == null || m_CardFake.FakeAvatar == null)
        {
            return;
        }


        // Queried here but not used by the collider setup below.
        bool isHaveSkin = GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin(curSelectRole.m_curSkinId);

        //头部
        Transform headPoint = m_CardFake.FakeAvatar.FindCharModelPoint("HeadPoint");
        if (headPoint != null)
        {
            CapsuleCollider headCollider = Utils.TryAddComponent<CapsuleCollider>(headPoint.gameObject);
            if (headCollider != null)
            {
                headCollider.center = new Vector3(tabTouchBox.HeadCenterX, tabTouchBox.HeadCenterY, tabTouchBox.HeadCenterZ);
                headCollider.radius = tabTouchBox.HeadRadius;
                headCollider.height = tabTouchBox.HeadHeight;
                headCollider.direction = tabTouchBox.HeadDirection;
            }
            RoleTouchPart headTouch = Utils.TryAddComponent<RoleTouchPart>(headPoint.gameObject);
            if (headTouch != null)
            {
                headTouch.Init(tabTouchBox.HeadAnimation, tabTouchBox.HeadSound, HandleRoleTouch);
            }
        }

        //左手
        Transform LeftArmPoint = m_CardFake.FakeAvatar.FindCharModelPoint("LForeArmPoint");
        if (LeftArmPoint != null)
        {
            CapsuleCollider collider = Utils.TryAddComponent<CapsuleCollider>(LeftArmPoint.gameObject);
            if (collider != null)
            {
                collider.center = new Vector3(tabTouchBox.ArmCenterX, tabTouchBox.ArmCenterY, tabTouchBox.ArmCenterZ);
                collider.radius = tabTouchBox.ArmRadius;
                collider.height = tabTouchBox.ArmHeight;
                collider.direction = tabTouchBox.ArmDirection;
            }
            RoleTouchPart armTouch = Utils.TryAddComponent<RoleTouchPart>(LeftArmPoint.gameObject);
            if (armTouch != null)
            {
                armTouch.Init(tabTouchBox.ArmAnimation, tabTouchBox.ArmSound, HandleRoleTouch);
            }

        }

        //右手
        Transform RightArmPoint = m_CardFake.FakeAvatar.FindCharModelPoint("RForeArmPoint");
        if (RightArmPoint != null)
        {
            CapsuleCollider collider = Utils.TryAddComponent<CapsuleCollider>(RightArmPoint.gameObject);
            if (collider != null)
            {
                collider.center = new Vector3(tabTouchBox.ArmCenterX, tabTouchBox.ArmCenterY, tabTouchBox.ArmCenterZ);
                collider.radius = tabTouchBox.ArmRadius;
                collider.height = tabTouchBox.ArmHeight;
                collider.direction = tabTouchBox.ArmDirection;
            }
            RoleTouchPart armTouch = Utils.TryAddComponent<RoleTouchPart>(RightArmPoint.gameObject);
            if (armTouch != null)
            {
                armTouch.Init(tabTouchBox.ArmAnimation, tabTouchBox.ArmSound, HandleRoleTouch);
            }
        }

        //左腿
        Transform LeftLegPoint = m_CardFake.FakeAvatar.FindCharModelPoint("LCalfPoint");
        if (LeftLegPoint != null)
        {
            CapsuleCollider collider = Utils.TryAddComponent<CapsuleCollider>(LeftLegPoint.gameObject);
            if (collider != null)
            {
                collider.center = new Vector3(tabTouchBox.LegCenterX, tabTouchBox.LegCenterY, tabTouchBox.LegCenterZ);
                collider.radius = tabTouchBox.LegRadius;
                collider.height = tabTouchBox.LegHeight;
                collider.direction = tabTouchBox.LegDirection;
            }
            RoleTouchPart legTouch = Utils.TryAddComponent<RoleTouchPart>(LeftLegPoint.gameObject);
            if (legTouch != null)
            {
                legTouch.Init(tabTouchBox.LegAnimation, tabTouchBox.LegSound, HandleRoleTouch);
            }

        }
        //右腿
        Transform RightLegPoint = m_CardFake.FakeAvatar.FindCharModelPoint("RCalfPoint");
        if (RightLegPoint != null)
        {
            CapsuleCollider collider = Utils.TryAddComponent<CapsuleCollider>(RightLegPoint.gameObject);
            if (collider != null)
            {
                collider.center = new Vector3(tabTouchBox.LegCenterX, tabTouchBox.LegCenterY, tabTouchBox.LegCenterZ);
                collider.radius = tabTouchBox.LegRadius;
                collider.height = tabTouchBox.LegHeight;
                collider.direction = tabTouchBox.LegDirection;
            }
            RoleTouchPart legTouch = Utils.TryAddComponent<RoleTouchPart>(RightLegPoint.gameObject);
            if (legTouch != null)
            {
                legTouch.Init(tabTouchBox.LegAnimation, tabTouchBox.LegSound, HandleRoleTouch);
            }
        }
        //身体
        Transform CenterPointPoint = m_CardFake.FakeAvatar.FindCharModelPoint("CenterPoint");
        if (CenterPointPoint != null)
        {
            CapsuleCollider collider = Utils.TryAddComponent<CapsuleCollider>(CenterPointPoint.gameObject);
            if (collider != null)
            {
                collider.center = new Vector3(tabTouchBox.BodyCenterX, tabTouchBox.BodyCenterY, tabTouchBox.BodyCenterZ);
                collider.radius = tabTouchBox.BodyRadius;
                collider.height = tabTouchBox.BodyHeight;
                collider.direction = tabTouchBox.BodyDirection;
            }
            RoleTouchPart legTouch = Utils.TryAddComponent<RoleTouchPart>(CenterPointPoint.gameObject);
            if (legTouch != null)
            {
                legTouch.Init(tabTouchBox.BodyAnimation, tabTouchBox.BodySound, HandleRoleTouch);
            }

        }
    }

    /// <summary>
    /// Removes each RoleTouchPart under the model together with the capsule collider on the same
    /// object. Unity's Destroy takes effect at the end of the frame, so the components still exist
    /// until then.
    /// </summary>
    void RemoveRoleTouchBox()
    {
        if(m_CardFake == null)
        {
            return;
        }

        RoleTouchPart[] children = m_CardFake.transform.GetComponentsInChildren<RoleTouchPart>();
        for (int i = 0; i < children.Length; ++i)
        {
            CapsuleCollider collider = children[i].GetComponent<CapsuleCollider>();
            if (collider != null)
            {
                Destroy(collider);
            }
            Destroy(children[i]);
        }
    }

    /// <summary>
    /// Touch callback from RoleTouchPart. ShowAnimation ends in PlayCreateAnim, which calls
    /// InitRoleTouchBox again for the same model.
    /// </summary>
    public void HandleRoleTouch(int nClickAni, int nClickSound)
    {
        ShowAnimation(nClickAni, nClickSound);
    }

    public void SetCloseBtn(bool show)
    {
        closeBtn.SetActive(show);
    }

    /// <summary>
    /// Does nothing when the login controller is absent; otherwise hands control back to it.
    /// </summary>
    public void BackToSelectRole()
    {
        if (UIControllerBase<LoginController>.Instance() == null)
            return;

        UIControllerBase<LoginController>.Instance().BackToSelectRole();

    }

    /// <summary>
    /// Forwarded to the login controller, if one exists, when the create-panel tween finishes.
    /// </summary>
    public void OnTweenCreateOver()
    {
        if (UIControllerBase<LoginController>.Instance() == null)
            return;

        UIControllerBase<LoginController>.Instance().OnTweenCreateOver();
    }
}
