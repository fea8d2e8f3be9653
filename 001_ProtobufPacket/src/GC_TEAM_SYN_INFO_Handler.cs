/*
 * Handles team sync packets. With syncType 1 the packet is stored as the pending team request and
 * only the matching label and quest label refresh. Any other syncType replaces the live team info.
 * The old info is first passed to SendTeamDataChangeNotice, which diffs the two and writes
 * notices, sounds and team-chat lines. The handler then compares the team state before and after
 * to decide on battle-channel, copy-scene, scene-change and teammate-window steps.
 * OnShowTeamRootOver is the callback for the UI opened on that path. PlayeTeamNewMemberSound is
 * shared by the diff logic.
 */
using UnityEngine;
using Networks;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Items;
using Games.Table;
using Games;
using Games.Login;
using Games.CopyScene.Offline;

public class GC_TEAM_SYN_INFO_Handler
{
    /// <summary>
    /// Exits early on a null packet or pool; every later step assumes the pool exists.
    /// </summary>
    public static void ReceivePacket(GC_TEAM_SYN_INFO packet)
    {
        if (packet == null || GameManager.PlayerDataPool == null)
        {
            return;
        }

        if(packet.syncType == 1)
        {
            // This request-sync branch does not touch TeamData at all.
            GameManager.PlayerDataPool.TeamReq = packet.info;

            if (null != TeamUniteEntryController.Ins)
            {
                TeamUniteEntryController.Ins.UpdateMacthingInfo();
            }
            if (QuestBallWindow.Instance != null)
            {
                QuestBallWindow.Instance.UpdateTeamLabel();
            }
        }
        else
        {

            // Without a TeamData holder there is nothing to replace, so a full sync is dropped
            // silently.
            if (GameManager.PlayerDataPool.TeamData == null)
            {
                return;
            }

            // Team status and info are captured before the swap; the diff and the transition flags
            // below depend on the old values.
            bool oldIsHaveTeam = TeamHandler.IsHaveTeam();
            _TEAMINFO oldTeamData = GameManager.PlayerDataPool.TeamData.TeamData;

            GameManager.PlayerDataPool.TeamData.TeamData = packet.info;

            SendTeamDataChangeNotice(oldTeamData, packet.info);//接收服务器修改过的teamdata进行聊天栏提示

            bool isHaveTeam = TeamHandler.IsHaveTeam();
            // Despite its name, this is true only when the player had no team before this packet
            // and has one after it, e.g. old false and new true gives true.
            bool isTeamConvertToSolo = !oldIsHaveTeam && isHaveTeam;
            // In that no-team-to-team case the battle channel is added to chat history, mirroring
            // its removal in the team-op handler when the team is gone.
            if (isTeamConvertToSolo && GameManager.PlayerDataPool.Histories != null)
            {
                GameManager.PlayerDataPool.Histories.AddBattleChannale(true);
            }
            if (null != TeamUniteEntryController.Ins)
            {
                TeamUniteEntryController.Ins.UpdateMacthingInfo();
            }
            if (QuestBallWindow.Instance != null)
            {
                QuestBallWindow.Instance.UpdateTeamLabel();
            }
            // On joining a team, the waiting tip closes and the team view updates. The unite entry
            // node is turned off only while the team controller's object is inactive in the
            // hierarchy.
            if (isTeamConvertToSolo)
            {
                WattingTipController.Close();
                if (null != TeamController.Instance())
                {
                    WattingTipController.Close();
                    TeamController.Instance().UpdateData();
                    if (!TeamController.Instance().gameObject.activeInHierarchy&& TeamWholeRoot.Ins != null)
                    {
                        TeamWholeRoot.Ins.ActiveTeamUniteEntryNode(false);
                    }
                    
                }
            }

            // A player who stays in a team and is no longer waiting gets the teammate window
            // closed.
            if (oldIsHaveTeam && isHaveTeam && GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.TeamData != null
            && !GameManager.PlayerDataPool.TeamData.TeamData.isWaittingNow)
            {
                UIManager.CloseUI(UIInfo.TeamMateRoot, false);
            }

            // While in a team, the copy-scene id and request data from the packet are pushed into
            // TeamController's static state.
            if (GameManager.PlayerDataPool.TeamData.IsHaveTeam() && packet.info != null)
            {
                TeamController.CopySceneId = packet.info.copysceneid;
                TeamController.SetCopySceneInfo(packet.info.copysceneid, packet.info.reqDataEx);

                // Outside a BattleScene, coroutines on any current battle controller are stopped.
                if (!(GameManager.CurScene is BattleScene) && BattleController.CurBattleController != null)
                {
                    BattleController.CurBattleController.StopAllCoroutines();
                }

                // A fresh team in a battle scene, or in a scene that needs no team check, stays in
                // place and shows the team entry. If TeamWholeRoot exists its node is set.
                // Otherwise the entry UI is opened, and OnShowTeamRootOver finishes the setup once
                // it loads.
                if (isTeamConvertToSolo && GameManager.CurScene != null)
                {
                    if (GameManager.CurScene is BattleScene || !GameManager.IsNeedCheckHaveTeamBySceneId(GameManager.RunningScene))
                    {
                        if (TeamWholeRoot.Ins != null)
                        {
                            TeamWholeRoot.Ins.ActiveTeamUniteEntryNode(false);
                        }
                        else
                        {
                            UIManager.ShowUI(UIInfo.TeamUniteEntryRoot, OnShowTeamRootOver, null, UIStack.StackType.PushAndPop);
                        }
                    }
                    else
                    {
                        // Otherwise the default tab is set to the team tab before EnterLuoYang
                        // changes scene, so the team tab is selected when the UI next opens.
                        TeamWholeRoot.SetDefaltTabName2Team();
                        GameManager.EnterLuoYang();
                    }
                }
            }

            if (null != TeamUniteEntryController.Ins)
            {
                TeamUniteEntryController.Ins.UpdateMyTeam(packet.info);
            }
            if (null != TeamBriefList.Ins)
            {
                TeamBriefList.Ins.Refresh();
            }
            if (null != TeamController.Instance())
            {
                TeamController.Instance().UpdateData();
            }

            // With no teammate window open, it is shown only once Team.IsReady is true.
            if (null == TeamMateController.Ins)
            {
                if (Team.IsReady == true)
                {
                    UIManager.ShowUI(UIInfo.TeamMateRoot, null, null, UIStack.StackType.None);
                }
            }
            else
            {
                // The nested checks close the window unless the player is in a team and still
                // waiting, in which case it refreshes.
                if (GameManager.PlayerDataPool != null
                    && GameManager.PlayerDataPool.TeamData != null
                    && GameManager.PlayerDataPool.TeamData.TeamData != null)
                {
                    if (GameManager.PlayerDataPool.TeamData.IsHaveTeam())
                    {
                        if (!GameManager.PlayerDataPool.TeamData.TeamData.isWaittingNow)
                        {
                            UIManager.CloseUI(UIInfo.TeamMateRoot, false);
                        }
                        else
                        {
                            TeamMateController.Ins.Refresh();
                        }

                    }
                    else
                    {
                        UIManager.CloseUI(UIInfo.TeamMateRoot, false);
                    }
                }
                else
                {
                    UIManager.CloseUI(UIInfo.TeamMateRoot, false);
                }

                // This second check depends only on isHaveTeam, so it can refresh a window the
                // block above has just asked to close.
                if (!isHaveTeam)
                {
                    UIManager.CloseUI(UIInfo.TeamMateRoot, false);
                }
                else
                {
                    TeamMateController.Ins.Refresh();
                }
             }
        }
    }
    #region 组队功能Log

