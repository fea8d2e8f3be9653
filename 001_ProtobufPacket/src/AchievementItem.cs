/*
 * Fills one achievement row from a server-sent _Achievement record and its Tab_Achievement table
 * row, and turns the row's buttons into server requests or UI jumps. Init fills the reward slots,
 * the title, the status widgets, the description and the progress bar in that order, and returns
 * early at several points. It stores the record in m_Achievement only when it reaches its end.
 * OnAwardClick, OnJumpClick and OnShareClick read that stored record and its CurStatus, so they
 * act on whatever Init last completed. Claiming a reward calls OnShareClick before sending the
 * claim packet.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

public class AchievementItem : MonoBehaviour
{
    public UILabel m_ClassNameLabel;
    public UILabel m_ContentLabel;

    /// <summary>
    /// Reward slots are filled in order. Slots beyond the number of collected rewards stay hidden,
    /// and rewards beyond the number of slots are not shown.
    /// </summary>
    public ItemSlot[] m_AwardItem;

    public GameObject m_ProgressObject;
    public UILabel m_ProgressLabel;
    public UISlider m_ProgressSlider;
    

    public GameObject m_AwardBtn;
    public GameObject m_FinishLabel;
    public GameObject m_GoingLabel;

    public GameObject m_GoBtn;
    public GameObject m_LockObj;

    public UISprite m_TutorialAwardBtnIcon;

    public GameObject m_ShareIcon;

    /// <summary>
    /// Record from the last Init that ran to its end. Every click handler returns at once while it
    /// is null.
    /// </summary>
    private ProtobufPacket._Achievement m_Achievement;

    public void Init(ProtobufPacket._Achievement achievement)
    {
        // A null record or an AchievementId with no table row leaves every widget and
        // m_Achievement as they were.
        if (achievement == null)
        {
            return;
        }

        Tab_Achievement tab = TableManager.GetAchievementByID(achievement.AchievementId, 0);
        if (tab == null)
        {
            return;
        }

        // Every slot is hidden first so a reused row does not keep rewards from its previous
        // achievement.
        for (int i = 0; i < m_AwardItem.Length; i++)
        {
            m_AwardItem[i].gameObject.SetActive(false);
        }
        
        // These are parallel lists: index i of itemIds pairs with index i of itemNums. The order
        // is the unlocked extra award, then the table awards, then the drop preview entries, and
        // slots are filled in that order.
        List<int> itemIds = new List<int>();
        List<int> itemNums = new List<int>();

        // The extra award is listed only when both its function and its item are set (not -1) and
        // that function is unlocked for the player.
        if (tab.ExtraAwardFunction != -1 && tab.ExtraAwardAwardId != -1 && TutorialManager.IsFunctionUnlock(tab.ExtraAwardFunction))
        {
            itemIds.Add(tab.ExtraAwardAwardId);
            itemNums.Add(tab.ExtraAwardAwardCount);
        }

        // An award id of -1 marks an empty column and is skipped, together with its count.
        for (int j = 0; j < tab.getAwardIdCount(); j++)
        {
            if (tab.GetAwardIdbyIndex(j) != -1)
            {                
                itemIds.Add(tab.GetAwardIdbyIndex(j));
                itemNums.Add(tab.GetAwardCountbyIndex(j));               
            }
        }

        int retType;//判断是否在时间内
        int showId;//在不在时间内的型录id
        // The drop preview comes from the rule id returned in showId, not from
        // ActivityAwardExtraId itself. It is only added when GetAwardExtraValid returns true.
        if (tab.ActivityAwardExtraId != -1 && AwardExtraTool.GetAwardExtraValid(tab.ActivityAwardExtraId,out retType,out showId))
        {
            Tab_AwardExtraRule awardExtraRule = TableManager.GetAwardExtraRuleByID(showId, 0);
            if (awardExtraRule != null)
            {
                Tab_DropPreview dropPreview = TableManager.GetDropPreviewByID(awardExtraRule.DropPreviewId, 0);
                if (dropPreview != null)
                {
                    for (int j = 0; j < dropPreview.getDropPreviewCount(); j++)
                    {
                        if (dropPreview.GetDropPreviewbyIndex(j) != -1)
                        {
                            itemIds.Add(dropPreview.GetDropPreviewbyIndex(j));
                            itemNums.Add(dropPreview.GetDropPreviewNumbyIndex(j));
                        }
                    }
                }
            }
        }

        
        // Example: 5 collected rewards and 4 slots show the first 4. With 2 rewards and 4 slots,
        // slots 3 and 4 stay hidden.
        for (int i = 0; i < m_AwardItem.Length && i < itemIds.Count; i++)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = itemIds[i];
            m_AwardItem[i].gameObject.SetActive(true);
            // Counts of 10000 or more are shown as a multiple of 10000, with at most one decimal,
            // plus a dictionary suffix. For example, 25000 becomes "2.5" and 30000 becomes "3".
            if (itemNums[i] >= 10000)
            {
                double multiple = (double)itemNums[i];
                multiple /= 10000;
                m_AwardItem[i].Init(item,
                        null,
                        null,
                        ItemSlot.OnClickOpenTips,
                        multiple > 0,
                        multiple.ToString("0.#") + StrDictionary.GetDicByID(5469),
                        false);
            }
            else
            {
                // Smaller counts are shown as plain integers. The flag argument is false for a
                // count of zero or less.
                m_AwardItem[i].Init(item,
                        null,
                        null,
                        ItemSlot.OnClickOpenTips,
                        itemNums[i] > 0,
                        itemNums[i].ToString(),
                        false);
            }
        }


        // A table name takes priority. Without one, only the year card class gets a
        // platform-dependent title. Any other class returns here, leaving the status widgets, the
        // description, the progress bar and m_Achievement unchanged.
        if (!string.IsNullOrEmpty(tab.NameDic))
        {
            m_ClassNameLabel.text = tab.NameDic;
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_YearCard)
        {
            // With no platform data, or a platform other than the two checked, the title keeps its
            // previous text.
            if (PlatformHelper.RetData != null)
            {
                if (PlatformHelper.RetData.platform == (int)Msdk.ePlatform.ePlatform_QQ)
                {
                    m_ClassNameLabel.text = StrDictionary.GetDicByID(7179);
                }
                else if (PlatformHelper.RetData.platform == (int)Msdk.ePlatform.ePlatform_Weixin)
                {
                    m_ClassNameLabel.text = StrDictionary.GetDicByID(7181);
                }
            }
        }
        else
        {
            return;
        }        
        

        // -1 means no function requirement. The award, finish and in-progress widgets need this
        // flag, so a locked row shows the lock object and hides the progress bar.
        bool functionUnlock = (tab.NeedFunction == -1 || TutorialManager.IsFunctionUnlock(tab.NeedFunction));
        
        m_AwardBtn.SetActive(functionUnlock && (achievement.CurStatus == (int)AchievementState.State_Award));
        // isFinish also gates the share icon. The icon additionally needs a share image name and
        // sharing switched on in the game config.
        bool isFinish = (functionUnlock && (achievement.CurStatus == (int)AchievementState.State_End));
        m_FinishLabel.SetActive(isFinish);

        if (m_ShareIcon != null)
        {
            m_ShareIcon.SetActive(isFinish && !string.IsNullOrEmpty(tab.ShareCloudImageName) && GlobeVar._GameConfig.m_bIsShareOpen);
        }
        // Both Run and Complete count as in progress here and in the go button check below.
        m_GoingLabel.SetActive(functionUnlock && ((achievement.CurStatus == (int)AchievementState.State_Run) || (achievement.CurStatus == (int)AchievementState.State_Complete)));

        if (null != m_LockObj)
        {
            m_LockObj.SetActive(!functionUnlock);
        }
        // For an unlocked, in-progress achievement with a jump target (GainId not -1), the go
        // button replaces the in-progress label. Otherwise the button is hidden and the label set
        // above stands.
        if (m_GoBtn != null)
        {
            if ((achievement.CurStatus == (int)AchievementState.State_Run) || (achievement.CurStatus == (int)AchievementState.State_Complete))
            {
                if (functionUnlock && tab.GainId != -1)
                {
                    m_GoingLabel.SetActive(false);
                    m_GoBtn.SetActive(true);
                }
                else
                {
                    m_GoBtn.SetActive(false);
                }
            }
            else
            {
                m_GoBtn.SetActive(false);
            }
        }
        // desc is a "#{id}" dictionary key passed to GetClientDictionaryString along with the
        // values each class supplies. With no DescDicId, only the year card class continues, with
        // desc left empty. Other classes return here, before the progress bar and m_Achievement
        // are set.
        string desc = string.Empty;
        if (tab.DescDicId != -1)
        {
            desc = "#{" + tab.DescDicId.ToString() + "}";
        }
        else if (tab.ClassId != (int)AchievementType.AchievementType_YearCard)
        {
            return;
        }

        // needProgress fills most descriptions and is also the progress bar's target below.
        int needProgress = AchievementData.GetAchievementNeedProgress(achievement);
        // Each class chooses which values fill the description. Most pass needProgress alone.
        // Others add the second need parameter or a name looked up from a parameter. An unmatched
        // class falls back to needProgress alone.
        if (tab.ClassId == (int)AchievementType.AchievementType_MainStory)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_GetCard)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
            int rareDicId = -1;
            // The first need parameter picks one of six dictionary strings, and any value outside
            // 1 to 6 gets the same string as 1. The text built from it replaces the text set just
            // above.
            switch (tab.GetNeedParambyIndex(0))
            {
                case 1:
                    rareDicId = 7853;
                    break;
                case 2:
                    rareDicId = 7854;
                    break;
                case 3:
                    rareDicId = 7855;
                    break;
                case 4:
                    rareDicId = 7856;
                    break;
                case 5:
                    rareDicId = 7857;
                    break;
                case 6:
                    rareDicId = 7858;
                    break;
                default:
                    rareDicId = 7853;
                    break;
            }
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, StrDictionary.GetDicByID(rareDicId));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_CardRarePhase)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, tab.GetNeedParambyIndex(1));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_CardAwakePhase)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, tab.GetNeedParambyIndex(1));
        } 
        else if (tab.ClassId == (int)AchievementType.AchievementType_CardRareCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, CardTool.GetCardRareName(tab.GetNeedParambyIndex(1)));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_CardAwakeCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, CardTool.GetAwakeningName(tab.GetNeedParambyIndex(1)));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_PvpRankPhase)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, tab.GetNeedParambyIndex(1));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_SoulStarCopySceneClearInfo)
        {
            // The first parameter doubles as a copy scene id, so the special value gets fixed
            // dictionary text instead of a scene name lookup.
            if (tab.GetNeedParambyIndex(0) == 2)
            {//余烬通天塔特殊处理
                m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, StrDictionary.GetDicByID(7859), needProgress);
            }
            else
            {
                m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, SoulStarCopyScene.GetCopySceneName(tab.GetNeedParambyIndex(0)), needProgress);
            }
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_AwakeCopySceneClearInfo)
        {
            // The special value 5 is handled the same way: fixed dictionary text instead of the
            // copy scene name.
            if (tab.GetNeedParambyIndex(0) == 5)
            {//5 觉醒幻境特殊处理
                m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, StrDictionary.GetDicByID(7859), needProgress);
            }
            else
            {
                m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, AwakenCopySceneData.GetCopySceneNameDic(tab.GetNeedParambyIndex(0)), needProgress);
            }
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_HeroArenaAwardCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_ArenaAwardCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_CardEvolutionCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_EternalTowerWeekScoreCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_SoulStarLotteryGetCountCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_LifePhase)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_ItemValuebleScore)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_EquipmentScore)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
		else if (tab.ClassId == (int)AchievementType.AchievementType_SoulstoneStrengthenLevel)
		{
			m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
		}
        else if (tab.ClassId == (int)AchievementType.AchievementType_SnowMan)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_BBQPhase)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_LapPhase)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_CrusadeFinish)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_StoryLine)
        {
            // A missing story line row leaves the name empty; the label is still set.
            Tab_StoryLine tabStory = TableManager.GetStoryLineByID(tab.GetNeedParambyIndex(0), 0);
            string name= string.Empty;
            if (tabStory!=null)
            {
                name = tabStory.LineName;
            }
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, name);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_AdventureLevel)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_GlamourType)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_EmblemScore)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_EmblemExCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_GuildBattleEachScoreAndRank)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, Games.Utils.GetRareString((CARD_RARE)tab.GetNeedParambyIndex(1)));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_YearCard)
        {
            if (PlatformHelper.RetData != null)
            {
                if (PlatformHelper.RetData.platform == (int)Msdk.ePlatform.ePlatform_QQ)
                {
                    m_ContentLabel.text = StrDictionary.GetDicByID(7180);
                }
                else if (PlatformHelper.RetData.platform == (int)Msdk.ePlatform.ePlatform_Weixin)
                {
                    m_ContentLabel.text = StrDictionary.GetDicByID(7182);
                }
            }
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_ContinuousLogin)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, AchievementData.GetAchievementResetTypeName(tab.GetNeedParambyIndex(1)));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_ArenaGetRankCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, tab.GetNeedParambyIndex(1));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_ArenaBeatCount)
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, tab.GetNeedParambyIndex(1));
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_SinglePvpBeatCount)
        {
            // The value shown is the second parameter plus one, so a stored 2 is shown as 3.
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress, tab.GetNeedParambyIndex(1) + 1);
        }
        else if (tab.ClassId == (int)AchievementType.AchievementType_StoryLevelEnd)
        {
            string nameString = string.Empty;
            string hardString = string.Empty;

            // The second parameter is a story level sub id. Its base level supplies the chapter
            // name, and the difficulty text depends on whether this sub id equals the base level's
            // HardID. Missing rows leave both strings empty.
            Tab_StoryLevelSub subTab = TableManager.GetStoryLevelSubByID(tab.GetNeedParambyIndex(1), 0);
            if (subTab != null)
            {
                Tab_StoryLevel tabTtory = TableManager.GetStoryLevelByID(subTab.BaseId, 0);
                if (tabTtory != null)
                {
                    nameString = tabTtory.ChapterName;
                    if (tabTtory.HardID == subTab.Id)
                    {
                        hardString = StrDictionary.GetClientDictionaryString("#{7804}");
                    }
                    else
                    {
                        hardString = StrDictionary.GetClientDictionaryString("#{7803}");
                    }
                }
            }
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, hardString, nameString);
        }
        else
        {
            m_ContentLabel.text = StrDictionary.GetClientDictionaryString(desc, needProgress);
        }

        // Example: current 7 and need 5 show "5/5" and a full bar, while current 2 and need 5 show
        // "2/5" and 0.4. With a need of 0 or less, the slider keeps its earlier value and no
        // division happens.
        if (functionUnlock)
        {
            m_ProgressObject.SetActive(true);
            int curProgress = AchievementData.GetAchievementCurProgress(achievement);
            if (curProgress > needProgress)
            {
                curProgress = needProgress;
            }
            m_ProgressLabel.text = string.Format("{0}/{1}", curProgress, needProgress);
            if (needProgress > 0)
            {
                m_ProgressSlider.value = (float)curProgress / (float)needProgress;
            } 
        }
        else
        {
            m_ProgressObject.SetActive(false);
        }

        
        // Assigned only after every earlier step has passed, so the handlers below see the last
        // fully shown record.
        m_Achievement = achievement;
    }

    /// <summary>
    /// Only a record in the Award state is claimed.
    /// </summary>
    public void OnAwardClick()
    {
        if (m_Achievement == null)
        {
            return;
        }

        if (m_Achievement.CurStatus != (int)AchievementState.State_Award)
        {
            return;
        }
        
        // OnShareClick runs first and returns on its own when sharing is off or the row has no
        // share image.
        OnShareClick();
        
        // Only the achievement id is sent; the row's widgets are not changed here.
        CG_ACHIEVEMENT_AWARD_PAK packet = new CG_ACHIEVEMENT_AWARD_PAK();
        packet.data.AchievementId = m_Achievement.AchievementId;
        packet.SendPacket();
    }

    public void OnGoClick()
    {
        if (m_Achievement == null)
        {
            return;
        }

        if (m_Achievement.CurStatus != (int)AchievementState.State_Complete)
        {
            return;
        }

        Tab_Achievement tab = TableManager.GetAchievementByID(m_Achievement.AchievementId, 0);
        if (tab == null)
        {
            return;
        }
    }

    /// <summary>
    /// Jumps to the table's gain target for a running or completed achievement. A missing
    /// achievement or gain row stops silently.
    /// </summary>
    public void OnJumpClick()
    {
        if (m_Achievement == null)
        {
            return;
        }

        if (m_Achievement.CurStatus != (int)AchievementState.State_Complete &&
            m_Achievement.CurStatus != (int)AchievementState.State_Run)
        {
            return;
        }

        Tab_Achievement tabAchievement = TableManager.GetAchievementByID(m_Achievement.AchievementId, 0);
        if (tabAchievement == null)
        {
            return;
        }
        
        Tab_ItemGain tab = TableManager.GetItemGainByID(tabAchievement.GainId, 0);
        if (tab == null)
        {
            return;
        }

        // A gain NeedFunction of 0 or less skips the check. A locked function shows the lock
        // notice instead of jumping.
        if (tab.NeedFunction > 0 && !TutorialManager.IsFunctionUnlock(tab.NeedFunction))
        {
            TutorialManager.SendFunctionLockNotice(tab.NeedFunction);
            return;
        }

        ItemGain.ItemGainJumpByGainId(tabAchievement.GainId, null, true);

        // For daily and open-server mission targets, the mission root UI is closed after the jump
        // call.
        if (tab.ClassId == (int)ItemGainClassId.ItemGainClassId_DailyMission ||
            tab.ClassId == (int)ItemGainClassId.ItemGainClassId_OpenServerMission)
        {
            UIManager.CloseUI(UIInfo.MissionRoot);
        }
    }

    /// <summary>
    /// Builds a cloud image share board from the table's share image, the table name and the text
    /// currently on m_ContentLabel. The shared text therefore matches what Init last displayed.
    /// </summary>
    public void OnShareClick()
    {
        if (m_Achievement == null)
        {
            return;
        }
        if (GlobeVar._GameConfig.m_bIsShareOpen == false)
        {
            return;
        }
        // Sharing is allowed only from the claimable and finished states.
        if (m_Achievement.CurStatus != (int)AchievementState.State_Award && 
            m_Achievement.CurStatus != (int)AchievementState.State_End)
        {
            return;
        }

        Tab_Achievement tab = TableManager.GetAchievementByID(m_Achievement.AchievementId, 0);
        if (tab == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(tab.ShareCloudImageName))
        {
            return;
        }

        ShareController.ShareBoardPreInfo preInfo = new ShareController.ShareBoardPreInfo();
        preInfo.shareBoardType = ShareController.ShareBoardType.CloudImage;
        preInfo.cloudImageName = tab.ShareCloudImageName;
        preInfo.CloudImageText01 = tab.NameDic;
        preInfo.CloudImageText02 = m_ContentLabel.text;

        ShareWindowControllor.Show(null, null, ShareWindowControllor.SHARECAMERA.SCREEN,
            ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_ACHIEVEMENT, preInfo);
        
    }
}
