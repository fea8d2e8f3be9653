/*
 * Shows one card's role: its name, CV, rarity, stars and a 3D model the user can spin. For the
 * draw-card flow it also shows a poem and lit ring stones. ShowCard and ShowDrawCard pack their
 * arguments into a List<object> for UIManager.ShowUI. The static callbacks tell the two apart by
 * item count and pass them to InitCard on the instance that Awake registered. When the model
 * finishes loading, OnLoadFakeObjModelOver plays its animation, sound, rarity effect and camera
 * move. Sharing hides chosen objects and then restores only those that were visible.
 */
using UnityEngine;
using System.Collections.Generic;

using Games;
using Games.LogicObj;
using Games.Events;
using Games.GlobeDefine;
using Games.Table;

public class RoleDisplayController : MonoBehaviour
{   
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static ShowUI callbacks reach the new window
    /// through it.
    /// </summary>
    private static RoleDisplayController m_Instance;

    public static RoleDisplayController Instance { get { return m_Instance; } }

    public UISprite m_TypeSprite;
    public UILabel m_NameLabel;
    public UILabel m_CVLabel;
    public UISprite m_RareSprite;
    public GameObject[] m_StarSprite;

    public Transform m_FakeParent;
    public Animation m_CameraAni;

    public SpinWithMouse m_SpinWithMouse;

    public GameObject m_BtnRoot;

    public UILabel m_MaterialLabel;
    public GameObject m_MoreBtn;
    /// <summary>
    /// A one-shot switch: InitCard applies it to the More button and then sets it back to true, and
    /// OnDestroy also resets it, so a false value affects only the next display.
    /// </summary>
    public static bool m_ShowMoreBtn = true;

    public GameObject m_PeomObject;
    public UILabel m_PeomTitleLabel;
    public UILabel[] m_PeomContentLabel;

    public DrawCardRingStoneItem[] m_InsideRingStone;
    public DrawCardRingStoneItem[] m_OutsideRingStone;

    public Transform[] m_forwordRotate;
    public Transform[] m_backRotate;

    public GameObject m_CloseBtn;

    public UIWidget m_tutorialOnceMore;

    /// <summary>
    /// Stays -1 until the model load callback finds a positive draw sound; the close paths stop
    /// whatever id is stored.
    /// </summary>
    private int m_PlaySoundId = -1;

    private Card m_Card;
    private Obj_Fake m_RoleFake;
    private const string FakeName = "RoleFake";

    void Awake()
    {
        m_Instance = this;
    }

