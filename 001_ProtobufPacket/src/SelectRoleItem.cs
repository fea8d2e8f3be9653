/*
 * Binds a screen-space role button to a role in the login scene. Init takes an index, fetches the
 * matching SelectRoleItemUIData from the scene's dictionary, links the two both ways, shows the
 * unlock condition and builds the skin list. Update then keeps the button over the role's 3D
 * position every frame. SelectRoleItemUIData holds the profession row and current skin, opens role
 * creation on selection, and plays the return-to-select animation while attaching SelectRole3DItem
 * so the model can be tapped too. Both the button and the model tap end in OnSelectRole.
 */
using UnityEngine;
using Games;
using System.Collections.Generic;

public class SelectRoleItem : MonoBehaviour
{
    public int ProfessionConfigId;

    public GameObject openConditionGo;
    public UILabel openCondition;
    Games.Table.Tab_ProfessionConfig tab;

    public float m_fRefixPercentX;
    public float m_fRefixPercentY;

    public SelectRoleItemUIData uiData;

    Transform m_Trans;

    const int sucess = 1;
    /// <summary>
    /// This stays -1 until Init, and Update does nothing while it is outside the scene's
    /// rolePositions range.
    /// </summary>
    int Index = -1;

    /// <summary>
    /// 皮肤列表  用于界面切换皮肤
    /// </summary>
    public List<int> m_SkinIdList = new List<int>();
    
    void Update()
    {
        if (LoginSceneLogic.loginScene == null)
        {
            return;
        }

        if (Index < 0 || Index >= LoginSceneLogic.loginScene.rolePositions.Length)
        {
            return;
        }

        if (GameManager.CurScene == null)
        {
            return;
        }

        if (m_Trans == null)
        {
            m_Trans = this.transform;
            if (m_Trans == null)
            {
                return;
            }
        }

        Camera PrimaryCam = CameraPipeline.MainOrFirstCamera;
       
        // The role anchor is projected to screen space with the main camera, and z is zeroed
        // before the point is converted back through the UI camera.
        Vector3 roleWPoint = PrimaryCam.WorldToScreenPoint(LoginSceneLogic.loginScene.rolePositions[Index].position);
        roleWPoint.z = 0;

        //调整第一层Canvas的draw position no using parent.transform.postion 因为ui是执行第二视角相机渲染ui,这里应该使用二力角相机的转换
        m_Trans.position = GameManager.CurScene.UICamera_Camera.ScreenToWorldPoint(roleWPoint);
        int screenHeight = UIRootAdapter.GetLogicHeight();
        // Both offsets are percentages of the logical screen height; for example, 5 percent of 720
        // gives 36 units.
        m_Trans.localPosition += new Vector3(m_fRefixPercentX * screenHeight / 100, m_fRefixPercentY * screenHeight /100, 0);
    }
    public void Init(int index)
    {
        Index = index;
        LoginSceneLogic logic = GameManager.CurScene as LoginSceneLogic;
        if (logic == null)
        {
            return;
        }
        // Without UI data for this index, the rest of Init is skipped and the condition widgets
        // keep their previous state.
        if (!logic.roleItemUIDataDic.TryGetValue(Index, out uiData))
        {
            return;
        }

        if (uiData == null)
        {
            return;
        }
        uiData.uiItem = this;

        tab = uiData.tab;
        if (tab == null)
        {
            return;
        }

        bool showCondition;
        string conditon;
        uiData.SetOpenCondition(out showCondition, out conditon);
        openConditionGo.gameObject.SetActive(showCondition);
        openCondition.text = conditon;

        InitSkinList();
        if (m_SkinIdList.Count > 0)
        {
            // The first valid skin becomes the current skin; with none, m_curSkinId keeps its
            // earlier value, which is -1 for new data.
            uiData.m_curSkinId = m_SkinIdList[0];
        }

    }

    /// <summary>
    /// 初始化皮肤ID列表
    /// </summary>
    private void InitSkinList()
    {
        if (tab == null)
        {
            return;
        }
        // The list is rebuilt from scratch. Slots returning -1 and ids with no HeroSkinData row
        // are skipped, so the list can be shorter than getSkinCount.
        m_SkinIdList.Clear();
        int SkinCount = tab.getSkinCount();
        for (int i = 0; i < SkinCount; i++)
        {
            int TabSkinId = tab.GetSkinbyIndex(i);
            if (TabSkinId == -1)
            {
                continue;
            }

            Games.Table.Tab_HeroSkinData TabSkin = Games.Table.TableManager.GetHeroSkinDataByID(TabSkinId, 0);
            if (TabSkin == null)
            {
                continue;
            }

            m_SkinIdList.Add(TabSkin.Id);
        }
    }