    /// <summary>
    /// 发送组队信息变更系统信息
    /// </summary>
    /// <param name="oldTeamData">变更前的队伍数据</param>
    /// <param name="newTeamData">变更后的队伍数据</param>
    public static void SendTeamDataChangeNotice(_TEAMINFO oldTeamData, _TEAMINFO newTeamData)
    {
        // Compares team info before and after a sync and reports changes. Either side null means
        // nothing to report.
        if (oldTeamData == null || newTeamData == null)
        {
            return;
        }
        // An old id of ulong.MaxValue, or a change of id, counts as joining a new team. No member
        // diff runs then; the join sound plays only if the new first member is not the logged-in
        // user, and the method returns.
        if (oldTeamData.id == ulong.MaxValue || oldTeamData.id != newTeamData.id)
        {
            //没组队的变为组队
            if (LoginData.user != null && newTeamData.member.Count > 0 && newTeamData.member[0] != null && newTeamData.member[0].guid != LoginData.user.guid)
            {
                PlayeTeamNewMemberSound();
            }
            return;
        }

        if (oldTeamData.id != ulong.MaxValue && oldTeamData.id == newTeamData.id)
        {
            // From here both infos describe the same team, and members are matched by guid. Null
            // slots are skipped in both directions. The nested loops cost old count × new count
            // comparisons.
            int oldMemberCount = oldTeamData.member.Count;
            int newMemberCount = newTeamData.member.Count;
            //离开队伍
            for (int i = 0; i < oldMemberCount; i++)
            {
                if (oldTeamData.member[i] == null)
                {
                    continue;
                }
                // A member counts as gone when no non-null new member has the same guid.
                bool isLeave = true;
                for (int j = 0; j < newMemberCount; j++)
                {
                    if (newTeamData.member[j] != null && newTeamData.member[j].guid == oldTeamData.member[i].guid)
                    {
                        isLeave = false;
                    }
                }
                // The member at index 0 is handled apart: if the new list is non-empty, one notice
                // names the old and new first members. If the new list is empty, no notice is
                // raised at all. Other leavers each get their own notice; every leaver who gets a
                // notice also gets a team-chat line.
                if (isLeave)
                {
                    //队长
                    if (i == 0)
                    {
                        //队长换人了
                        if (newMemberCount > 0)
                        {
                            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5271}", new object[] { oldTeamData.member[0].name, newTeamData.member[0].name }));
                            SendTeamLeavetip2Chat(oldTeamData.member[0].name);
                        }
                    }
                    else
                    {
                        string str = StrDictionary.GetClientDictionaryString("#{9510}", new object[] { oldTeamData.member[i].name });
                        Games.Utils.CenterNotice(str);
                        SendTeamLeavetip2Chat(oldTeamData.member[i].name);
                    }
                }
            }

            //加入队伍
            for (int i = 0; i < newMemberCount; i++)
            {
                if (newTeamData.member[i] == null)
                {
                    continue;
                }
                // For example, old [A, B, C] and new [A, C, D]: B is reported as leaving, and D
                // triggers the sound, a notice and a join line in team chat.
                bool isJoin = true;
                for (int j = 0; j < oldMemberCount; j++)
                {
                    if (oldTeamData.member[j] != null && oldTeamData.member[j].guid == newTeamData.member[i].guid)
                    {
                        isJoin = false;
                    }
                }
                if (isJoin)
                {
                    PlayeTeamNewMemberSound();
                    Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5268}", new object[] { newTeamData.member[i].name }));
                    SendTeamJointip2Chat(newTeamData.member[i].name);
                }
            }

