using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// The yard (house) scene: the player's own yard or the one visited, its decoration points, the
/// cards placed in it and its message board. It is in one of three modes: walking about, placing
/// decorations, or being with a card.
/// </summary>
public class HouseScene : Scene
{
    public enum HouseMode
    {
        NORMAL,
        DECO,
        INTIMACY,
    }

    // the NPC that the player walks to once the scene is in
    public enum HouseNpcType
    {
        None,
        Story,
    }

    public class SceneCardInfo
    {
        public Card card;
        public Obj_Card obj;
    }

    // the navigators of the cards that walk about in the yard
    public class HouseNavManager
    {
        public HouseNavigator GetNavigator(Obj_Card card)
        {
            return null == card ? null : card.GetComponent<HouseNavigator>();
        }
    }

    private const int WONDERFUL_NOTE_COUNT = 3;

    public static bool m_IsEnterHouseARMode = false;
    // a card's story line was first finished: the player is led to its NPC in the yard
    public static bool sFirstFinishStory = false;
    public static HouseNpcType sMoveToNpc = HouseNpcType.None;
    public static int sStoryLineID = -1;

    private HouseMode m_Mode = HouseMode.NORMAL;
    private Dictionary<Obj_Card, SceneCardInfo> m_Cards = new Dictionary<Obj_Card, SceneCardInfo>();
    private HouseNavManager m_NavManager = new HouseNavManager();

    public HouseNavManager NavManager
    {
        get { return m_NavManager; }
    }

    // the yard shown: the one of the player's yard data (its own, or the one visited)
    public _Yard YardData
    {
        get
        {
            if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.YardData)
            {
                return null;
            }
            return GameManager.PlayerDataPool.YardData.ProtoYard;
        }
    }

    public override GameDefine.SCENETYPE GetSceneType()
    {
        return GameDefine.SCENETYPE.HOUSE;
    }

    public bool InMode(HouseMode mode)
    {
        return m_Mode == mode;
    }

    // decorating and being with a card hold the camera still
    public void SwitchMode(HouseMode mode)
    {
        m_Mode = mode;
        if (null != GameManager.CameraManager)
        {
            GameManager.CameraManager.IsDragLock = mode != HouseMode.NORMAL;
            GameManager.CameraManager.IsPinchLock = mode != HouseMode.NORMAL;
        }
    }

    public bool IsOwner(ulong guid)
    {
        return null != YardData && YardData.OwnerGuid == guid;
    }

    public HouseDecoPoint GetDecoPointInstance(int pointId)
    {
        GameObject sceneRoot = GameObject.Find("Scene");
        if (null == sceneRoot)
        {
            return null;
        }
        foreach (HouseDecoPoint point in sceneRoot.GetComponentsInChildren<HouseDecoPoint>(true))
        {
            if (point.ID == pointId)
            {
                return point;
            }
        }
        return null;
    }

    // the card that a card object of the yard shows: the placed card of the same card id
    public SceneCardInfo GetSceneCardInfo(Obj_Card obj)
    {
        if (null == obj || null == YardData)
        {
            return null;
        }
        SceneCardInfo info;
        if (m_Cards.TryGetValue(obj, out info))
        {
            return info;
        }
        foreach (_CARD proto in YardData.putCardList)
        {
            if (proto.CardId == obj.CardId)
            {
                Card card = new Card();
                card.BuildFromProtoCard(proto);
                info = new SceneCardInfo { card = card, obj = obj };
                m_Cards[obj] = info;
                return info;
            }
        }
        return null;
    }

    // the yard's message board changed
    public void HandlePacket(GC_YARD_NOTE_SYNC packet)
    {
        if (null != YardData && null != packet.info)
        {
            YardData.messageBoard = packet.info;
        }
    }

    public void HandlePacket(GC_YARD_NAME_SIGNATURE_SYNC packet)
    {
        if (null == YardData)
        {
            return;
        }
        if (packet.has_yardName)
        {
            YardData.yardName = packet.yardName;
        }
        if (packet.has_yardSignature)
        {
            YardData.personSignature = packet.yardSignature;
        }
    }

    // a card given a gift turns to the player
    public void HandleCardReceiveGift(GC_CARD_INTIMACY_UPDATE_VIEW packet)
    {
        Obj_Player player = ObjManager.MainPlayer;
        if (null == player)
        {
            return;
        }
        Obj_Card card = player.m_selectTarget as Obj_Card;
        if (null != card && null != GetSceneCardInfo(card))
        {
            card.FaceTo(player.Position);
        }
    }

    // the notes with the most likes (at least one) are the board's wonderful ones
    public bool IsWonderFulNote(ulong noteGuid)
    {
        if (null == YardData || null == YardData.messageBoard)
        {
            return false;
        }
        List<_YardNote> notes = new List<_YardNote>(YardData.messageBoard.noteData);
        notes.RemoveAll(n => null == n || n.likePlayer.Count == 0);
        notes.Sort((a, b) => b.likePlayer.Count.CompareTo(a.likePlayer.Count));
        for (int i = 0; i < notes.Count && i < WONDERFUL_NOTE_COUNT; i++)
        {
            if (notes[i].guid == noteGuid)
            {
                return true;
            }
        }
        return false;
    }

    // after a card's story line, the player walks to the card's NPC
    public void TryToTraceNpc()
    {
        if (sMoveToNpc != HouseNpcType.Story || null == ObjManager.MainPlayer)
        {
            return;
        }
        sMoveToNpc = HouseNpcType.None;
        foreach (Obj_NPC npc in CommonNPCList)
        {
            if (null != npc)
            {
                ObjManager.MainPlayer.MoveTo(npc, -1f, (int)QuestArithmetic.SourceType.Player);
                return;
            }
        }
    }

    // the yard's own main window
    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();
        UIManager.ShowUI(UIInfo.HouseMainUI);
    }

    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();
        UIManager.CloseUI(UIInfo.HouseMainUI, false);
    }

    public override void OnLeaveScene()
    {
        base.OnLeaveScene();
        SwitchMode(HouseMode.NORMAL);
        m_Cards.Clear();
    }
}
