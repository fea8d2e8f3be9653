/*
 * Caches guild treasure data pushed by the server and answers questions about it for the local
 * player. Each ReceivePacket overload handles one server message. The treasure info is stored and
 * posted as a convenient notice. The box list replaces the cached list only when it belongs to the
 * player's current valid guild. Event packets spawn treasure NPCs or a shadow in the guild room,
 * and the scoop packet overwrites the dig and bury counters. HaveTreasure, IsScoopTreasure and the
 * position and distance helpers all read the cached box list; the position and distance helpers go
 * through GetDistanceMinTreasure, which fetches and caches the main player on first use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Games.Define;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Define;
using Games.Table;
using UnityEngine;

#region 战盟宝箱
public class GuildTreasure
{
    public GuildTreasure()
    {

    }

    ProtobufPacket._GuildTreasure _guildTreasures;
    /// <summary>
    /// Starts as an empty list so HaveTreasure, IsScoopTreasure and GetDistanceMinTreasure can loop
    /// over it before any box packet arrives; a box packet replaces the whole list rather than
    /// merging into it.
    /// </summary>
    List<ProtobufPacket._GuildTreasureBox> _guildTreasureBox = new List<ProtobufPacket._GuildTreasureBox>();
    public List<ProtobufPacket._GuildTreasureBox> GuildTreasureBox
    {
        get
        {
            return _guildTreasureBox;
        }
    }

    /// <summary>
    /// Filled lazily from ObjManager.MainPlayer by GetDistanceMinTreasure or TreasureDistance; once
    /// it is non-null it is kept and never fetched again.
    /// </summary>
    Games.LogicObj.Obj_Player _mainPlayer;
    /// <summary>
    /// Both counters are written together by the scoop-number packet and stay 0 until that packet
    /// arrives; IsScoopTreasure compares the scoop count with the configured limit.
    /// </summary>
    int _curScoopNumber;

    public int CurScoopNumber
    {
        get
        {
            return _curScoopNumber;
        }
    }

    int _curBuryNumber;

    public int CurBuryNumber
    {
        get
        {
            return _curBuryNumber;
        }
    }

    public void ReceivePacket(ProtobufPacket.GC_GUILD_TREASURE_INFO packet)
    {
        if (packet == null)
        {
            return;
        }

        if (packet.info == null)
        {
            return;
        }

        // A guild id of ulong.MaxValue makes the packet be dropped, so neither the stored info nor
        // the notice changes.
        if (packet.guildid == ulong.MaxValue)
        {
            return;
        }

        _guildTreasures = packet.info;

        AddConvenientNotice(packet.info);
    }

    public void ReceivePacket(ProtobufPacket.GC_GUILD_TREASURE_BOX packet)
    {
        if (packet == null
            || packet.Data == null)
        {
            return;
        }

        // Box lists for any guild other than the player's current valid one are ignored, so a
        // packet arriving after leaving or switching guilds cannot overwrite the list.
        if (!GameManager.PlayerDataPool.GuildData.Valid)
        {
            return;
        }

        if (GameManager.PlayerDataPool.GuildData.Guid != packet.guildid)
        {
            return;
        }

        // Keeps the packet's own list reference, so every later query reads the packet's data
        // directly.
        _guildTreasureBox = packet.Data;
    }

    public void ReceivePacket(ProtobufPacket.GC_GUILD_TREASURE_EVENT packet)
    {
        if (packet == null)
        {
            return;
        }

        // GTE_BOX does nothing here. Combat and event types create a treasure NPC of the matching
        // kind in the guild room, using the packet's table id and sequence. GTE_LOGIN shows a
        // shadow through GuildMainRoot when that instance exists.
        switch ((ProtobufPacket.GUILD_TREASURE_EVENT)packet.EventType)
        {
            case ProtobufPacket.GUILD_TREASURE_EVENT.GTE_BOX:
                {

                    break;
                }
            case ProtobufPacket.GUILD_TREASURE_EVENT.GTE_COMBAT:
                {
                    if (GameManager.CurScene != null
                        && GameManager.CurScene is GuildRoomScene)
                    {
                        GuildRoomScene curScene = GameManager.CurScene as GuildRoomScene;

                        if (curScene != null)
                        {
                            curScene.CreateGuildTreasureNpc(ETreasureBoxEvent.Monster, packet.TableID, packet.TreasureSeq);
                        }
                    }

                    break;
                }
            case ProtobufPacket.GUILD_TREASURE_EVENT.GTE_EVENT:
                {
                    if (GameManager.CurScene != null
                        && GameManager.CurScene is GuildRoomScene)
                    {
                        GuildRoomScene curScene = GameManager.CurScene as GuildRoomScene;

                        if (curScene != null)
                        {
                            curScene.CreateGuildTreasureNpc(ETreasureBoxEvent.EventSelect, packet.TableID, packet.TreasureSeq);
                        }
                    }

                    break;
                }
            case ProtobufPacket.GUILD_TREASURE_EVENT.GTE_LOGIN:
                {
                    if (GuildMainRoot.Ins != null)
                    {
                        GuildMainRoot.Ins.ShowShadow(packet.TableID, packet.TreasureSeq);
                    }

                    break;
                }
        }

        // Runs after the switch for every event type, including values the switch does not match,
        // whenever the current scene is a guild room.
        if (GameManager.CurScene != null && GameManager.CurScene is GuildRoomScene)
        {
            GuildRoomScene curScene = GameManager.CurScene as GuildRoomScene;

            if (curScene != null)
            {
                curScene.OnOpenTreasureBoxSucceed();
            }
        }
    }

    public void ReceivePacket(ProtobufPacket.GC_GUILD_TREASURE_SCOOP_NUMBER packet)
    {
        if (packet == null)
        {
            return;
        }

        _curScoopNumber = packet.Number;
        _curBuryNumber = packet.BuryNumber;
    }

    private void AddConvenientNotice(ProtobufPacket._GuildTreasure treasure)
    {
        if (treasure == null)
        {
            return;
        }

        if (ConvenientNoticeController.Instance != null)
        {
            // Builds a single link object of the guild treasure link type that carries the
            // treasure's player guid and table id. It is passed to the notice controller with two
            // dictionary text keys.
            ProtobufPacket._LinkObjs paramObjs = new ProtobufPacket._LinkObjs();
            paramObjs.objs = new List<ProtobufPacket._LinkObj>();

            ProtobufPacket._LinkObj paramObj = new ProtobufPacket._LinkObj();
            paramObj.linkType = ProtobufPacket.LINKTYPE.LINK_GUILD_TREASURE;

            paramObj.paramsUint64 = new List<ulong>();
            paramObj.paramsUint64.Add(treasure.PlayerGuid);

            paramObj.paramsInt32 = new List<int>();
            paramObj.paramsInt32.Add(treasure.TableID);

            paramObjs.objs.Add(paramObj);

            ConvenientNoticeController.Instance.AddConvenientNotice(paramObjs, "#{11378}", "#{11379}", 1, 1, 1);
        }
    }

    /// <summary>
    /// True only when the player can still dig (IsScoopTreasure is false) and at least one non-null
    /// box has State 2. Otherwise it returns false, which includes an empty list.
    /// </summary>
    public bool HaveTreasure()
    {
        if (_guildTreasureBox == null)
        {
            return false;
        }

        if (IsScoopTreasure())
        {
            return false;
        }

        for (int i = 0; i < _guildTreasureBox.Count; ++i)
        {
            ProtobufPacket._GuildTreasureBox treasure = _guildTreasureBox[i];

            if (treasure == null)
            {
                continue;
            }

            if (treasure.State == 2)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Keeps each box that has State 2, a PosID other than -1 and a position row in the table. It
    /// measures each one's straight-line distance from the main player, sorts ascending and returns
    /// the nearest box. Returns null with no main player, an empty list or no qualifying box.
    /// Example: qualifying boxes at index 0 (distance 12) and index 3 (distance 5) return the box
    /// at index 3.
    /// </summary>
    public ProtobufPacket._GuildTreasureBox GetDistanceMinTreasure()
    {
        if (_mainPlayer == null)
        {
            _mainPlayer = Games.LogicObj.ObjManager.MainPlayer;
        }

        if (_mainPlayer == null)
        {
            return null;
        }

        if (_guildTreasureBox == null)
        {
            return null;
        }

        if (_guildTreasureBox.Count <= 0)
        {
            return null;
        }

        List<TreasurePoint> distanceList = new List<TreasurePoint>();

        for (int i = 0; i < _guildTreasureBox.Count; ++i)
        {
            ProtobufPacket._GuildTreasureBox treasure = _guildTreasureBox[i];

            if (treasure == null)
            {
                continue;
            }

            if (treasure.State != 2)
            {
                continue;
            }

            if (treasure.PosID == -1)
            {
                continue;
            }

            Tab_GuildTreasurePos treasurePos = TableManager.GetGuildTreasurePosByID(treasure.PosID, 0);

            if (treasurePos == null)
            {
                continue;
            }

            float distance = Mathf.Min(Vector3.Distance(_mainPlayer.Position, new Vector3(treasurePos.PosX, treasurePos.PosY, treasurePos.PosZ)));
            // TreasurePoint carries the index into _guildTreasureBox so the first entry after
            // sorting maps back to the original box.
            distanceList.Add(new TreasurePoint(distance, i));
        }

        // Sorts ascending by distance and puts null entries last; equal distances compare as 0.
        distanceList.Sort(delegate(TreasurePoint l, TreasurePoint r)
        {
            if (l == null)
            {
                return 1;
            }

            if (r == null)
            {
                return -1;
            }

            if (l.Distance < r.Distance)
            {
                return -1;
            }
            else if (l.Distance > r.Distance)
            {
                return 1;
            }

            return 0;
        }
        );

        if (distanceList.Count > 0 &&
            distanceList[0] != null)
        {
            return _guildTreasureBox[distanceList[0].Index];
        }

        return null;
    }

    // 检查是否已挖过宝箱或已达挖取次数上限
    public bool IsScoopTreasure()
    {
        // With no logged-in user this returns false, so HaveTreasure goes on to check box states.
        if (LoginData.user == null)
        {
            return false;
        }

        // Any box whose scoop player is the logged-in user counts as already dug, whatever the
        // counter says.
        for (int i = 0; i < _guildTreasureBox.Count; ++i )
        {
            ProtobufPacket._GuildTreasureBox treasure = _guildTreasureBox[i];

            if (treasure == null)
            {
                continue;
            }

            if (treasure.ScoopPlayerGuid == LoginData.user.guid)
            {
                return true;
            }
        }

        // Example with a configured limit of 3: counts 0 to 2 return false and 3 or more return
        // true.
        return CurScoopNumber >= GlobeVar._GameConfig.m_nGuildTreasureScoopNumber;
    }

    // 到宝箱的距离
    public float TreasureDistance()
    {
        if (_mainPlayer == null)
        {
            _mainPlayer = Games.LogicObj.ObjManager.MainPlayer;
        }

        if (_mainPlayer == null)
        {
            return 0f;
        }

        // 0 is returned for no main player, no qualifying box or no position row, so it cannot be
        // told apart from standing on the box.
        float shortestDistance = 0f;

        ProtobufPacket._GuildTreasureBox treasure = GetDistanceMinTreasure();

        if (treasure == null)
        {
            return shortestDistance;
        }

        // Looks up the row again and recomputes the distance, because GetDistanceMinTreasure
        // returns only the box and not its measured distance.
        Tab_GuildTreasurePos treasurePos = TableManager.GetGuildTreasurePosByID(treasure.PosID, 0);

        if (treasurePos == null)
        {
            return shortestDistance;
        }

        return Vector3.Distance(_mainPlayer.Position, new Vector3(treasurePos.PosX, treasurePos.PosY, treasurePos.PosZ));
    }

    // 宝箱位置
    public Vector3 GetTreasureBoxPos()
    {
        ProtobufPacket._GuildTreasureBox treasure = GetDistanceMinTreasure();

        if (treasure == null)
        {
            // Vector3.zero is the no-box result, which is the same value as a box placed at the
            // world origin.
            return Vector3.zero;
        }

        Tab_GuildTreasurePos treasurePos = TableManager.GetGuildTreasurePosByID(treasure.PosID, 0);

        if (treasurePos == null)
        {
            return Vector3.zero;
        }

        return new Vector3(treasurePos.PosX, treasurePos.PosY, treasurePos.PosZ);
    }

    public ProtobufPacket._GuildTreasureBox GetTreasureBox()
    {
        // Same result as GetDistanceMinTreasure, including null when no box qualifies.
        return GetDistanceMinTreasure();
    }

}
#endregion
