/*
 * Shows the result of a card draw: a rotating model with tweens for one card, or a grid of tiles
 * for several. Show asks UIManager to open the window and passes the guid list along. Once the
 * window is open, OnOpenCardMakeResult uses the static instance set in Awake to choose InitSingle
 * or InitMulti, then plays sound effect 28. Each init records a guid in m_CardGuid, which
 * OnCloseClick hands to CardBagController before closing. OnDestroy clears the instance and
 * destroys any model InitSingle created.
 */
using System.Collections.Generic;
using Games.LogicObj;
using UnityEngine;

/*
    两个GameObject（SingleObject和MultiObject）
    单抽时，播放所有UITween动画（和转动动画），设置SingleObject的显示
    多抽的时候，SingleObject为假
    调用CardBagController的HandleCardMakeResultClose函数触发自动编队检查
 */
public class CardMakeResultWindow : MonoBehaviour
{
    //其他界面调用CardMakeResultWindow.Instance访问此界面
    private static CardMakeResultWindow m_Instance = null;
    public static CardMakeResultWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    public GameObject m_SingleObject;
    public GameObject m_MultiObject;

    public UISprite m_RareSprite; //稀有度图标（一星~三星）
    public GameObject[] m_StarSprite; //星星图标列表（一星~五星）
    public UILabel m_NameLabel; //名字
    public Transform m_ModelTrans; //卡牌Fake
    public Transform m_FakeTopLeft; //fake左上角
    public Transform m_FakeBottomRight; //fake右下角
    public SpinWithMouse m_SpinWithMouse; //转换鼠标
    public GameObject m_CVObj;
    public UILabel m_CVNameLabel;
    public UISprite m_EnvironmentIcon;

    public CardMakeResultItem[] m_CardMakeItem; //多条时的显示（Grid的孩子列表）
    public UIGrid m_MultiGrid; //多条

    /// <summary>
    /// ulong.MaxValue means no card has been recorded. InitSingle stores the card's guid and
    /// InitMulti stores the first guid of the list.
    /// </summary>
    ulong m_CardGuid = ulong.MaxValue; //当奖励只有一个时获得的卡牌的guid
    private Games.LogicObj.Obj_Fake m_MakeFake; //Fake对象
    private const string FakeName = "MakeFake";

    void Awake()
    {
        m_Instance = this;
    }

    //退出此界面的时候将静态变量设为null
    void OnDestroy()
    {
        m_Instance = null;
        m_CardGuid = ulong.MaxValue;

        if (m_MakeFake != null)
        {
            ObjManager.DestroyFakeObj(m_MakeFake);
            m_MakeFake = null;
        }
    }

    //其他界面通过调用此接口打开界面
    public static void Show(List<ulong> cardGuidList)
    {
        // The list travels as the untyped param and is cast back in the callback.
        UIManager.ShowUI(UIInfo.CardMakeResult, OnOpenCardMakeResult, cardGuidList);
    }

    static void OnOpenCardMakeResult(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        // The callback relies on Awake having set m_Instance. If the window does not exist,
        // nothing is shown.
        if (m_Instance == null)
        {
            return;
        }
        List<ulong> cardGuidList = param as List<ulong>;
        // A null or empty list shows nothing and plays no sound.
        if (cardGuidList == null || cardGuidList.Count <= 0)
        {
            return;
        }

        //一个奖励，就显示转动和UITween出来；多个物品，UITween出来
        if (cardGuidList.Count == 1)
        {
            // The single guid is looked up in the player's card bag. If that returns null,
            // InitSingle returns early, but the sound still plays.
            m_Instance.InitSingle(GameManager.PlayerDataPool.PlayerCardBag.GetCard(cardGuidList[0], true));
        }
        else
        {
            m_Instance.InitMulti(cardGuidList);
        }
        //播放抽卡成功的音效
        GameManager.SoundManager.PlaySoundEffect(28);
    }

