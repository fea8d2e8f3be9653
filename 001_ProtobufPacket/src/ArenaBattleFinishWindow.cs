/*
 * Shows the arena result screen once a battle ends. Awake records the live instance and passes the
 * current battle's members to FriendRecommendRoot.ShowPVP. The static OnWindowShow callback then
 * hands the GC_ARENA_BATTLEFINISH packet to Init. Init uses BattleController.OurSide to pick the
 * local player's side, toggles the win or lose visuals with their sound, shows the badge gain
 * unless that side is provisional, and fills the left item with the player and the right item with
 * the opponent. Closing quits the current battle scene.
 */
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;

public class ArenaBattleFinishWindow : MonoBehaviour
{
    public ArenaSideFinishItem m_LeftSide;
    public ArenaSideFinishItem m_RightSide;
    public GameObject m_AddBadgeObject;
    public UILabel m_AddBadgeLabel;

    public GameObject m_WinObj;
    public GameObject m_LoseObj;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so OnWindowShow does nothing before the window wakes
    /// or after it is destroyed.
    /// </summary>
    private static ArenaBattleFinishWindow m_Instance = null;
    public static ArenaBattleFinishWindow Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;

        BattleController battleController = BattleController.CurBattleController;

        if (battleController != null)
        {
            FriendRecommendRoot.ShowPVP(battleController.AllMembers);
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Load callback whose param should be a GC_ARENA_BATTLEFINISH; any other type becomes null
    /// through the as cast and Init drops it.
    /// </summary>
    public static void OnWindowShow(bool bSuccess, System.Object param)
    {
        if (!bSuccess || m_Instance == null)
        {
            return;
        }

        if (LoginData.user == null)
        {
            return;
        }

        GC_ARENA_BATTLEFINISH packet = param as GC_ARENA_BATTLEFINISH;
        m_Instance.Init(packet);
    }

    private void Init(GC_ARENA_BATTLEFINISH packet)
    {
        // Only BlueSide is checked here; the local player's side gets its own null check below.
        if (packet == null || packet.BlueSide == null)
        {
            return;
        }

        BattleController battleController = BattleController.CurBattleController;

        if (battleController == null)
        {
            return;
        }

        // using the packet data to fill UI
        _ArenaSideFinish selfSide = GetPlayerSide(packet, true);

        if (selfSide == null)
        {
            return;
        }

        bool bWin = false;

        // WinSide is an int compared with the numeric value of our BattleSide, so both must use
        // the same numbering.
        if (packet.WinSide == (int)battleController.OurSide)
        {
            bWin = true;
        }

        if (selfSide.IsProvisional)
        {
            m_AddBadgeObject.SetActive(false);
        }
        else
        {
            m_AddBadgeObject.SetActive(true);
            m_AddBadgeLabel.text = string.Format("+{0}", packet.MyAddBadge);
        }

        if (m_WinObj != null)
        {
            m_WinObj.SetActive(bWin);
            if (bWin)
            {
                GameManager.SoundManager.PlaySoundEffect(18725, 1.0f);
            }
        }

        if (m_LoseObj != null)
        {
            m_LoseObj.SetActive(!bWin);
            if (!bWin)
            {
                GameManager.SoundManager.PlaySoundEffect(18726, 1.0f);
            }
        }

        m_LeftSide.Init(selfSide, bWin);
        // The opponent gets the inverse of bWin, so exactly one of the two items is marked as the
        // winner.
        m_RightSide.Init(GetPlayerSide(packet, false), !bWin);
    }

    private _ArenaSideFinish GetPlayerSide(GC_ARENA_BATTLEFINISH packet, bool bSelf)
    {
        if (packet == null)
        {
            return null;
        }

        BattleController battleController = BattleController.CurBattleController;

        if (battleController == null)
        {
            return null;
        }

        // A blue local player maps self to BlueSide and opponent to RedSide; every other side
        // value maps the other way round.
        if (battleController.OurSide == BattleSide.bs_Blue)
        {
            return bSelf ? packet.BlueSide : packet.RedSide;
        }

        return bSelf ? packet.RedSide : packet.BlueSide;
    }

    public void OnCloseClick()
    {
        BattleController battleController = BattleController.CurBattleController;

        if (battleController == null || battleController.CurScene == null)
        {
            return;
        }

        battleController.CurScene.QuitScene();
    }
}