    public void OnClick()
    {
        // Forwards to the UI data, the same path a tap on the 3D model takes.
        if (uiData != null)
        {
            uiData.OnSelectRole();
        }
    }
}

public class SelectRoleItemUIData
{
    public SelectRoleItemUIData(int pIndex, Games.Table.Tab_ProfessionConfig pTab)
    {
        Index = pIndex;
        tab = pTab;
    }
    public Games.Table.Tab_ProfessionConfig tab;
    public GameObject effect;
    public SelectRoleItem uiItem;

    /// <summary>
    /// This is an index into loginScene.objFakes and is -1 until set.
    /// </summary>
    public int Index = -1;

    public int m_curSkinId = -1;

    /// <summary>
    /// Opens role creation only while the camera is in the Select or None state and the model has
    /// finished loading.
    /// </summary>
    public void OnSelectRole()
    {
        if (LoginSceneLogic.loginScene == null)
        {
            return;
        }
        //已经点击的不再执行
        //可适当修改（因为3d旋转有问题时，某些界面可能无法关闭就不能在起点击）
        if (LoginSceneLogic.loginScene.m_CameraState != LoginSceneLogic.CameraState.Select && LoginSceneLogic.loginScene.m_CameraState != LoginSceneLogic.CameraState.None)
        {
            return;

        }
        // An out-of-range index, a missing fake or a model that has not finished loading all leave
        // the screen unchanged.
        if (Index < 0 || Index >= LoginSceneLogic.loginScene.objFakes.Count)
        {
            return;
        }
        if (LoginSceneLogic.loginScene.objFakes[Index] == null)
        {
            return;
        }
        if (LoginSceneLogic.loginScene.objFakes[Index].ModelOver && UIControllerBase<LoginController>.Instance() != null)
        {
            UIControllerBase<LoginController>.Instance().ShowCreateRole(this);
        }
    }

    public void RevertToSelect(int index)
    {
        Games.LogicObj.Obj_Fake fake = LoginSceneLogic.GetFake(index);
        if (fake != null)
        {
            // Plays the animation at table index 3; when it reports back, OnToSelectFinish starts
            // the one at index 0.
            fake.PlayAnimWithNotify(tab.GetAnimationIDbyIndex(3), OnToSelectFinish);

            // The tap component on the model is pointed back at this data and its collider
            // enabled, so tapping the model calls OnSelectRole.
            SelectRole3DItem item = Utils.TryAddComponent<SelectRole3DItem>(fake.gameObject);
            item.uiItem = this;
            item.SetEnable(true);
        }
    }

    void OnToSelectFinish(int id, bool callByStop, bool hasNext)
    {
        if (LoginSceneLogic.GetFake(Index) != null)
        {
            LoginSceneLogic.GetFake(Index).PlayAnimation(tab.GetAnimationIDbyIndex(0), false);
        }
    }

    public int GetFakeObjId()
    {
        if (tab == null)
        {
            return -1;
        }
        return tab.FakeObjId;
    }

    public void SetOpenCondition(out bool showCondition, out string conditon)
    {
        // The defaults are hidden and empty, which is what a missing tab or hero row leaves
        // behind.
        showCondition = false;
        conditon = string.Empty;
        if (tab == null)
        {
            return;
        }

        // An IsOpen of 1 goes through the hero's unlock story line; any other value shows
        // dictionary text 6963.
        if (tab.IsOpen == 1)
        {
            Games.Table.Tab_Hero tabHero = Games.Table.TableManager.GetHeroByID(tab.HeroID, 0);
            if (tabHero == null)
            {
                return;
            }
            //该英雄的解锁条件
            if (tabHero.UnlockStoryLineID == -1)
            {
                // With no unlock story line, text 9418 is set but the condition stays hidden.
                showCondition = false;
                conditon = StrDictionary.GetDicByID(9418);// 英雄“12 特殊英雄”status=0条件
            }
            else
            {
                // The condition is shown even if the story line row is missing, in which case its
                // text stays empty.
                showCondition = true;
                Games.Table.Tab_StoryLine tabStoryLine = Games.Table.TableManager.GetStoryLineByID(tabHero.UnlockStoryLineID, 0);
                if (tabStoryLine != null)
                {
                    conditon = StrDictionary.GetClientDictionaryString("#{6962}", tabStoryLine.LineName);
                }
            }
        }
        else
        {
            //可以使用的
            showCondition = true;
            conditon = StrDictionary.GetClientDictionaryString("#{6963}");
        }
    }
}