    /*
        Parameter:
            [card]--对应的卡牌对象
        Return:无
        Desc:只有一张时显示的内容，UITween动画和fake转动动画
    */
    public void InitSingle(Card card)
    {
        if (card == null)
        {
            return;
        }
        Games.Table.Tab_Card tableInfo = card.GetTable_Card();
        if (tableInfo == null)
        {
            return;
        }

        //激活结果显示
        m_SingleObject.SetActive(true);

        //关闭多抽的内容
        m_MultiObject.SetActive(false);

        //播放UITween动画
        UITweener[] tweenList = GetComponentsInChildren<UITweener>();
        // Every active tweener under the window is reset to its start and played forward, so each
        // opening replays the animation.
        for (int i = 0; i < tweenList.Length; ++i)
        {
            tweenList[i].ResetToBeginning(true);
            tweenList[i].PlayForward();
        }


        //设置显示内容
        m_RareSprite.spriteName = CardTool.GetCardRareIconName(card.GetRare());
        for (int i = 0; i < m_StarSprite.Length; ++i)
        {
            if (i < card.Star)
            {
                m_StarSprite[i].SetActive(true);
            }
            else
            {
                m_StarSprite[i].SetActive(false);
            }
        }
        m_NameLabel.text = card.GetName();

        int fakeObjId = tableInfo.PieceFakeObjId;
        // Any model from an earlier call is destroyed first, so only one exists at a time.
        if (m_MakeFake != null)
        {
            ObjManager.DestroyFakeObj(m_MakeFake);
            m_MakeFake = null;
        }

        // The new model is parented under m_ModelTrans. If creation fails, the spin control keeps
        // its old target and m_MakeFake stays null.
        var tempFake = ObjManager.CreateFakeObj(fakeObjId, FakeName, m_ModelTrans, 12);
        if (tempFake != null)
        {
            m_SpinWithMouse.target = tempFake.FakeAvatar.AvatarTrans;
            m_MakeFake = tempFake;
        }
        else
        {
            m_MakeFake = null;
        }

        if (m_CVObj != null)
        {
            // The CV row is hidden when the card has no CV name. Otherwise the name is formatted
            // through client dictionary entry #{5048}.
            string cvName = card.GetCVName();
            if (string.IsNullOrEmpty(cvName))
            {
                m_CVObj.SetActive(false);
            }
            else
            {
                m_CVObj.SetActive(true);
                m_CVNameLabel.text = StrDictionary.GetClientDictionaryString("#{5048}", cvName);
            }
        }

        m_EnvironmentIcon.spriteName = CardTool.GetCardEnvironmentIcon_Big(card.GetEnvironmentType());
       
        m_CardGuid = card.Guid;
    }

    /*
        Parameter:
            cardGuidList--抽取到卡牌的guid列表
        Return:无
        Desc:显示多张卡牌
    */
    public void InitMulti(List<ulong> cardGuidList)
    {
        if (cardGuidList == null)
        {
            return;
        }

        //关闭单抽的内容
        m_SingleObject.SetActive(false);

        //设置卡牌显示内容
        m_MultiObject.SetActive(true);

        //先隐藏所有显示的元素
        for (int i = 0; i < m_CardMakeItem.Length; ++i)
        {
            // All tiles are hidden first so tiles from an earlier, larger draw do not stay
            // visible. The list must not be longer than m_CardMakeItem, because tile i shows guid
            // i.
            m_CardMakeItem[i].gameObject.SetActive(false);
        }
        //只显示所需要的
        for (int i = 0; i < cardGuidList.Count; ++i)
        {
            m_CardMakeItem[i].gameObject.SetActive(true);
            m_CardMakeItem[i].Init(GameManager.PlayerDataPool.PlayerCardBag.GetCard(cardGuidList[i], true));
        }

        //刷新排版
        m_MultiGrid.Reposition();

        if (cardGuidList.Count > 0)
        {
            m_CardGuid = cardGuidList[0];
        }
    }

    public void OnCloseClick()
    {
        //查看是否需要自动编队并且关闭界面
        if (CardBagController.Instance != null)
        {
            // CardBagController gets the recorded guid before the window closes. If the controller
            // is absent, the window still closes.
            CardBagController.Instance.HandleCardMakeResultClose(m_CardGuid);
        }
        UIManager.CloseUI(UIInfo.CardMakeResult);
    }
}