	// Use this for initialization
	void Start () 
    {
        //通知绘制卡牌模块，人物界面准备完毕，如果停留了一定时间，请停止Mask
        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.HandleRoleDisplayShow();
            DrawCardController.Instance.UpdateTopBtnShow();
        }
	}

    void OnDestroy()
    {
        m_Instance = null;

        m_Card = null;
        if (m_RoleFake != null)
        {
            ObjManager.DestroyFakeObj(m_RoleFake);
            m_RoleFake = null;
        }
        m_PlaySoundId = -1;

        m_ShowMoreBtn = true;

        if (DrawCardController.Instance != null)
            DrawCardController.Instance.UpdateTopBtnShow();
    }

    /// <summary>
    /// The three items are added in the order that OnRoleDisplayShowCard reads them, and it checks
    /// for exactly three.
    /// </summary>
    public static void ShowCard(Card card, bool bShowBtn = false, bool bShowCloseBtn = false)
    {
        List<object> param = new List<object>();
        param.Add(card);
        param.Add(bShowBtn);
        param.Add(bShowCloseBtn);
        UIManager.ShowUI(UIInfo.RoleDisplay, OnRoleDisplayShowCard, param);
    }

    /// <summary>
    /// Five items, in the order that OnRoleDisplayShowDrawCard unpacks; the count of five is what
    /// sets it apart from ShowCard.
    /// </summary>
    public static void ShowDrawCard(Card card,
        DrawCardRingStoneItem.State[] insideLight, 
        DrawCardRingStoneItem.State[] outsideLight, 
        float angle,
        bool bShowBtn = false)
    {
        List<object> param = new List<object>();
        param.Add(card);
        param.Add(bShowBtn);
        param.Add(insideLight);
        param.Add(outsideLight);
        param.Add(angle);
        UIManager.ShowUI(UIInfo.RoleDisplay, OnRoleDisplayShowDrawCard, param);
    }

    private static void OnRoleDisplayShowCard(bool bSuccess, object param)
    {
        // If the window failed to open or has already been destroyed, the card is dropped without
        // showing anything.
        if (!bSuccess || m_Instance == null)
            return;

        List<object> template = param as List<object>;
        if (template == null || template.Count != 3)
            return;
        Card card = template[0] as Card;
        bool bShowBtn = (bool)template[1];
        bool bShowCloseBtn = (bool)template[2];
        m_Instance.InitCard(card, bShowBtn, null, null, 0, bShowCloseBtn);
        GameManager.SoundManager.PlaySoundEffect(24);
    }

    private static void OnRoleDisplayShowDrawCard(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
            return;

        List<object> template = param as List<object>;
        if (template == null || template.Count != 5)
            return;
        Card card = template[0] as Card;
        bool bShowBtn = (bool)template[1];
        DrawCardRingStoneItem.State[] insideLight = template[2] as DrawCardRingStoneItem.State[];
        DrawCardRingStoneItem.State[] outsideLight = template[3] as DrawCardRingStoneItem.State[];
        float angle = (float)template[4];
        m_Instance.InitCard(card, bShowBtn, insideLight, outsideLight, angle);
        GameManager.SoundManager.PlaySoundEffect(24);
    }

    public GameObject[] m_shareHideList;

    private bool[] m_isVisibleShareObjs;

    private void InitCard(Card card, bool bShowBtn, DrawCardRingStoneItem.State[] insideLight = null, DrawCardRingStoneItem.State[] outsideLight = null, float angle = 0f, bool isShowCloseBtn = false)
    {
        // Each early return leaves the previous card's display and model in place.
        if (card == null)
            return;
        Tab_Card tabCard = card.GetTable_Card();
        if (tabCard == null)
            return;
        Tab_CardDesc tabCardDesc = TableManager.GetCardDescByID(card.CardId, 0);
        if (tabCardDesc == null)
            return;

        // save card
        m_Card = card;

        // type
        m_TypeSprite.spriteName = CardTool.GetCardEnvTypeIconName(tabCard.EnvironmentType);

        // name
        m_NameLabel.text = card.GetName();

        // CV
        m_CVLabel.text = StrDictionary.GetClientDictionaryString("#{5048}", card.GetCVName());

        // rare
        m_RareSprite.spriteName = CardTool.GetCardRareIconName(card.GetRare());

        // star
        for (int i = 0; i < m_StarSprite.Length; ++i)
        {
            // With Star = 3 and five star sprites, indexes 0–2 are shown and 3–4 are hidden.
            m_StarSprite[i].SetActive(i < card.Star);
        }

        // create fake object
        if (m_RoleFake != null)
        {
            ObjManager.DestroyFakeObj(m_RoleFake);
            m_RoleFake = null;
        }
        // The model may finish loading later; OnLoadFakeObjModelOver does the animation and
        // effects once it does.
        m_RoleFake = ObjManager.CreateFakeObj(tabCard.FirstDrawFakeObjId, FakeName, m_FakeParent, 12, OnLoadFakeObjModelOver);
        if (m_RoleFake!=null)
        {
            m_SpinWithMouse.target = m_RoleFake.transform;
        }
        m_CloseBtn.SetActive(isShowCloseBtn);

        // button
        m_BtnRoot.SetActive(bShowBtn);
        if (bShowBtn)
        {
            m_MaterialLabel.text = StrDictionary.GetDicByID(6091, GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195));

            // The stored flag is applied, then reset so the next display shows More unless a
            // caller turns it off again.
            m_MoreBtn.SetActive(m_ShowMoreBtn);
            m_ShowMoreBtn = true;
        }

        // peom
        if (insideLight != null && outsideLight != null)
        {
            m_PeomObject.SetActive(true);
            m_PeomTitleLabel.text = tabCardDesc.PeomTitle;
            // Labels are cleared first because the parser below appends characters with +=.
            for (int i = 0; i < m_PeomContentLabel.Length; ++i)
            {
                m_PeomContentLabel[i].text = string.Empty;
            }
            if (!string.IsNullOrEmpty(tabCardDesc.PeomContent))
            {
                // "#r" moves to the next label: "ab#rcd" gives label 0 "ab" and label 1 "cd". A
                // lone trailing '#' is kept as text, and lines beyond the last label are dropped.
                for(int i = 0, label = 0; i < tabCardDesc.PeomContent.Length && label < m_PeomContentLabel.Length; ++i)
                {
                    if (tabCardDesc.PeomContent[i] == '#'
                        && i < tabCardDesc.PeomContent.Length - 1
                        && tabCardDesc.PeomContent[i + 1] == 'r')
                    {
                        label++;
                        i++;
                    }
                    else
                    {
                        m_PeomContentLabel[label].text += tabCardDesc.PeomContent[i];
                    }
                }
            }
            // Each ring-stone loop stops at the shorter of the UI array and the given state array.
            for(int i = 0; i < m_InsideRingStone.Length && i < insideLight.Length; ++i)
            {
                m_InsideRingStone[i].Init(insideLight[i]);
            }
            for(int i = 0; i < m_OutsideRingStone.Length && i < outsideLight.Length; ++i)
            {
                m_OutsideRingStone[i].Init(outsideLight[i]);
            }
            // Forward transforms turn by +angle and back transforms by −angle, so the two ring
            // sets end up turned in opposite directions.
            for (int i = 0; i < m_forwordRotate.Length; ++i)
            {
                if(m_forwordRotate[i]!=null)
                    m_forwordRotate[i].Rotate(m_forwordRotate[i].forward, angle);
            }
            for (int i = 0; i < m_backRotate.Length; ++i)
            {
                if (m_backRotate[i] != null)
                    m_backRotate[i].Rotate(m_backRotate[i].forward, -angle);
            }
        }
        else
        {
            m_PeomObject.SetActive(false);
        }
    }

    private void OnLoadFakeObjModelOver()
    {
        // The load can finish after OnDestroy or after a failed InitCard, so without a model and
        // card there is nothing to animate.
        if (m_RoleFake == null || m_Card == null)
            return;

        m_RoleFake.PlayAnimation((int)EActionType.ACT_UI_SHOW, true);
        Tab_Card tabCard = m_Card.GetTable_Card();
        if (tabCard == null)
            return;

        m_PlaySoundId = tabCard.DrawCardSound;
        if (m_PlaySoundId > 0)
        {
            GameManager.SoundManager.PlayRealSound(m_PlaySoundId);
        }

        // The rarity indexes GlobeVar.DRAWCARD_EFFECT only when it is in range, and only
        // non-negative entries play an effect.
        if (tabCard.Rare >= 0 && tabCard.Rare < GlobeVar.DRAWCARD_EFFECT.Length)
        {
            int effectTableId = GlobeVar.DRAWCARD_EFFECT[tabCard.Rare];
            if (effectTableId > -1)
            {
                m_RoleFake.PlayEffect(effectTableId);
            }
        }

        m_CameraAni.Play("Select_Cam");
    }

    public void HandleControllerClose()
    {
        // The role sound is stopped before closing so that it does not keep playing after the
        // window is gone.
        GameManager.SoundManager.StopSoundEffect(m_PlaySoundId);

        UIManager.CloseUI(UIInfo.RoleDisplay);
    }

    public void OnMoreClick()
    {
        GameManager.SoundManager.StopSoundEffect(m_PlaySoundId);

        // After the window closes, DrawCardController is told to run its advance-more handling.
        UIManager.CloseUI(UIInfo.RoleDisplay);

        if (DrawCardController.Instance != null)
            DrawCardController.Instance.HandleAdvanceMore();
    }

    public void OnShare()
    {
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_DRAWCARD_FIRST);
    }

    private void OnShareBegin()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            // The visibility array is sized on the first share and then reused.
            if (m_isVisibleShareObjs == null)
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            for(int i=0;i<m_shareHideList.Length;++i)
            {
                if (m_shareHideList[i] != null)
                {
                    // Only objects that were active are hidden and recorded as true, so OnShareEnd
                    // does not activate objects the user never saw.
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;

                    if (m_isVisibleShareObjs[i])
                        m_shareHideList[i].SetActive(false);
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }
        
        if (DrawCardController.Instance != null)
            DrawCardController.Instance.OnShareBegin();
    }

    private void OnShareEnd()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            // This reads the array that OnShareBegin filled, so it relies on a share having begun
            // first.
            for (int i = 0; i < m_isVisibleShareObjs.Length; ++i)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                    m_shareHideList[i].SetActive(true);
            }
        }

        if (DrawCardController.Instance != null)
            DrawCardController.Instance.OnShareEnd();
    }

    public void OnCloseBtnClick()
    {
        HandleControllerClose();
    }
}
