/*
 * Shows the result screen of a one-on-one battle. Show asks UIManager to open the panel and passes
 * the finish packet to OnUIShow, which hands it to the instance that Awake registered. Init then
 * picks the win or lose art and fills the left item with our side and the right item with the
 * opponent. The packet is kept so OnOnceMoreClick can request a new match against the same
 * opponent before leaving the scene through OnContinueClick.
 */
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

public class UIBattleEnd_Solo : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever the panel is not loaded;
    /// OnUIShow relies on this.
    /// </summary>
    private static UIBattleEnd_Solo m_Instance = null;
    public static UIBattleEnd_Solo Instance { get { return m_Instance; } }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
        m_FinishPacket = null;
    }

    public SoloSideFinishItem m_LeftSide = null;
    public SoloSideFinishItem m_RightSide = null;
    public GameObject m_WinObj = null;
    public GameObject m_LoseObj = null;

    private GC_SOLO_BATTLEFINISH m_FinishPacket = null;

    //========================================================================
    public static void Show(GC_SOLO_BATTLEFINISH packet)
    {
        UIManager.ShowUI(UIInfo.UIBattleEnd_Solo, OnUIShow, packet);
    }

    //--------------------------------------------------------------------------------
    private static void OnUIShow(bool bSuccess, object param)
    {
        // The callback does nothing if the open failed or the panel has not yet run Awake.
        if (bSuccess == false || m_Instance == null)
        {
            return;
        }
        GC_SOLO_BATTLEFINISH packet = param as GC_SOLO_BATTLEFINISH;
        m_Instance.Init(packet);
    }

    //--------------------------------------------------------------------------------
    private void Init(GC_SOLO_BATTLEFINISH packet)
    {
        if (packet == null)
        {
            return;
        }
        BattleController battleCtrl = BattleController.CurBattleController;
        if (battleCtrl == null)
        {
            return;
        }

        // WinSide is compared with our side as an int, so any other value shows as a loss.
        bool bOurWin = (packet.WinSide == (int)battleCtrl.OurSide);

        if (m_WinObj != null)
        {
            m_WinObj.SetActive(bOurWin);
        }
        if (m_LoseObj != null)
        {
            m_LoseObj.SetActive(!bOurWin);
        }
      
       // The left item always gets our own side and the right item the opponent's, with opposite
       // win flags.
       m_LeftSide.Init(GetPlayerSide(packet, true), bOurWin);
       m_RightSide.Init(GetPlayerSide(packet, false), !bOurWin);
        
        // Stored only after a full Init; OnOnceMoreClick reads the opponent from it.
        m_FinishPacket = packet;
    }

    //--------------------------------------------------------------------------------
    private _SoloSideFinish GetPlayerSide(GC_SOLO_BATTLEFINISH packet, bool bSelf)
    {
        if (packet == null)
        {
            return null;
        }

        BattleController battleCtrl = BattleController.CurBattleController;
        if (battleCtrl == null)
        {
            return null;
        }

        // Maps self and opponent onto the packet's colours: when we are blue, self is BlueSide;
        // for any other side, self is RedSide.
        if (battleCtrl.OurSide == BattleSide.bs_Blue)
        {
            return (bSelf ? packet.BlueSide : packet.RedSide);
        }
        else
        {
            return (bSelf ? packet.RedSide : packet.BlueSide);
        }
    }

    //--------------------------------------------------------------------------------
    public void OnAddStaminaClick()
    {
        UIManager.ShowUI(UIInfo.StaminaRoot, null, null);
    }

    //--------------------------------------------------------------------------------
    public void OnContinueClick()
    {
        BattleController control = BattleController.CurBattleController;
        if (control == null || control.CurScene == null)
        {
            return;
        }
        control.CurScene.QuitScene();
    }

    //--------------------------------------------------------------------------------
    public void OnOnceMoreClick()
    {
        _SoloSideFinish packet = GetPlayerSide(m_FinishPacket, false);
        if (packet != null)
        {
            // No request is sent when the stored packet or the controller is missing, but the
            // scene is still quit.
            Utils.ReqSolo(packet.PlayerGuid);
        }
        OnContinueClick();
    }

}
