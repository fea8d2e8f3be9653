/*
 * Runs the roguelike screen as a scene-wide singleton. Awake publishes the instance and hides the
 * main camera's overhead info. Start shows the ready or playing panel based on the player's
 * roguelike state and switches the background music, and OnDestroy undoes both and restores the
 * scene's music. Other roguelike windows reach it through Instance, which is null before Awake and
 * after OnDestroy, so callers check it first. Its handlers either swap panels or refresh the coin
 * label from the shared player data.
 */
using UnityEngine;
using Games.GlobeDefine;

public class RoguelikeController : MonoBehaviour
{
    public GameObject m_ReadyWindow;
    public GameObject m_PlayingWindow;
    public RoguelikeCardWindow m_CardWindow;

    public GameObject m_RoguelikeCoin;
    public UILabel m_RoguelikeCoinLabel;

    public RoguelikeCardSkillTipsWindow m_CardSkillTips;
    public RoguelikeEquipTipsWindow m_EquipTips;

    [Header("准备界面符灵技能tips显示位置")]
    public Vector3 SkillTipsPos_Ready;

    [Header("符灵界面符灵技能tips显示位置")]
    public Vector3 SkillTipsPos_Card;

    private static RoguelikeController m_Instance = null;

    public static RoguelikeController Instance
    {
        get { return m_Instance; }
    }

    void Awake ()
    {
        m_Instance = this;

        //隐藏头顶信息
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.ROGUELIKE, true);
    }

	void Start () 
    {
        // A run already in progress skips the ready panel and goes straight to the playing panel
        // with the coin counter.
        if (GameManager.PlayerDataPool.RoguelikeData.IsPlaying())
        {
            ShowPlaying();
        }
        else
        {
            ShowReady();
        }

        // The card window always starts hidden; HandleCardItemClick opens it later.
        m_CardWindow.gameObject.SetActive(false);

        //播放符灵BGM
        Games.Table.Tab_Sounds BGMTable = Games.Table.TableManager.GetSoundsByID(809, 0);
        if (BGMTable != null)
        {
            GameManager.SoundManager.PlayBGMusic(BGMTable.Id, BGMTable.FadeOutTime, BGMTable.FadeInTime);
        }
	}

    void OnDestroy()
    {
        m_Instance = null;

        //恢复头顶信息
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.ROGUELIKE, false);

        //播放当前场景的背景音乐
        Games.Table.Tab_SceneClass pTable = Games.Table.TableManager.GetSceneClassByID(11, 0);
        // If either table row is missing, the music is left as it is.
        if (pTable != null)
        {
            Games.Table.Tab_Sounds BGMTable = Games.Table.TableManager.GetSoundsByID(pTable.BGMusic, 0);
            if (BGMTable != null)
            {
                GameManager.SoundManager.PlayBGMusic(BGMTable.Id, BGMTable.FadeOutTime, BGMTable.FadeInTime);
            }
        }
    }

    public void OnCloseClick()
    {
        // While the card window is open, close only steps back to the playing panel, undoing
        // HandleCardItemClick; the next close shuts the whole roguelike UI.
        if (m_CardWindow.gameObject.activeSelf)
        {
            m_CardWindow.gameObject.SetActive(false);
            m_PlayingWindow.SetActive(true);
            return;
        }

        UIManager.CloseUI(UIInfo.Roguelike, false);
    }

    void ShowPlaying()
    {
		m_ReadyWindow.SetActive(false);
		m_PlayingWindow.SetActive (true);

        // The coin counter is visible only in the playing state and is refreshed each time it
        // appears.
        m_RoguelikeCoin.SetActive(true);
        UpdateRoguelikeCoin();
    }

    void ShowReady()
    {
		m_ReadyWindow.SetActive (true);
		m_PlayingWindow.SetActive (false);

        m_RoguelikeCoin.SetActive(false);
    }

    void UpdateRoguelikeCoin()
    {
        // Reads the coin total from the shared player data, so each handler below only needs to
        // call this after that data changes.
        m_RoguelikeCoinLabel.text = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.Coin.ToString();
    }

    //符灵开始
    public void HandleRoguelikeStart()
    {
        ShowPlaying();
    }

	//点击卡片
	public void HandleCardItemClick(ProtobufPacket._RoguelikeCard card)
    {
        m_CardWindow.Show(card);
        m_PlayingWindow.SetActive(false);
    }

    public void HandleRoguelikeStar()
    {
        UpdateRoguelikeCoin();
    }

    //觉醒符灵
    public void HandleRoguelikeAwakening()
    {
        UpdateRoguelikeCoin();
    }

    //购买事件
    public void HandleRoguelikeBuy()
    {
        UpdateRoguelikeCoin();
    }

    //宝箱事件
    public void HandleRoguelikeBoxChoose()
    {
        UpdateRoguelikeCoin();
    }

    //同步数据
    public void HandleRoguelikeSync()
    {
        UpdateRoguelikeCoin();
    }

    //点击符灵技能
    public void HandleCardSkillItemClick(int nSkillId, RoguelikeCardSkillTipsWindow.TipsType type)
    {
        m_CardSkillTips.Show(nSkillId, type);

        // Any other tips type keeps the position the tips window already had.
        if (type == RoguelikeCardSkillTipsWindow.TipsType.Ready)
        {
            m_CardSkillTips.transform.localPosition = SkillTipsPos_Ready;
        }
        else if (type == RoguelikeCardSkillTipsWindow.TipsType.CardWindow)
        {
            m_CardSkillTips.transform.localPosition = SkillTipsPos_Card;
        }
    }

    /// <summary>
    /// Passing an equip object lets the tips offer equip or unequip buttons; the ID-only overload
    /// shows read-only tips.
    /// </summary>
    public void HandleShowEquipTips(ProtobufPacket._RoguelikeEquip equip, bool bEquiped = false)
    {
        m_EquipTips.Show(equip, bEquiped);
    }

    public void HandleShowEquipTips(int nEquipId)
    {
        m_EquipTips.Show(nEquipId);
    }
}
