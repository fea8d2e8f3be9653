/*
 * Shows a newly obtained card: the static Show opens the window through UIManager and passes the
 * card to a callback, which calls Init on the registered instance and plays a sound. Init replays
 * every child tween from the start, then sets rarity, stars, name, a rotatable 3D fake model, CV
 * name and environment icon. The fake model belongs to this window: each Init destroys the
 * previous one before creating another, and OnDestroy destroys the last one.
 */
using UnityEngine;

using Games;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class SevenDayActivityCardShowWindow : MonoBehaviour
{
    private static SevenDayActivityCardShowWindow m_Instance = null;
    public static SevenDayActivityCardShowWindow Instance { get { return m_Instance; } }

    public UISprite         m_RareSprite;
    public GameObject[]     m_StarSprite;
    public UILabel          m_NameLabel;


    // 外观相关
    public Transform        m_ModelTrans;
    public Transform        m_FakeTopLeft;
    public Transform        m_FakeBottomRight;
    public SpinWithMouse    m_SpinWithMouse;
    private Obj_Fake        m_MakeFake;
    /// <summary>
    /// Name given to each fake model created here.
    /// </summary>
    private const string    FakeName = "MakeFake";

    // CV相关
    public GameObject       m_CVObj;        // CV对象
    public UILabel          m_CVNameLabel;  // CV名字

    public UISprite         m_EnvironmentIcon;  // 环境图标

    /// <summary> 记录卡片GUID </summary>
    private ulong m_CardGuid = ulong.MaxValue;

    void Awake()
    {
        // Registered in Awake rather than on enable, so Instance stays set while the window is
        // hidden, until it is destroyed.
        m_Instance = this;
    }
    void OnDestroy()
    {
        m_Instance = null;
        m_CardGuid = ulong.MaxValue;
        // 销毁伪装对象
        if (m_MakeFake != null)
        {
            ObjManager.DestroyFakeObj(m_MakeFake);
            m_MakeFake = null;
        }
    }

    public static void Show(Card card)
    {
        UIManager.ShowUI(UIInfo.SevendayActivityCardShowWindow, OnOpenCardMakeResult, card);
    }
    private static void OnOpenCardMakeResult(bool bSuccess, object param)
    {
        // Nothing happens if the UI failed to open, the instance is not registered yet, or the
        // parameter is not a Card.
        if (!bSuccess)
            return;

        if (m_Instance == null)
            return;

        Card card = param as Card;
        if (card == null)
            return;

        m_Instance.Init(card);

        // 播放卡片制作特效得音效
        GameManager.SoundManager.PlaySoundEffect(28);
    }


    public void Init(Card card)
    {
        if (card == null)
            return;
        Tab_Card tabCard = card.GetTable_Card();
        if (tabCard == null)
            return;

        // 按序动画
        UITweener[] tweens = GetComponentsInChildren<UITweener>();
        // Resetting before playing restarts every tween even when the window is reused with a new
        // card.
        for (int i = 0; i < tweens.Length; ++i)
        {
            tweens[i].ResetToBeginning();
            tweens[i].PlayForward();
        }

        // rare
        m_RareSprite.spriteName = CardTool.GetCardRareIconName(card.GetRare());

        // star
        for (int i = 0; i < m_StarSprite.Length; ++i)
        {
            // Shows the first card.Star sprites and hides the rest, e.g. Star 3 with five sprites
            // lights 0 to 2.
            if (i < card.Star)
                m_StarSprite[i].SetActive(true);
            else
                m_StarSprite[i].SetActive(false);
        }

        // name
        m_NameLabel.text = card.GetName();

        // 初始化Fake
        int nFakeObjId = tabCard.PieceFakeObjId;
        // The old model is destroyed first, so repeated Init calls never stack two models under
        // m_ModelTrans.
        if (m_MakeFake != null)
        {
            ObjManager.DestroyFakeObj(m_MakeFake);
            m_MakeFake = null;
        }
        m_MakeFake = ObjManager.CreateFakeObj(nFakeObjId, FakeName, m_ModelTrans, (int)MOVIE_CULLING_LAYER.GENDELWINDOW_CARD);
        // Only a created fake replaces the spin target; if creation fails, the target keeps its
        // previous value.
        if (m_MakeFake != null)
        {
            // 旋转组件设定旋转对象为当前Fake
            m_SpinWithMouse.target = m_MakeFake.FakeAvatar.AvatarTrans;
        }
        // CV
        if (m_CVObj != null)
        {
            string CVName = card.GetCVName();
            // With no CV name the whole CV block is hidden rather than showing an empty label.
            if (string.IsNullOrEmpty(CVName))
                m_CVObj.SetActive(false);
            else
            {
                m_CVObj.SetActive(true);
                m_CVNameLabel.text = StrDictionary.GetClientDictionaryString("#{5048}", CVName);
            }
        }

        // 环境
        m_EnvironmentIcon.spriteName = CardTool.GetCardEnvironmentIcon_Big(card.GetEnvironmentType());
        // 卡片GUID
        m_CardGuid = card.Guid;
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.SevendayActivityCardShowWindow);
    }
}