            // A system line is added to team chat only on the not-full to full transition, so
            // repeated syncs of a full team add nothing.
            if (!Team.IsFull(oldTeamData) && Team.IsFull(newTeamData))
            {
                string strFull = StrDictionary.GetClientDictionaryString("#{9512}");
                // This assumes Histories is non-null, unlike the handler, which checks it before
                // use.
                ChatHistory historyFull = GameManager.PlayerDataPool.Histories.Get(Games.Chat.CHAT_TYPE.TEAM);
                if (historyFull != null)
                {
                    ChatItem itemFull = new ChatItem(historyFull);
                    itemFull.TipType = ChatItem.SYSTEM_TIP_TYPE.SYSYTEM_TIP_SHOW;
                    itemFull.m_Content = strFull;
                    historyFull.Add2List(itemFull);
                }
                GC_CHAT_Handler.HandleOnUpdateHistory(historyFull);
            }
        }
    }

    /// <summary>
    /// 提示组队频道
    /// </summary>
    /// <param name="name"></param>
    public static void SendTeamLeavetip2Chat(string name)
    {
        // Builds a leave line from dictionary key 9510 and appends it to the team chat history as
        // a shown system tip.
        string str = StrDictionary.GetClientDictionaryString("#{9510}", new object[] { name });
        ChatHistory history = GameManager.PlayerDataPool.Histories.Get(Games.Chat.CHAT_TYPE.TEAM);
        if (history != null)
        {
            ChatItem item = new ChatItem(history);
            item.TipType = ChatItem.SYSTEM_TIP_TYPE.SYSYTEM_TIP_SHOW;
            item.m_Content = str;
            history.Add2List(item);
        }
        // Called whether or not a team history was found.
        GC_CHAT_Handler.HandleOnUpdateHistory(history);
    }

    /// <summary>
    /// 加入组队频道
    /// </summary>
    /// <param name="name"></param>
    public static void SendTeamJointip2Chat(string name)
    {
        // Same steps as the leave tip, but with dictionary key 9511.
        string str = StrDictionary.GetClientDictionaryString("#{9511}", new object[] { name });
        ChatHistory history = GameManager.PlayerDataPool.Histories.Get(Games.Chat.CHAT_TYPE.TEAM);
        if (history != null)
        {
            ChatItem item = new ChatItem(history);
            item.TipType = ChatItem.SYSTEM_TIP_TYPE.SYSYTEM_TIP_SHOW;
            item.m_Content = str;
            history.Add2List(item);
        }
        GC_CHAT_Handler.HandleOnUpdateHistory(history);
    }
    #endregion
    /// <summary>
    /// Callback for the ShowUI call on the fresh-team path. After a successful load it refreshes
    /// the team controller and hides the unite entry node. A failed load does nothing.
    /// </summary>
    public static void OnShowTeamRootOver(bool bSuccess, object param)
    {
        if (bSuccess)
        {
            if (null != TeamController.Instance())
            {
                TeamController.Instance().UpdateData();
            }
            if(null != TeamWholeRoot.Ins)
            {
                TeamWholeRoot.Ins.ActiveTeamUniteEntryNode(false);
            }
        }
    }

    //播放新加入队友的声效
    public static void PlayeTeamNewMemberSound()
    {
        // Skipped silently when no sound manager exists.
        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.PlaySoundEffect(GlobeVar.NEW_TEAM_MEMBER_SOUND);
        }
    }
}
