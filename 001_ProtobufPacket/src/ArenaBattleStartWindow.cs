/*
 * Shows the versus screen at the start of an arena battle. The packet is placed in the static
 * m_Packet before the window is created. Start consumes and clears it, and Init fills the blue and
 * red items with the local player's side first. Init also schedules AutoClose after
 * m_AutoCloseTime seconds and plays a start sound, then a second sound timed to the VS tween's
 * delay.
 */
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;

public class ArenaBattleStartWindow : MonoBehaviour
{
    public ArenaSideInfoItem m_BlueSide;
    public ArenaSideInfoItem m_RedSide;
    public TweenAlpha m_VSTweenAlpha;

    private static ArenaBattleStartWindow m_Instance = null;
    public static ArenaBattleStartWindow Instance
    {
        get { return m_Instance; }
    }

    /// <summary>
    /// Must be assigned before Start runs; it is cleared afterwards so a later window cannot reuse
    /// a stale packet.
    /// </summary>
    public static GC_ARENA_BATTLESTART m_Packet = null;

    public float m_AutoCloseTime = 3.0f;

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        Init(m_Packet);

        m_Packet = null;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    private void Init(GC_ARENA_BATTLESTART packet)
    {
        if (packet == null)
        {
            return;
        }
        
        BattleController battleController = BattleController.CurBattleController;

        if (battleController == null)
        {
            return;
        }

        // using the packet data to fill UI
        m_BlueSide.Init(GetPlayerSide(packet, true));
        m_RedSide.Init(GetPlayerSide(packet, false));

        Invoke("AutoClose", m_AutoCloseTime);

        //播放开始声音
        GameManager.SoundManager.PlaySoundEffect(18723, 1.0f);
        // Delayed by the VS tween's own start delay, so the sound lines up with that tween.
        Invoke("PlayVSSound", this.m_VSTweenAlpha.delay);
    }

    private _ArenaSideInfo GetPlayerSide(GC_ARENA_BATTLESTART packet, bool bSelf)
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

        if (battleController.OurSide == BattleSide.bs_Blue)
        {
            return bSelf ? packet.BlueSide : packet.RedSide;
        }

        return bSelf ? packet.RedSide : packet.BlueSide;
    }

    private void AutoClose()
    {
        UIManager.CloseUI(UIInfo.ArenaBattleStart);
    }

    private void PlayVSSound()
    {
        GameManager.SoundManager.PlaySoundEffect(18724, 1.0f);
    }
}
