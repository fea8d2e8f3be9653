/*
 * Window that presents one hero: a 3D model the player can spin, plus the name, voice actor and a
 * multi-line poem from the hero table. The static Open asks UIManager to show the window and
 * passes the hero to OnOpen. OnOpen reaches the window through Instance, which is set in Awake and
 * cleared in OnDestroy; if no instance exists, the callback does nothing. Closing requests a
 * switch to the shown hero and may hand a pending tutorial step back to HeroController.
 */
using Games.Data;
using Games.Table;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

/// <summary>
/// 显示武将的Window
/// 不与其他UI有相关联系的ShowUIManager
/// </summary>
public class HeroShowActiveController : MonoBehaviour
{
    public static HeroShowActiveController Instance;
    /// <summary>
    /// Set from outside before the window closes. UpdateTutorialOnClose consumes the pair once and
    /// resets it to Invalid and -1.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnClose = TutorialGroup.Invalid;
    public static int m_TutorialStepOnClose = -1;

    public Transform m_ModelParent;
    public SpinWithMouse m_FakeSpin;
    public Transform m_ModelCameraTrans;

    public UILabel m_PeomTitleLabel;
    public UILabel[] m_PeomContentLabel;

    public UILabel m_HeroName;

    public GameObject m_CVObj;
    public UILabel m_CVLabel;

    private Obj_Fake m_HeroFake;
    private Hero m_Hero;

    public static void Open(Hero hero)
    {
        if (hero == null)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.HeroShowActive, OnOpen, hero);
    }

    private void Awake()
    {
        Instance = this;
    }

    private void OnEnable()
    {
        // While the HeroSwitch tutorial group is active, the tutorial overlay is hidden each time
        // this window is enabled.
        if (TutorialRoot.IsGroup(TutorialGroup.HeroSwitch))
            TutorialRoot.TutorialHide();
    }

    private void OnDestroy()
    {
        Instance = null;
    }

    private static void OnOpen(bool bsuccess, object param)
    {
        if (Instance != null)
        {
            // param is the hero that Open passed to ShowUI; the cast relies on that.
            Instance.m_Hero = (Hero)param;
            Instance.InitHeroFake();
            Instance.InitInfo();
        }
    }

    private void InitHeroFake()
    {
        if (m_Hero == null)
        {
            return;
        }

        Tab_Hero hero_tab = m_Hero.GetTable_Hero();
        if (hero_tab == null)
        {
            return;
        }

        AvatarLoadInfo loadInfo = new AvatarLoadInfo();
        loadInfo.m_BodyId = m_Hero.GetCharModelId();
        loadInfo.LoadDyeColor(m_Hero.DyeColorID);
        loadInfo.m_OrnamentEffectTabID = m_Hero.OrnamentEffectId;
        loadInfo.m_HangPieceDict = m_Hero.HangPieceSlot.HangPieceDic;

        // Any earlier model is destroyed first, so reopening the window does not leave two models
        // under m_ModelParent.
        if (m_HeroFake != null)
        {
            ObjManager.DestroyFakeObj(m_HeroFake);
        }

        m_HeroFake = ObjManager.CreateFakeObj(hero_tab.FakeObjId, loadInfo,
            string.Empty, m_ModelParent, 12, OnHeroFakeLoadOver);
        if (m_HeroFake != null)
        {
            m_FakeSpin.target = m_HeroFake.transform;
        }
    }

    /// <summary>
    /// Runs once the model has loaded and turns its head to follow the model camera transform.
    /// </summary>
    private void OnHeroFakeLoadOver()
    {
        if (m_HeroFake == null)
        {
            return;
        }

        m_HeroFake.BeginHeadLookAt(true, false);
        m_HeroFake.HeadLookAt(m_ModelCameraTrans);
    }

    private void InitInfo()
    {
        if (m_Hero == null)
        {
            return;
        }

        Tab_Hero hero_tab = m_Hero.GetTable_Hero();
        if (hero_tab == null)
        {
            return;
        }

        m_HeroName.text = hero_tab.Name;

        // The voice actor row is hidden when the table gives no CV name.
        if (m_CVObj != null)
        {
            if (string.IsNullOrEmpty(hero_tab.CVName))
            {
                m_CVObj.SetActive(false);
            }
            else
            {
                m_CVObj.SetActive(true);
                m_CVLabel.text = hero_tab.CVName;
            }
        }
        
        m_PeomTitleLabel.text = hero_tab.HeroDesTitle;
        // All poem labels are cleared and hidden first, so lines from a previously shown hero do
        // not remain.
        for (int i = 0; i < m_PeomContentLabel.Length; ++i)
        {
            m_PeomContentLabel[i].text = string.Empty;
            m_PeomContentLabel[i].gameObject.SetActive(false);
        }
        if (!string.IsNullOrEmpty(hero_tab.HeroDes))
        {
            // HeroDes uses "#r" as a line break and empty pieces are dropped, so "A#rB#r#rC" gives
            // three lines. Lines beyond the number of labels are not shown.
            string[] des = hero_tab.HeroDes.Split(new string[] { "#r" },
                System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < des.Length; ++i)
            {
                if (i < m_PeomContentLabel.Length)
                {
                    m_PeomContentLabel[i].text = des[i];
                    m_PeomContentLabel[i].gameObject.SetActive(true);
                }
            }
        }
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.HeroShowActive);
        // The switch request is made only while HeroController.Instance exists.
        if (HeroController.Instance != null &&
            m_Hero != null)
        {
            GameManager.PlayerDataPool.ReqSwitchHero(m_Hero.HeroId);
        }

        UpdateTutorialOnClose();
    }

    private void UpdateTutorialOnClose()
    {
        if (m_TutorialGroupOnClose == TutorialGroup.Invalid && m_TutorialStepOnClose == -1)
        {
            return;
        }

        // Only step 4 of the HeroSwitch group is forwarded; any other pending pair is just
        // cleared.
        if (m_TutorialGroupOnClose == TutorialGroup.HeroSwitch && m_TutorialStepOnClose == 4)
        {
            if (HeroController.Instance != null)
            {
                HeroController.Instance.UpdateTutorialOnHeroActiveWindowClose(TutorialGroup.HeroSwitch, 4);
            }
        }
        m_TutorialGroupOnClose = TutorialGroup.Invalid;
        m_TutorialStepOnClose = -1;
    }


}
