public partial class BattleController : UnityEngine.MonoBehaviour
{
    protected void FinishBubble(BubbleType type)
    {
        // Random.value is in [0,1], so the method goes on only when the roll is at most 0.2, which
        // is about one call in five. Otherwise no bubble is shown at all.
        if (UnityEngine.Random.value > 0.2f)
        {
            return;
        }
        // tmpList is a shared field that is reused between calls, so it is cleared first to drop
        // the objects collected last time.
        tmpList.Clear();
        // Keeps only characters owned by the local user (UserObjId == UserObjID). Null characters
        // and characters without BattleRoleData are dropped here, so the loop below can read
        // c.BattleRoleData without checking it again.
        GetObjs(tmpList, delegate(Games.LogicObj.Obj_Char c)
        {
            if (c == null)
            {
                return false;
            }
            if (c.BattleRoleData == null)
            {
                return false;
            }
            return c.BattleRoleData.UserObjId == UserObjID;
        });

        // The integer overload of Random.Range excludes its upper bound, so n is 1 or 2. At most
        // two of our roles speak per call.
        int n = UnityEngine.Random.Range(1, 3);
        // Shuffling before taking the first n entries picks which of our roles speak at random.
        Games.Utils.ShuffleList(tmpList);
        for (int i = 0; i < n; i++)
        {
            // If there are fewer candidates than n, the loop stops early. For example, with one
            // owned role and n = 2, only that one role can bubble.
            if (i >= tmpList.Count)
            {
                break;
            }
            Games.LogicObj.Obj_Char c = tmpList[i];
            string text = null;

            // A per-card custom bubble looked up by CardGuid takes priority over the table text.
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.cardBubbleData != null)
            {
                CardBubble cardBubble = GameManager.PlayerDataPool.cardBubbleData.Find(c.BattleRoleData.CardGuid);
                if (cardBubble != null)
                {
                    text = cardBubble.Get(type);
                }
            }
            // The fallback looks up the bubble text by the card's CardId and the numeric value of
            // the bubble type.
            if (string.IsNullOrEmpty(text))
            {
                text = Games.Utils.GetBubbleText(c.BattleRoleData.CardId, (int)type);
            }
            // If both sources give an empty string, this role stays silent, and the loop still
            // counts it toward n.
            if (!string.IsNullOrEmpty(text))
            {
                c.Bubble(text, bubbleTime);
            }
        }
    }

    public virtual System.Collections.IEnumerator BattleLose()
    {

        // Coroutine: it opens the battle-end window, then waits one frame at a time until
        // UIBattleEnd.Ins is set before it calls Show(false) on it.
        UIManager.ShowUI(UIInfo.UIBattleEnd);
        while (UIBattleEnd.Ins == null)
        {
            yield return null;
        }
        UIBattleEnd.Ins.Show(false);
        // The coroutine ends when the player clicks the window background, or when the window
        // instance goes away. The null check keeps the loop from reading IsClickBg on a closed
        // window.
        while (UIBattleEnd.Ins != null && UIBattleEnd.Ins.IsClickBg == false)
        {
            yield return null;
        }
    }

    /// <summary>
    /// The base does nothing; derived controllers supply the ready behaviour.
    /// </summary>
    public virtual void SendReady()
    {
    }

    protected void SendSkip()
    {
        // Builds a skip command only when it is the local user's role's turn. The three guards
        // return silently if there is no current role, it has no data, or another user owns it.
        if (CurRoundRole == null)
        {
            return;
        }
        if (CurRoundRole.BattleRoleData == null)
        {
            return;
        }
        if (CurRoundRole.BattleRoleData.UserObjId != UserObjID)
        {
            return;
        }
        ProtobufPacket.BattleCmd cmd = new ProtobufPacket.BattleCmd();
        cmd.userObjId = UserObjID;
        cmd.type = (int)ProtobufPacket.BattleCmdType.Skip;
        // The skip asks for automatic skill use. skillIdx -1 gives no particular skill, and the
        // role is taken from CurRoundRoleID, not from CurRoundRole.
        cmd.skipCmd = new ProtobufPacket.SkipCmd
        {
            autoUseSkill = true,
            roleID = CurRoundRoleID,
            skillIdx = -1
        };
        PushCMD(cmd);
    }

    protected void SendHeroSkip(int nSkillIdx = -1)
    {
        // This is the hero version of SendSkip. It sends the same Skip command type, but for
        // OurHeroObj's RoleID, and the caller may choose a skill index (default -1). Every guard
        // must pass before anything is queued.
        if (OurHeroObj == null)
        {
            return;
        }
        if (OurHeroObj.BattleRoleData == null)
        {
            return;
        }
        if (OurHeroObj.BattleRoleData.UserObjId != UserObjID)
        {
            return;
        }
        ProtobufPacket.BattleCmd cmd = new ProtobufPacket.BattleCmd();
        cmd.userObjId = UserObjID;
        cmd.type = (int)ProtobufPacket.BattleCmdType.Skip;
        cmd.skipCmd = new ProtobufPacket.SkipCmd
        {
            autoUseSkill = true,
            roleID = OurHeroObj.BattleRoleData.RoleID,
            skillIdx = nSkillIdx
        };
        PushCMD(cmd);
    }

    protected void SendAuto()
    {
        // Sends the current value of IsAuto, so the caller has to change IsAuto before calling
        // this. No ownership or state check is made.
        ProtobufPacket.BattleCmd cmd = new ProtobufPacket.BattleCmd();
        cmd.userObjId = UserObjID;
        cmd.type = (int)ProtobufPacket.BattleCmdType.SetAuto;
        cmd.setAuto = new ProtobufPacket.SetAutoCmd
        {
            auto = IsAuto
        };

        PushCMD(cmd);
    }

    protected void SendInput()
    {
        // Normal input is accepted only in the RoundBegin state. While a hero skill is being cast,
        // this state check is skipped altogether.
        if (isCastingHeroSkill == false)
        {
            if (m_State != ClientBattleState.RoundBegin)
            {
                return;
            }
        }
        // -1 marks "nothing chosen". Both a skill and a target must be selected before any command
        // is built.
        if (SkillSelected == -1)
        {
            return;
        }
        if (TargetSelected == -1)
        {
            return;
        }
        // During a hero cast, the command is of type Hero and names the hero's RoleID. Otherwise
        // it is of type Round and names CurRoundRoleID. The skill and target fields are the same
        // in both.
        if (isCastingHeroSkill)
        {
            if (OurHeroObj == null)
            {
                return;
            }
            if (OurHeroObj.BattleRoleData == null)
            {
                return;
            }
            ProtobufPacket.BattleCmd cmd = new ProtobufPacket.BattleCmd();
            cmd.userObjId = UserObjID;
            cmd.type = (int)ProtobufPacket.BattleCmdType.Hero;
            ProtobufPacket.PlayerUseSkillCmd skill = new ProtobufPacket.PlayerUseSkillCmd();
            skill.roleID = OurHeroObj.BattleRoleData.RoleID;
            skill.skillSelected = SkillSelected;
            skill.targetSelected = TargetSelected;
            cmd.useSkillCmd = skill;
            PushCMD(cmd);
        }
        else
        {
            ProtobufPacket.BattleCmd cmd = new ProtobufPacket.BattleCmd();
            cmd.userObjId = UserObjID;
            cmd.type = (int)ProtobufPacket.BattleCmdType.Round;
            ProtobufPacket.PlayerUseSkillCmd skill = new ProtobufPacket.PlayerUseSkillCmd();
            skill.roleID = CurRoundRoleID;
            skill.skillSelected = SkillSelected;
            skill.targetSelected = TargetSelected;
            cmd.useSkillCmd = skill;
            PushCMD(cmd);
        }
    }

    /// <summary>
    /// Every Send* method above ends here. The base class drops the command, so a derived
    /// controller has to override this to actually deliver it.
    /// </summary>
    protected virtual void PushCMD(ProtobufPacket.BattleCmd cmd)
    {
    }

    #region 英雄技能

    public void HeroAct()
    {
        // Guards run in this order: the hero has not acted yet this round, a hero exists and
        // belongs to the local user, and the state is RoundBegin. Any failure returns with no
        // message.
        if (isHeroActed)
        {
            return;
        }
        if (OurHeroObj == null)
        {
            return;
        }
        if (OurHeroObj.BattleRoleData == null)
        {
            return;
        }
        if (OurHeroObj.BattleRoleData.UserObjId != UserObjID)
        {
            return;
        }
        if (State != ClientBattleState.RoundBegin)
        {
            return;
        }
        bool c = false;
        // Stops at the first skill index that CheckSkillCanUse accepts. A single usable skill is
        // enough to go on.
        for (int i = 0; i < OurHeroObj.BattleRoleData.Skills.Count; i++)
        {
            if (CheckSkillCanUse(OurHeroObj, i, false))
            {
                c = true;
                break;
            }
        }
        if (!c)
        {
            // No usable skill at all: the player gets the not-enough notice and no hero skill
            // starts.
            Games.Utils.CenterNotice((int)Games.GlobeDefine.String_ID.STRID_BATTLE_HERO_SKILLNOTENOUGH, false);
            return;
        }
        // In auto mode the hero skill is not started by hand, even though every earlier check
        // passed. The method then returns without any notice.
        if (OurHeroObj != null && OurHeroObj.BattleRoleData.UserObjId == UserObjID && !IsAuto)
        {
            StartHeroSkill();
        }
    }

    /// <summary>
    /// The base does nothing; derived controllers override it.
    /// </summary>
    protected virtual void PushHeroAct()
    {
    }

    public void TryAutoChangeCard()
    {
        // Automatic card swapping happens only in StoryLevel battles, with the auto-change option
        // on and the max-level manager in its max-level state. Any failed condition stops it
        // quietly.
        if (BattleRetType != (int)Games.GlobeDefine.BattleRetType.StoryLevel)
        {
            return;
        }

        if (!StoryLevelTools.IsAutoChangeCard())
        {
            return;
        }

        PlayerData playdata = GameManager.PlayerDataPool;
        StoryCopyMaxLvCardChangeManager maxLvCardChangeManager = playdata.StoryCopyMaxLvCardChangeManager;
        if (maxLvCardChangeManager == null)
        {
            return;
        }

        if (!maxLvCardChangeManager.IsMaxLvState())
        {
            return;
        }

        // Candidates are baby cards in the player's bag that are below max level and not already
        // in this battle. They are sorted with the Baby sort type.
        System.Collections.Generic.List<Card> cardsBaby = playdata.PlayerCardBag.CardFilter_Battle(Games.GlobeDefine.CardSortType.Baby, delegate(Card item)
        {
            if (item == null)
            {
                return false;
            }

            if (!item.IsBaby)
            {
                return false;
            }

            if (item.IsLevelMax())
            {
                return false;
            }

            if (IsInBattle(item.Guid))
            {
                return false;
            }

            return true;
        }, new int[1]);

        if (cardsBaby == null)
        {
            return;
        }

        if (cardsBaby.Count <= 0)
        {
            return;
        }

        int cardsIndex = 0;
        // Each baby in LevelMaxShow that is still on the field is swapped, in list order, for the
        // next unused candidate. For example, with three such babies and two candidates, the first
        // two are replaced and the third keeps its place.
        for (int i = 0; i < maxLvCardChangeManager.LevelMaxShow.Count; i++)
        {
            LevelMaxInfo info = maxLvCardChangeManager.LevelMaxShow[i];
            if (info == null)
            {
                continue;
            }
            if (!info.IsBaby)
            {
                continue;
            }

            Games.LogicObj.Obj_Char roleObj = GetObjByGuid(info.Guid);
            if (roleObj == null)
            {
                continue;
            }
            if (roleObj.BattleRoleData == null)
            {
                continue;
            }

            // Once the candidates run out, the remaining entries are passed over.
            if (cardsIndex >= cardsBaby.Count)
            {
                continue;
            }
            Card card = cardsBaby[cardsIndex++];
            // Each swap sends its own request through ChangeCard, which applies its own state and
            // hire-card checks.
            ChangeCard(card, roleObj.BattleRoleData.BattlePos);
        }
    }


    /// <summary>
    /// 换卡。battlePos<=0表示英雄。
    /// </summary>
    public virtual void ChangeCard(Card card, int battlePos)
    {
        if (card == null)
        {
            // A null card is ignored.
            return;
        }

        // Swapping is allowed only in the Ready state or during ban/pick. At any other time the
        // request is silently dropped.
        if (m_State != ClientBattleState.Ready
            && IsBanPicking() == false)
        {
            return;
        }
        // A hire card needs at least one remaining battle count. Otherwise the player gets a
        // notice and no packet is sent.
        if (CardThemeTool.IsHireCard(card.Guid) && GameManager.PlayerDataPool.CardThemeData.BattleCount <= 0)
        {
            Games.Utils.CenterNotice((int)Games.GlobeDefine.String_ID.STRID_NO_LEAGUE_CARD_BATTLE_TIMES, false);
            return;
        }
        // Only a request is sent here. The local lineup sets are updated later, when
        // HandleChangeCardRet processes the server's reply.
        CG_CHANGE_CARD_PAK pak = new CG_CHANGE_CARD_PAK();
        pak.data.id = ID;
        pak.data.battlePos = battlePos;
        pak.data.cardGuid = card.Guid;
        pak.SendPacket();
    }

    public virtual void ChangeHero(int heroId)
    {
        // Uses the same state gate as ChangeCard. The hero slot is position 0, and the packet
        // carries heroId instead of a card guid.
        if (m_State != ClientBattleState.Ready
            && IsBanPicking() == false)
        {
            return;
        }

        CG_CHANGE_CARD_PAK pak = new CG_CHANGE_CARD_PAK();
        pak.data.id = ID;
        pak.data.battlePos = 0;
        pak.data.heroId = heroId;
        pak.SendPacket();
    }

    private void IncChangeRoleCount()
    {
        // Refreshes the human and monster counts only if the prepare window is open.
        if (UIBattlePrepare.Ins != null)
        {
            UIBattlePrepare.Ins.TryRefreshHumanAndMonsterNum();
        }
    }

    public virtual void HandleChangeCardRet(ProtobufPacket.GC_CHANGE_CARD_RET packet)
    {
        // Does nothing without infos or without a player data pool.
        if (packet.infos == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        // Old and new guids are first gathered into sets, so a guid that leaves one slot and
        // enters another in the same reply cancels out. For example, the infos A→B and B→C give
        // old {A,B} and new {B,C}: C is added, A is removed, and B is left alone.
        System.Collections.Generic.HashSet<ulong> oldCards = new System.Collections.Generic.HashSet<ulong>();
        System.Collections.Generic.HashSet<ulong> newCards = new System.Collections.Generic.HashSet<ulong>();
        foreach (ProtobufPacket.ChangeCardInfo r in packet.infos)
        {
            if (r.has_oldCardGuid)
            {
                oldCards.Add(r.oldCardGuid);
            }
            if (r.has_cardGuid)
            {
                newCards.Add(r.cardGuid);
            }
            // A hero change is applied right away, per info. The previous hero record is removed
            // before the new heroId is stored and added.
            if (r.has_heroId)
            {
                this.RemoveInBattleCardHero();
                this.HeroId = r.heroId;
                this.AddInBattleCardHero(r.heroId);
                if (UIBattlePrepareChoose.Ins != null)
                {
                    UIBattlePrepareChoose.Ins.RefreshIcon(r.heroId);
                }
            }
        }

        foreach (ulong o in newCards)
        {
            if (oldCards.Contains(o))
            {
                continue;
            }
            // A guid already in battle is not added a second time.
            if (IsInBattle(o))
            {
                continue;
            }
            this.AddInBattleCard(o);
            if (GameManager.PlayerDataPool.PlayerCardBag != null)
            {
                // A guid that is not in the player's bag is also recorded in m_assistInCard, at
                // most once.
                Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(o, false);
                if (card == null)
                {
                    if (m_assistInCard.Contains(o) == false)
                    {
                        m_assistInCard.Add(o);
                    }
                }
            }
        }

        foreach (ulong o in oldCards)
        {
            if (newCards.Contains(o))
            {
                continue;
            }
            // A leaving guid that is not in the bag is also removed from m_assistInCard, which
            // keeps that list matched to the in-battle set.
            this.RemoveInBattleCard(o);
            if (GameManager.PlayerDataPool.PlayerCardBag != null)
            {
                Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(o, false);
                if (card == null)
                {
                    this.m_assistInCard.Remove(o);
                }
            }
        }

        if (UIBattlePrepareChoose.Ins != null)
        {
            // The bag view is refreshed without being sorted again.
            UIBattlePrepareChoose.Ins.RefreshBagNotResort();
        }
    }

    /// <summary>
    /// Exposes the live dictionary, not a copy.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, ProtobufPacket._DROP_LIST> SpecialDrop { get { return m_SpecialDrop; } }

    public ProtobufPacket._DROP_LIST GetSpecialDrop(Games.GlobeDefine.DROP_CHANNEL eType)
    {
        // Returns null when nothing has been recorded for that channel.
        if (m_SpecialDrop.ContainsKey((int)eType))
        {
            return m_SpecialDrop[(int)eType];
        }
        return null;
    }

    public void HandleDropPacket(ProtobufPacket.GC_DROP_LIST packet)
    {
        // Drops from the three listed channels are stored by channel number, and a later packet
        // replaces an earlier one, even with a null drop. Drops from every other channel are
        // appended to allDrops when they are not null, and GetMergedDropList combines them.
        switch (packet.dropchannel)
        {
            case (int)Games.GlobeDefine.DROP_CHANNEL.EDC_AUGUR_BATTLEFINISH:
            case (int)Games.GlobeDefine.DROP_CHANNEL.EDC_LIMIT_ACT_BATTLEFINISH:
            case (int)Games.GlobeDefine.DROP_CHANNEL.EDC_ARE_YOU_A_CUBE_BATTLEFINISH:
                m_SpecialDrop[packet.dropchannel] = packet.drop;
                break;
            default:
                if (packet.drop != null)
                {
                    allDrops.Add(packet.drop);
                }
                break;
        }
    }

    public ProtobufPacket._DROP_LIST GetMergedDropList()
    {
        // The merged result is cached. While mergedDropList is set, drops added to allDrops later
        // are not merged in.
        if (null != mergedDropList)
            return mergedDropList;

        mergedDropList = GetMergedDropList(allDrops);
        return mergedDropList;
    }

    public static ProtobufPacket._DROP_LIST GetMergedDropList(System.Collections.Generic.List<ProtobufPacket._DROP_LIST> allDrops)
    {
        // Runs in two passes. The first sums the scalar amounts and merges the bonus lists of the
        // drops. The second merges the item lists. Null drops are skipped in both passes.
        ProtobufPacket._DROP_LIST mergedDropList = new ProtobufPacket._DROP_LIST();
        mergedDropList.drops = new System.Collections.Generic.List<ProtobufPacket._DROP_ITEM>();
        foreach (ProtobufPacket._DROP_LIST drop in allDrops)
        {
            if (drop == null)
            {
                continue;
            }
            mergedDropList.gold += drop.gold;
            mergedDropList.exp += drop.exp;
            mergedDropList.cardexp += drop.cardexp;
            mergedDropList.yuanbao += drop.yuanbao;
            mergedDropList.stamina += drop.stamina;
            mergedDropList.bindyuanbao += drop.bindyuanbao;
            // awardExtraRuleId takes the last value in allDrops that is present and not -1.
            if (drop.has_awardExtraRuleId && drop.awardExtraRuleId != -1)
            {
                mergedDropList.awardExtraRuleId = drop.awardExtraRuleId;
            }
            MergedDropListAddition(drop.bindyuanbaoAddition, mergedDropList.bindyuanbaoAddition);
            MergedDropListAddition(drop.goldAddition, mergedDropList.goldAddition);
            MergedDropListAddition(drop.expAddition, mergedDropList.expAddition);
            MergedDropListAddition(drop.cardexpAddition, mergedDropList.cardexpAddition);
            MergedDropListAddition(drop.staminaAddition, mergedDropList.staminaAddition);
        }
        foreach (ProtobufPacket._DROP_LIST drop in allDrops)
        {
            if (drop == null || drop.drops == null)
            {
                continue;
            }
            foreach (ProtobufPacket._DROP_ITEM item in drop.drops)
            {
                bool merged = false;
                foreach (ProtobufPacket._DROP_ITEM mergedItem in mergedDropList.drops)
                {
                    // Items are merged by matching droptype and dropid. For example, two drops of
                    // type 1, id 5 with counts 2 and 3 become one entry with count 5. Items of
                    // type EDT_STRING never match anything, so each one stays a separate entry.
                    if (mergedItem.droptype == item.droptype
                        && mergedItem.dropid == item.dropid && mergedItem.droptype != (int)Games.GlobeDefine.DropType.EDT_STRING)
                    {
                        merged = true;
                        mergedItem.dropcount += item.dropcount;
                        // The merged item is marked doubled if any of its sources is doubled.
                        mergedItem.dropdoubled = mergedItem.dropdoubled || item.dropdoubled;

                        if (item.dropDynamicParam != null && 0 < item.dropDynamicParam.Count)
                        {
                            if (mergedItem.dropDynamicParam == null)
                            {
                                mergedItem.dropDynamicParam = new System.Collections.Generic.List<int>();
                            }
                            mergedItem.dropDynamicParam.AddRange(item.dropDynamicParam);
                        }

                        if (item.dropDynamicParamUin64 != null && 0 < item.dropDynamicParamUin64.Count)
                        {    
                            if (mergedItem.dropDynamicParamUin64 == null)
                            {
                                mergedItem.dropDynamicParamUin64 = new System.Collections.Generic.List<ulong>();
                            }
                            mergedItem.dropDynamicParamUin64.AddRange(item.dropDynamicParamUin64);
                        }
                        MergedDropListAddition(item.dropAddition, mergedItem.dropAddition);
                    }
                }
                // The first occurrence of an item becomes a new entry. Its notify id, param and
                // multiplier are kept as first seen and are not updated by later merges.
                if (merged == false)
                {
                    ProtobufPacket._DROP_ITEM newMergedItem = new ProtobufPacket._DROP_ITEM();
                    newMergedItem.droptype = item.droptype;
                    newMergedItem.dropid = item.dropid;
                    newMergedItem.dropcount = item.dropcount;
                    newMergedItem.dropnotifyid = item.dropnotifyid;
                    newMergedItem.dropparam = item.dropparam;
                    newMergedItem.dropdoubled = item.dropdoubled;
                    newMergedItem.dropMulti = item.dropMulti;
                    // These list fields are assigned by reference, so the first occurrence's lists
                    // are shared. Later merges append into those same list objects.
                    newMergedItem.dropAddition = item.dropAddition;
                    newMergedItem.dropDynamicParam = item.dropDynamicParam;
                    newMergedItem.dropDynamicParamUin64 = item.dropDynamicParamUin64;
                    mergedDropList.drops.Add(newMergedItem);
                }
            }
        }
        return mergedDropList;
    }

    private static void MergedDropListAddition(System.Collections.Generic.List<ProtobufPacket._DROP_ADDITION> srcDropAddition, System.Collections.Generic.List<ProtobufPacket._DROP_ADDITION> mergedDropAddition)
    {
        // Does nothing if the source list is null or empty, or if the target list is null.
        if (null != srcDropAddition && srcDropAddition.Count > 0 && null != mergedDropAddition)
        {
            for (int i = 0; i < srcDropAddition.Count; i++)
            {
                if (srcDropAddition[i] == null)
                {
                    continue;
                }
                int j = 0;
                // Looks for a target entry with the same addType and skips null entries. If the
                // loop ends without a match, j equals Count.
                for (; j < mergedDropAddition.Count; j++)
                {
                    if (mergedDropAddition[j] == null)
                    {
                        continue;
                    }
                    if (srcDropAddition[i].addType == mergedDropAddition[j].addType)
                    {
                        break;
                    }
                }

                // When no entry matches, a zeroed entry is appended, and index j then points at
                // it. For example, a merged [{1,10}] plus a source [{1,5},{2,3}] gives
                // [{1,15},{2,3}].
                if (j == mergedDropAddition.Count)
                {
                    ProtobufPacket._DROP_ADDITION temp = new ProtobufPacket._DROP_ADDITION();
                    temp.augurOverFlow = false;
                    temp.addCount = 0;
                    mergedDropAddition.Add(temp);
                }
                if (mergedDropAddition[j] != null)
                {
                    mergedDropAddition[j].addType = srcDropAddition[i].addType;
                    mergedDropAddition[j].addCount += srcDropAddition[i].addCount;
                    // The overflow flag is only ever set to true. Once any source sets it, the
                    // merged entry keeps it.
                    if (srcDropAddition[i].has_augurOverFlow && srcDropAddition[i].augurOverFlow)
                    {
                        mergedDropAddition[j].augurOverFlow = srcDropAddition[i].augurOverFlow;
                    }
                }
            }
        }
    }
    public int GetDropExpAll()
    {
        // Adds the positive exp of the merged list to the positive exp of every non-null special
        // drop. The merged list is read from CurBattleController, and this call fills that
        // controller's cache if it is still empty.
        int expAll = 0;
        ProtobufPacket._DROP_LIST mergedDropList = CurBattleController.GetMergedDropList();
        if (mergedDropList != null && mergedDropList.exp > 0)
        {
            expAll += mergedDropList.exp;
        }
        foreach (System.Collections.Generic.KeyValuePair<int, ProtobufPacket._DROP_LIST> kVP in m_SpecialDrop)
        {
            if (kVP.Value == null)
            {
                continue;
            }
            if (kVP.Value.exp > 0)
            {
                expAll += kVP.Value.exp;
            }
        }
        return expAll;
    }

    public int GetDropCardExpAll()
    {
        // Works like GetDropExpAll, but sums cardexp. Zero and negative amounts are ignored.
        int cardExpAll = 0;
        ProtobufPacket._DROP_LIST mergedDropList = CurBattleController.GetMergedDropList();
        if (mergedDropList != null && mergedDropList.cardexp > 0)
        {
            cardExpAll += mergedDropList.cardexp;
        }
        foreach (System.Collections.Generic.KeyValuePair<int, ProtobufPacket._DROP_LIST> kVP in m_SpecialDrop)
        {
            if (kVP.Value == null)
            {
                continue;
            }
            if (kVP.Value.cardexp > 0)
            {
                cardExpAll += kVP.Value.cardexp;
            }
        }
        return cardExpAll;
    }

    /// <summary>
    /// The base does nothing; derived controllers override it.
    /// </summary>
    public virtual void RequestPullFullSync()
    {

    }

    public void HandlePullFullSync(ProtobufPacket.SyncBattleState sync)
    {
        // Each role sync is matched to a battle object by roleID. Syncs whose role is not found
        // are skipped.
        if (sync == null)
        {
            return;
        }
        System.Collections.Generic.List<ProtobufPacket.RoleSync> roleSyncs = sync.roleSyncs;
        if (roleSyncs != null)
        {
            foreach (ProtobufPacket.RoleSync roleSync in roleSyncs)
            {
                Games.LogicObj.Obj_Char roleObj = GetObjByRoleID(roleSync.roleID);
                if (roleObj != null)
                {
                    // Each matched object gets a BattleRoleHelper through TryAddComponent, and
                    // that helper applies the synced state.
                    BattleRoleHelper helper = Games.Utils.TryAddComponent<BattleRoleHelper>(roleObj.gameObject);
                    helper.Refresh(roleSync);
                }
            }
        }
    }

    public void ClientDoHeroAct(BattleSide side, int index)
    {
        // A non-negative index starts the hero skill, under the same ownership and not-auto
        // conditions as HeroAct. A negative index only shows the not-enough notice.
        if (index >= 0)
        {
            if (OurHeroObj != null && OurHeroObj.BattleRoleData.UserObjId == UserObjID && !IsAuto)
            {
                StartHeroSkill();
            }
        }
        else
        {
            Games.Utils.CenterNotice((int)Games.GlobeDefine.String_ID.STRID_BATTLE_HERO_SKILLNOTENOUGH, false);
        }
    }

    #endregion

    #region 成员
    public void HandleBattleMemberPacket(ProtobufPacket.GC_SYNC_BATTLE_ROOM_INFO packet)
    {
        // Both member lists are merged first, even after the battle has ended. Only the AI target
        // setup is skipped once the state is BattleEnd.
        BlueMembers = MergeMembers(BlueMembers, packet.blues);
        RedMemebers = MergeMembers(RedMemebers, packet.reds);
        if (m_State == ClientBattleState.BattleEnd)
        {
            return;
        }
        InitAutoAITargetParts();
    }
    public ProtobufPacket._BATTLE_ROOM_MEMBER GetMemberByUserObjId(int userObjId)
    {
        // A linear search of OurMembers. Returns null if there is no list or no member matches.
        if (OurMembers == null)
        {
            return null;
        }
        foreach (ProtobufPacket._BATTLE_ROOM_MEMBER member in OurMembers)
        {
            if (member.userObjId == userObjId)
            {
                return member;
            }
        }
        return null;
    }
    private static System.Collections.Generic.List<ProtobufPacket._BATTLE_ROOM_MEMBER> MergeMembers(System.Collections.Generic.List<ProtobufPacket._BATTLE_ROOM_MEMBER> to, System.Collections.Generic.List<ProtobufPacket._BATTLE_ROOM_MEMBER> from)
    {
        // If there is no existing list, the incoming list is adopted as it is. Otherwise only
        // members already present are updated, matched by guid. Incoming members with no match are
        // not added. from must be non-null whenever to is set.
        if (to == null)
        {
            return from;
        }
        foreach (ProtobufPacket._BATTLE_ROOM_MEMBER fromMember in from)
        {
            foreach (ProtobufPacket._BATTLE_ROOM_MEMBER toMember in to)
            {
                if (fromMember.guid == toMember.guid)
                {
                    // isInBattle is always copied. playerInfo is replaced only when the incoming
                    // member actually carries one.
                    toMember.isInBattle = fromMember.isInBattle;
                    if (fromMember.has_playerInfo)
                    {
                        toMember.playerInfo = fromMember.playerInfo;
                    }
                    break;
                }
            }
        }
        return to;
    }
    #endregion

    public int GetCurrRoundEffect(Games.LogicObj.Obj_Char role)
    {
        // Chooses the own-side effect when the role belongs to the local user, and the enemy
        // effect otherwise. role and its BattleRoleData must be non-null.
        return UserObjID == role.BattleRoleData.UserObjId ? CurRoundRoleEffect : CurRoundRoleEnemyEff;
    }

    public bool IsPvP(bool onlyMultiplayer = false)
    {
        // With onlyMultiplayer set, any controller that is not a MultiplayerCtrl returns false
        // before the battle type is checked.
        if (onlyMultiplayer && !(this is MultiplayerCtrl))
        {
            return false;
        }
        Games.GlobeDefine.BattleRetType retType = (Games.GlobeDefine.BattleRetType)BattleRetType;
        // Only Solo, Melee and Arena count as PvP. ArenaRobot does not; IsArenaRobot handles that
        // case.
        if (retType == Games.GlobeDefine.BattleRetType.Solo
            || retType == Games.GlobeDefine.BattleRetType.Melee
            || retType == Games.GlobeDefine.BattleRetType.Arena)
        {
            return true;
        }

        return false;
    }

    public bool IsArenaRobot()
    {
        return BattleRetType == (int)Games.GlobeDefine.BattleRetType.ArenaRobot;
    }

    /// <summary>
    /// 这轮结束是否可以将伤害转为金币
    /// </summary>
    public bool IsWaveDamage2Gold()
    {
        // Every condition must hold for a true result: not a multiplayer controller, not PvP or an
        // arena robot, the current wave is the last one (waveIndex == WaveMax), and the battle has
        // a non-zero damage-to-gold rate.
        if (this is MultiplayerCtrl)
        {
            return false;
        }
        if (IsPvP() || IsArenaRobot())
        {
            return false;
        }
        if (waveIndex != WaveMax)
        {
            return false;
        }
        if (IsBattleDamage2Gold() == false)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 是否可以将伤害转为金币
    /// </summary>
    public bool IsBattleDamage2Gold()
    {
        // Rates below 0.0001 count as zero. Damage2GoldRate returns exactly 0 when the table row
        // is missing or has no award.
        if (Damage2GoldRate() < 0.0001f)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 测算战斗
    /// </summary>
    public bool IsAugurBattle()
    {
        // Needs PlayerDataPool. It looks up the wave row of the last monster fought and returns
        // true when this battle's table id equals that wave's exp battle id or gold battle id.
        StoryLevelData storyLevelData = GameManager.PlayerDataPool.m_StoryLevelData;
        if (storyLevelData.lastFightMonster == null)
        {
            return false;
        }
        Games.Table.Tab_StoryLevelWave levelWave = Games.Table.TableManager.GetStoryLevelWaveByID(storyLevelData.lastFightMonster.WaveId, 0);
        if (levelWave == null)
        {
            return false;
        }
        if (BattleTabID == levelWave.BattleIdExp || BattleTabID == levelWave.BattleIdGold)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 每波伤害转为金币的逻辑
    /// </summary>
    public bool IsWaveAugurBattle()
    {
        // True only on the last wave of a battle that IsAugurBattle accepts.
        if (IsAugurBattle() == false)
        {
            return false;
        }
        if (waveIndex != WaveMax)
        {
            return false;
        }
        return true;
    }

    public float Damage2GoldRate()
    {
        // The rate is read from the table row keyed by BattleTabID. A missing row, or an AwardId
        // of -1 or below, gives 0.
        Games.Table.Tab_BattleDamage2Gold row = Games.Table.TableManager.GetBattleDamage2GoldByID(BattleTabID, 0);
        if (row == null)
        {
            return 0f;
        }
        if (row.AwardId <= -1)
        {
            return 0f;
        }
        return row.Rate;
    }

    #region 录像
    public virtual ProtobufPacket.BattleRecord GetRecord(bool fullEvents)
    {
        // The version fields are fixed constants. The seed, the battle id, the type and the init
        // data come from this controller, and the event queue is included only when fullEvents is
        // set.
        ProtobufPacket.BattleRecord record = new ProtobufPacket.BattleRecord();
        record.versionInfo = new ProtobufPacket.VersionInfo
        {
            gameVersion = 1,
            programVersion = 0,
            clientUpdateVersion = 0,
            privateResourceVersion = 0,
        };
        record.seed = BattleSeed;
        record.battleId = BattleTabID;
        if (fullEvents)
        {
            record.events = msgQueue;
        }
        record.battleType = (int)BattleType;
        record.initData = InitData;
        return record;
    }
    public void SaveRecord(string fileName, bool forceSave = false)
    {
        // Unless forced, saving is refused with a notice until the battle has ended. Any exception
        // from serializing or writing is caught, and only a failure notice is shown.
        if (!forceSave && State != BattleController.ClientBattleState.BattleEnd)
        {
            Games.Utils.CenterNotice("战斗未结束");
            return;
        }
        try
        {
            ProtobufPacket.BattleRecord record = GetRecord(true);
            byte[] data = ProtobufPacket.BattleRecord.SerializeToBytes(record);
            System.IO.File.WriteAllBytes(GetRecordPath(fileName), data);
            Games.Utils.CenterNotice("录像已保存");
        }
        catch (System.Exception)
        {
            Games.Utils.CenterNotice("保存失败");
        }
    }
    /// <summary>
    /// Windows (editor or player) and Android use persistentDataPath. The macOS editor uses the
    /// project folder, which is dataPath with "/Assets" removed. Every other platform gets a bare
    /// relative name. For example, fileName "r1" on Android gives persistentDataPath + "/r1.br".
    /// </summary>
    public static string GetRecordPath(string fileName)
    {
        string path = string.Empty;
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsEditor
            || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsPlayer)
        {
            path = UnityEngine.Application.persistentDataPath;
        }
        else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
        {
            path = UnityEngine.Application.persistentDataPath;
        }
        else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor)
        {
            path = UnityEngine.Application.dataPath;
            path = path.Replace("/Assets", string.Empty);
        }
        path = string.IsNullOrEmpty(path) ? fileName + ".br" : string.Format("{0}/{1}.br", path, fileName);
        return path;
    }
    #endregion

    #region 战斗GM

    /// <summary>
    /// Resets only the local flags. No command is sent, so effects already applied elsewhere are
    /// not undone by this.
    /// </summary>
    public static void ClearGM()
    {
        gm_AutoAlive = false;
        gm_NoCD = false;
        gm_Chance100 = false;
        gm_impact_chance_100 = false;
        gm_debugLogEnable = false;
    }

    public static void _GM(string gm)
    {
        // In offline mode, the command goes to the current controller when it is a
        // LuaClientBattleCtrl, with the prefix stripped, and is dropped otherwise. Online, the
        // full string, prefix included, is passed to the general GM processor.
        if (GameManager.m_bOffLineMode == true)
        {
            LuaClientBattleCtrl luaClientBattle = CurBattleController as LuaClientBattleCtrl;
            if (luaClientBattle != null)
            {
                luaClientBattle.PushGM(gm.Replace(",,bgm,", string.Empty));
            }
        }
        else
        {
            Games.Utils.ProcessGMCmd(gm);
        }
    }

    // bgm,args...  , => :
    public static void GM(string func, params object[] args)
    {
        // Joins the name and each argument's ToString() with ':', so GM("inc_sp", 1, 1000) gives
        // the same string that GM_IncSP sends. An argument must not be null.
        System.Collections.Generic.List<string> argList = new System.Collections.Generic.List<string>();
        argList.Add(func);
        foreach (object arg in args)
        {
            argList.Add(arg.ToString());
        }
        string gm = string.Join(":", argList.ToArray());
        _GM(",,bgm," + gm);
    }

    public static void GM_FF()
    {
        _GM(",,bgm,ff");
    }

    public static bool GM_AutoAlive
    {
        get { return gm_AutoAlive; }
        // Stores the flag, then sends it as 1 or 0, so the local getter reflects what was last
        // requested.
        set
        {
            gm_AutoAlive = value;
            _GM(",,bgm,auto_relive:" + (gm_AutoAlive ? 1 : 0));
        }
    }

    public static bool GM_NoCD
    {
        get { return gm_NoCD; }
        // Works like GM_AutoAlive: stores the flag, then sends it as 1 or 0.
        set
        {
            gm_NoCD = value;
            _GM(",,bgm,no_cd:" + (gm_NoCD ? 1 : 0));
        }
    }

    public static void GM_ToggleEnv()
    {
        _GM(",,bgm,env");
    }

    public static void GM_IncSP()
    {
        _GM(",,bgm,inc_sp:1:1000");
    }

    public static bool GM_Chance100
    {
        get { return gm_Chance100; }
        // The command carries no value: the same string is sent whether value is true or false.
        // Only the local flag records which was set.
        set
        {
            gm_Chance100 = value;
            _GM(",,bgm,chance_100");
        }
    }
    public static bool GM_Impact_chance_100
    {
        get { return gm_impact_chance_100; }
        // As with GM_Chance100, the same command is sent for both values.
        set
        {
            gm_impact_chance_100 = value;
            _GM(",,bgm,impact_chance_100");
        }
    }

    public static bool DebugLogEnable
    {
        get { return gm_debugLogEnable; }
        // The same debuglog command is sent for both values; only the stored flag differs.
        set
        {
            gm_debugLogEnable = value;
            _GM(",,bgm,debuglog");
        }
    }
    #endregion

    public static bool DisableBubble
    {
        get
        {
            // Bubbles are disabled for as long as TutorialManager reports function 73 as not
            // unlocked.
            return !TutorialManager.IsFunctionUnlock(73, 0);
        }
    }

    #region 校验失败

    public static int VerifyFailedCount { get; set; }

    public void VerifyFailed(VerifyFailedType type)
    {
        // The replay file name combines the failure type and the battle seed. For example, type 2
        // with seed 777 gives "verify_failed_2_777". The replay is saved with the force flag set,
        // so it is written in any state. Closing the OK box leaves the battle.
        string filename = string.Format("verify_failed_{0}_{1}", (int)type, BattleSeed);
        GameManager.SaveReplay(filename, true);
        string msg = StrDictionary.GetDicByID(54, (int)type, filename);
        MessageBoxController.OpenOK(msg, string.Empty, GameManager.LeaveBattle, string.Empty, -1);
    }

    #endregion

    #region 

    public void ArenaBattleOver(ProtobufPacket.GC_ARENA_BATTLEFINISH packet)
    {
        // Finish runs at once, and the result window opens only after the FadeOut coroutine has
        // completed, with the packet passed through to it.
        BattleSide winSide = (BattleSide)packet.WinSide;
        Finish(winSide);
        StartCoroutine(ArenaBattleOverCor(packet));
    }

    private System.Collections.IEnumerator ArenaBattleOverCor(ProtobufPacket.GC_ARENA_BATTLEFINISH packet)
    {
        BattleSide winSide = (BattleSide)packet.WinSide;
        yield return FadeOut(winSide);
        UIManager.ShowUI(UIInfo.ArenaBattleEnd, ArenaBattleFinishWindow.OnWindowShow, packet);
    }
    #endregion

    #region 

    public void BattleSoloOver(ProtobufPacket.GC_SOLO_BATTLEFINISH packet)
    {
        BattleSide winSide = (BattleSide)packet.WinSide;
        // If either side's data is missing, the scene is quit right away and no end screen is
        // shown. This happens only when a current controller and scene exist; otherwise the normal
        // fade and result screen follow.
        Finish(winSide);
        // 不需要演出
        if (packet.has_RedSide == false
            || packet.has_BlueSide == false)
        { 
            if(CurBattleController != null && CurBattleController.CurScene != null)
            {
                CurBattleController.CurScene.QuitScene();
                return;
            }
        }
        StartCoroutine(SoloBattleOverCor(packet));
    }

    private System.Collections.IEnumerator SoloBattleOverCor(ProtobufPacket.GC_SOLO_BATTLEFINISH packet)
    {
        BattleSide winSide = (BattleSide)packet.WinSide;
        yield return FadeOut(winSide);
        // Shows the solo result only after the fade-out has finished.
        UIBattleEnd_Solo.Show(packet);
    }
    #endregion

    #region 英雄可以战斗判断

    public bool IsHeroCouldAct(bool tips = false)
    {
        // The checks run in this order. Notices are shown only for "already acted", "wrong state
        // or not our turn" and "not enough SP", and only when tips is set. The other failures
        // return false silently.
        if (isHeroActed)
        {
            if (tips)
            {
                Games.Utils.CenterNotice((int)Games.GlobeDefine.String_ID.STRID_BATTLE_HERO_HAVEACTED, false);
            }
            return false;
        }

        if (isRoundInputDone)
        {
            return false;
        }

        if (State != BattleController.ClientBattleState.RoundBegin)
        {
            if (tips)
            {
                Games.Utils.CenterNotice((int)Games.GlobeDefine.String_ID.STRID_BATTLE_HERO_DELAYACT, false);
            }
            return false;
        }

        // A null CurRoundRole passes this check, and only a turn owned by another user blocks the
        // hero.
        if (CurRoundRole != null && CurRoundRole.BattleRoleData.UserObjId != UserObjID)
        {
            if (tips)
            {
                Games.Utils.CenterNotice((int)Games.GlobeDefine.String_ID.STRID_BATTLE_HERO_DELAYACT, false);
            }
            return false;
        }

        if (OurHeroObj == null)
        {
            return false;
        }

        if (OurHeroObj.BattleRoleData == null)
        {
            return false;
        }

        if (OurHeroObj.BattleRoleData.UserObjId != UserObjID)
        {
            return false;
        }

        // The hero needs an SP of at least 1000 before any skill check is made.
        if (OurHeroObj.BattleRoleData.SP < 1000)
        {
            if (tips)
            {
                Games.Utils.CenterNotice((int)Games.GlobeDefine.String_ID.STRID_BATTLE_HERO_NOTENERGY, false);
            }
            return false;
        }

        bool c = false;
        // As in HeroAct, one usable skill is enough for a true result.
        for (int i = 0; i < OurHeroObj.BattleRoleData.Skills.Count; i++)
        {
            if (CheckSkillCanUse(OurHeroObj, i, false))
            {
                c = true;
                break;
            }
        }
        if (!c)
        {
            return false;
        }
        
        return true;
    }
    #endregion

    #region 更新速度面板,卡牌准备状态

    public void UpdateBattleCharSpeedSort()
    {
        // Collects our side's objects into a new list on each call. Every non-hero role that has a
        // head-info view then refreshes its speed-order display.
        System.Collections.Generic.List<Games.LogicObj.Obj_Char> bfObject = new System.Collections.Generic.List<Games.LogicObj.Obj_Char>();
        GetObjBySide(bfObject, OurSide);
        for (int i = 0; i < bfObject.Count; ++i)
        {
            if (bfObject[i] == null || bfObject[i].BattleHeadInfoLogic == null)
            {
                continue;
            }
            if (bfObject[i].BattleRoleData == null || bfObject[i].BattleRoleData.IsHeroCard())
            {
                continue;
            }
            bfObject[i].BattleHeadInfoLogic.RefreshSpeedSort();
        }
    }

    public void UpdateCharReadyState()
    {
        // Uses the same filtering as UpdateBattleCharSpeedSort, but updates each non-hero role's
        // ready indicator.
        System.Collections.Generic.List<Games.LogicObj.Obj_Char> bfObject = new System.Collections.Generic.List<Games.LogicObj.Obj_Char>();
        GetObjBySide(bfObject, OurSide);
        for (int i = 0; i < bfObject.Count; ++i)
        {
            if (bfObject[i] == null || bfObject[i].BattleHeadInfoLogic == null)
            {
                continue;
            }
            if (bfObject[i].BattleRoleData == null || bfObject[i].BattleRoleData.IsHeroCard())
            {
                continue;
            }
            bfObject[i].BattleHeadInfoLogic.UpdateReadyState();
        }
    }
    #endregion
}
