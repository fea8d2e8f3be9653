/*
 * Holds one block of fields for the GC_SYNC_GAMECONFIG message. Each field is a pair: a value
 * property and a read-only has_ property that reports whether that value was ever assigned. Every
 * setter stores its value in the m_ field and then sets the matching m_isHave_ flag to true.
 * Getters return the stored field without checking the flag. A reader that must tell "not sent"
 * from "sent as zero, false or null" checks has_X before reading X. Flags are independent of one
 * another, and no accessor here sets a flag back to false.
 */
using UnityEngine;

namespace ProtobufPacket
{
#region GC_SYNC_GAMECONFIG
    public partial class GC_SYNC_GAMECONFIG
    {
        /// <summary>
        /// Returns only the presence flag for IsLongTimeRebateOpen, not the switch itself, so
        /// "assigned false" and "never assigned" give different answers here while the value getter
        /// would return false for both.
        /// </summary>
        public bool has_IsLongTimeRebateOpen
        {
            get
            {
                return this.m_isHave_IsLongTimeRebateOpen;
            }
        }

        /// <summary>
        /// The getter reads m_IsLongTimeRebateOpen directly and does not consult the presence flag,
        /// so a caller that needs to know whether the value was supplied must check
        /// has_IsLongTimeRebateOpen first.
        /// </summary>
        public bool IsLongTimeRebateOpen
        {
            get
            {
                return this.m_IsLongTimeRebateOpen;
            }
            set
            {
                this.m_IsLongTimeRebateOpen = value;
                // The flag is raised on every assignment, whatever the value. For example,
                // IsLongTimeRebateOpen = false leaves the getter returning false but turns
                // has_IsLongTimeRebateOpen from false to true.
                this.m_isHave_IsLongTimeRebateOpen = true;
            }
        }

        public bool has_IsGuildBossTrailOpen
        {
            get
            {
                return this.m_isHave_IsGuildBossTrailOpen;
            }
        }

        /// <summary>
        /// The setter touches only this switch and its own flag; setting it has no effect on
        /// IsLongTimeRebateOpen or on any other feature switch in this block.
        /// </summary>
        public bool IsGuildBossTrailOpen
        {
            get
            {
                return this.m_IsGuildBossTrailOpen;
            }
            set
            {
                this.m_IsGuildBossTrailOpen = value;
                this.m_isHave_IsGuildBossTrailOpen = true;
            }
        }


        public bool has_IsCollectionOpen
        {
            get
            {
                return this.m_isHave_IsCollectionOpen;
            }
        }

        /// <summary>
        /// A repeated assignment just overwrites m_IsCollectionOpen. The flag is already true after
        /// the first write and stays true, so writing twice is harmless.
        /// </summary>
        public bool IsCollectionOpen
        {
            get
            {
                return this.m_IsCollectionOpen;
            }
            set
            {
                this.m_IsCollectionOpen = value;
                this.m_isHave_IsCollectionOpen = true;
            }
        }

        public bool has_LoanEarnPerBattle
        {
            get
            {
                return this.m_isHave_LoanEarnPerBattle;
            }
        }

        /// <summary>
        /// An int field with no range check. Setting 0 or a negative number is stored as given and
        /// still marks it present, so has_LoanEarnPerBattle is the only way to tell "sent as 0"
        /// from "not sent".
        /// </summary>
        public int LoanEarnPerBattle
        {
            get
            {
                return this.m_LoanEarnPerBattle;
            }
            set
            {
                this.m_LoanEarnPerBattle = value;
                // The order of the two writes makes no difference to readers on one thread. Both
                // complete before the setter returns, so reading has_ then the value after a set
                // sees the new pair.
                this.m_isHave_LoanEarnPerBattle = true;
            }
        }

        public bool has_LoanCoinPerBattle
        {
            get
            {
                return this.m_isHave_LoanCoinPerBattle;
            }
        }





        /// <summary>
        /// Paired with LoanEarnPerBattle by name only. Each has its own backing field and flag, so
        /// a message can carry one of them without the other.
        /// </summary>
        public int LoanCoinPerBattle
        {
            get
            {
                return this.m_LoanCoinPerBattle;
            }
            set
            {
                this.m_LoanCoinPerBattle = value;
                this.m_isHave_LoanCoinPerBattle = true;
            }
        }

        public bool has_FairBillComboChanceFactor
        {
            get
            {
                return this.m_isHave_FairBillComboChanceFactor;
            }
        }






        /// <summary>
        /// The float is stored exactly as assigned, with no clamping or rounding. For example, 1.5f
        /// reads back as 1.5f, and a NaN assignment would also be kept and flagged present.
        /// </summary>
        public float FairBillComboChanceFactor
        {
            get
            {
                return this.m_FairBillComboChanceFactor;
            }
            set
            {
                this.m_FairBillComboChanceFactor = value;
                // The flag goes true even for 0f, so a factor of zero that was sent is still
                // reported through has_FairBillComboChanceFactor.
                this.m_isHave_FairBillComboChanceFactor = true;
            }
        }

        public bool has_FairBillChanceTimeMin
        {
            get
            {
                return this.m_isHave_FairBillChanceTimeMin;
            }
        }





        /// <summary>
        /// Another unclamped float. Nothing here compares it with any other time value, and
        /// negative values are kept as written.
        /// </summary>
        public float FairBillChanceTimeMin
        {
            get
            {
                return this.m_FairBillChanceTimeMin;
            }
            set
            {
                this.m_FairBillChanceTimeMin = value;
                this.m_isHave_FairBillChanceTimeMin = true;
            }
        }

        public bool has_IsMeleeOpen
        {
            get
            {
                return this.m_isHave_IsMeleeOpen;
            }
        }

        /// <summary>
        /// A plain boolean switch. As with the other switches, the default read and an explicit
        /// false look the same unless has_IsMeleeOpen is checked.
        /// </summary>
        public bool IsMeleeOpen
        {
            get
            {
                return this.m_IsMeleeOpen;
            }
            set
            {
                this.m_IsMeleeOpen = value;
                this.m_isHave_IsMeleeOpen = true;
            }
        }

        public bool has_IsGuildGroupOpen
        {
            get
            {
                return this.m_isHave_IsGuildGroupOpen;
            }
        }

        /// <summary>
        /// Switch for IsGuildGroupOpen. Its flag at m_isHave_IsGuildGroupOpen is raised by the
        /// setter alone; no other accessor in this block writes it.
        /// </summary>
        public bool IsGuildGroupOpen
        {
            get
            {
                return this.m_IsGuildGroupOpen;
            }
            set
            {
                this.m_IsGuildGroupOpen = value;
                this.m_isHave_IsGuildGroupOpen = true;
            }
        }

        public bool has_SpotDiffReadyTime
        {
            get
            {
                return this.m_isHave_SpotDiffReadyTime;
            }
        }





        /// <summary>
        /// SpotDiffReadyTime is a float while SpotDiffCountDownTime just below is an int. A caller
        /// that mixes the two must convert explicitly, because C# does not implicitly narrow float
        /// to int.
        /// </summary>
        public float SpotDiffReadyTime
        {
            get
            {
                return this.m_SpotDiffReadyTime;
            }
            set
            {
                this.m_SpotDiffReadyTime = value;
                this.m_isHave_SpotDiffReadyTime = true;
            }
        }

        public bool has_SpotDiffCountDownTime
        {
            get
            {
                return this.m_isHave_SpotDiffCountDownTime;
            }
        }





        /// <summary>
        /// Int countdown value stored unchecked. Assigning, say, 30 sets m_SpotDiffCountDownTime to
        /// 30 and has_SpotDiffCountDownTime to true. Nothing here counts down or changes it
        /// afterwards.
        /// </summary>
        public int SpotDiffCountDownTime
        {
            get
            {
                return this.m_SpotDiffCountDownTime;
            }
            set
            {
                this.m_SpotDiffCountDownTime = value;
                this.m_isHave_SpotDiffCountDownTime = true;
            }
        }

        public bool has_UnlockLevelSummonCard4
        {
            get
            {
                return this.m_isHave_UnlockLevelSummonCard4;
            }
        }


        /// <summary>
        /// Each unlock level has its own int and flag. Setting UnlockLevelSummonCard4 leaves
        /// has_UnlockLevelSummonCard5 unchanged, so the two can arrive separately.
        /// </summary>
        public int UnlockLevelSummonCard4
        {
            get
            {
                return this.m_UnlockLevelSummonCard4;
            }
            set
            {
                this.m_UnlockLevelSummonCard4 = value;
                this.m_isHave_UnlockLevelSummonCard4 = true;
            }
        }
        public bool has_UnlockLevelSummonCard5
        {
            get
            {
                return this.m_isHave_UnlockLevelSummonCard5;
            }
        }
        /// <summary>
        /// Same unchecked int storage as UnlockLevelSummonCard4. No ordering between the two levels
        /// is enforced by these setters.
        /// </summary>
        public int UnlockLevelSummonCard5
        {
            get
            {
                return this.m_UnlockLevelSummonCard5;
            }
            set
            {
                this.m_UnlockLevelSummonCard5 = value;
                this.m_isHave_UnlockLevelSummonCard5 = true;
            }
        }
        public bool has_OpenFriendPoint
        {
            get
            {
                return this.m_isHave_OpenFriendPoint;
            }
        }
        /// <summary>
        /// Boolean switch. The property name has no Is prefix, unlike most switches here, but it
        /// follows the same store-then-flag rule.
        /// </summary>
        public bool OpenFriendPoint
        {
            get
            {
                return this.m_OpenFriendPoint;
            }
            set
            {
                this.m_OpenFriendPoint = value;
                this.m_isHave_OpenFriendPoint = true;
            }
        }
        public bool has_IsOpenDrawCardLoading
        {
            get
            {
                return this.m_isHave_IsOpenDrawCardLoading;
            }
        }
        /// <summary>
        /// Switch for IsOpenDrawCardLoading, stored and flagged exactly like the other bool fields
        /// in this block.
        /// </summary>
        public bool IsOpenDrawCardLoading
        {
            get
            {
                return this.m_IsOpenDrawCardLoading;
            }
            set
            {
                this.m_IsOpenDrawCardLoading = value;
                this.m_isHave_IsOpenDrawCardLoading = true;
            }
        }
        public bool has_SoundDownloadTiggerMissionId
        {
            get
            {
                return this.m_isHave_SoundDownloadTiggerMissionId;
            }
        }
        /// <summary>
        /// This is the only string in the block, and the getter returns the stored reference
        /// directly.
        /// </summary>
        public string SoundDownloadTiggerMissionId
        {
            get
            {
                return this.m_SoundDownloadTiggerMissionId;
            }
            set
            {
                // The setter does no null or empty check, so assigning null stores null.
                this.m_SoundDownloadTiggerMissionId = value;
                // This runs for any string, null included. After SoundDownloadTiggerMissionId =
                // null, has_SoundDownloadTiggerMissionId is true while the getter returns null, so
                // callers should not treat has_ as a promise of a usable string.
                this.m_isHave_SoundDownloadTiggerMissionId = true;
            }
        }
        public bool has_YardNotesWonderfulCount
        {
            get
            {
                return this.m_isHave_YardNotesWonderfulCount;
            }
        }
        /// <summary>
        /// Int count stored without bounds. Negative values are accepted and flagged as present.
        /// </summary>
        public int YardNotesWonderfulCount
        {
            get
            {
                return this.m_YardNotesWonderfulCount;
            }
            set
            {
                this.m_YardNotesWonderfulCount = value;
                this.m_isHave_YardNotesWonderfulCount = true;
            }
        }
        public bool has_YardNotesWondefulDoor
        {
            get
            {
                return this.m_isHave_YardNotesWondefulDoor;
            }
        }
        /// <summary>
        /// Spelled YardNotesWondefulDoor, while the count above uses Wonderful. Both the property
        /// and its m_ and m_isHave_ fields carry this spelling, so a rename must change all three
        /// together.
        /// </summary>
        public int YardNotesWondefulDoor
        {
            get
            {
                return this.m_YardNotesWondefulDoor;
            }
            set
            {
                this.m_YardNotesWondefulDoor = value;
                this.m_isHave_YardNotesWondefulDoor = true;
            }
        }
        public bool has_IncubationCardStar
        {
            get
            {
                return this.m_isHave_IncubationCardStar;
            }
        }
        /// <summary>
        /// An int star value stored as given. Nothing in the setter keeps it within any star range.
        /// </summary>
        public int IncubationCardStar
        {
            get
            {
                return this.m_IncubationCardStar;
            }
            set
            {
                this.m_IncubationCardStar = value;
                this.m_isHave_IncubationCardStar = true;
            }
        }
        public bool has_MonthWineOpen
        {
            get
            {
                return this.m_isHave_MonthWineOpen;
            }
        }
        /// <summary>
        /// Master switch for the MonthWine group. Its flag is separate from the begin, end, goods
        /// and preview flags, so the switch can be present while the times are not.
        /// </summary>
        public bool MonthWineOpen
        {
            get
            {
                return this.m_MonthWineOpen;
            }
            set
            {
                this.m_MonthWineOpen = value;
                this.m_isHave_MonthWineOpen = true;
            }
        }
        public bool has_MonthWineBeginTime
        {
            get
            {
                return this.m_isHave_MonthWineBeginTime;
            }
        }
        /// <summary>
        /// Times in the MonthWine group are long, so values beyond int range are kept intact.
        /// Nothing here converts or validates their units.
        /// </summary>
        public long MonthWineBeginTime
        {
            get
            {
                return this.m_MonthWineBeginTime;
            }
            set
            {
                this.m_MonthWineBeginTime = value;
                // Only the begin-time flag is raised. For example, setting MonthWineBeginTime =
                // 100 with no end assigned leaves has_MonthWineBeginTime true and
                // has_MonthWineEndTime false, and MonthWineEndTime reads its untouched field.
                this.m_isHave_MonthWineBeginTime = true;
            }
        }
        public bool has_MonthWineEndTime
        {
            get
            {
                return this.m_isHave_MonthWineEndTime;
            }
        }
        /// <summary>
        /// No check against MonthWineBeginTime. An end earlier than the begin is stored as written,
        /// so any ordering rule has to live with the caller.
        /// </summary>
        public long MonthWineEndTime
        {
            get
            {
                return this.m_MonthWineEndTime;
            }
            set
            {
                this.m_MonthWineEndTime = value;
                this.m_isHave_MonthWineEndTime = true;
            }
        }
        public bool has_IsSpotDiffOpen
        {
            get
            {
                return this.m_isHave_IsSpotDiffOpen;
            }
        }

        /// <summary>
        /// Switch for IsSpotDiffOpen. It is independent of the SpotDiffReadyTime and
        /// SpotDiffCountDownTime values above; setting one does not flag the others.
        /// </summary>
        public bool IsSpotDiffOpen
        {
            get
            {
                return this.m_IsSpotDiffOpen;
            }
            set
            {
                this.m_IsSpotDiffOpen = value;
                this.m_isHave_IsSpotDiffOpen = true;
            }
        }

        public bool has_IsMonthActivityOpen
        {
            get
            {
                return this.m_isHave_IsMonthActivityOpen;
            }
        }



        /// <summary>
        /// Switch for the MonthActivity group, tracked apart from the MonthWine switch even though
        /// both groups carry long begin and end times.
        /// </summary>
        public bool IsMonthActivityOpen
        {
            get
            {
                return this.m_IsMonthActivityOpen;
            }
            set
            {
                this.m_IsMonthActivityOpen = value;
                this.m_isHave_IsMonthActivityOpen = true;
            }
        }

        public bool has_MonthActivityBeginTime
        {
            get
            {
                return this.m_isHave_MonthActivityBeginTime;
            }
        }





        /// <summary>
        /// A long begin time for MonthActivity, stored without conversion. Like the MonthWine pair,
        /// begin and end flags are raised separately.
        /// </summary>
        public long MonthActivityBeginTime
        {
            get
            {
                return this.m_MonthActivityBeginTime;
            }
            set
            {
                this.m_MonthActivityBeginTime = value;
                this.m_isHave_MonthActivityBeginTime = true;
            }
        }

        public bool has_MonthActivityEndTime
        {
            get
            {
                return this.m_isHave_MonthActivityEndTime;
            }
        }





        /// <summary>
        /// Not compared with MonthActivityBeginTime. Both longs can be assigned in either order,
        /// and each sets only its own flag.
        /// </summary>
        public long MonthActivityEndTime
        {
            get
            {
                return this.m_MonthActivityEndTime;
            }
            set
            {
                this.m_MonthActivityEndTime = value;
                this.m_isHave_MonthActivityEndTime = true;
            }
        }

        public bool has_MonthWineGoodsID
        {
            get
            {
                return this.m_isHave_MonthWineGoodsID;
            }
        }


        /// <summary>
        /// Int goods ID for the MonthWine group. A value of 0 is still flagged as present, so
        /// has_MonthWineGoodsID decides whether an ID was sent.
        /// </summary>
        public int MonthWineGoodsID
        {
            get
            {
                return this.m_MonthWineGoodsID;
            }
            set
            {
                this.m_MonthWineGoodsID = value;
                this.m_isHave_MonthWineGoodsID = true;
            }
        }

        public bool has_IsForceClientUpdate
        {
            get
            {
                return this.m_isHave_IsForceClientUpdate;
            }
        }



        /// <summary>
        /// Boolean switch that sits next to ForceClientUpdateResVersion. The two are flagged
        /// independently, so the switch may be present without a version number, or the reverse.
        /// </summary>
        public bool IsForceClientUpdate
        {
            get
            {
                return this.m_IsForceClientUpdate;
            }
            set
            {
                this.m_IsForceClientUpdate = value;
                this.m_isHave_IsForceClientUpdate = true;
            }
        }

        public bool has_ForceClientUpdateResVersion
        {
            get
            {
                return this.m_isHave_ForceClientUpdateResVersion;
            }
        }




        /// <summary>
        /// Int version number, stored unchecked. Comparing it with any local version is left to
        /// whoever reads this message.
        /// </summary>
        public int ForceClientUpdateResVersion
        {
            get
            {
                return this.m_ForceClientUpdateResVersion;
            }
            set
            {
                this.m_ForceClientUpdateResVersion = value;
                this.m_isHave_ForceClientUpdateResVersion = true;
            }
        }

        public bool has_FriendNumMax
        {
            get
            {
                return this.m_isHave_FriendNumMax;
            }
        }




        /// <summary>
        /// Int limit stored as given. A value of 0 and an unset field read the same through the
        /// getter, so has_FriendNumMax tells them apart.
        /// </summary>
        public int FriendNumMax
        {
            get
            {
                return this.m_FriendNumMax;
            }
            set
            {
                this.m_FriendNumMax = value;
                this.m_isHave_FriendNumMax = true;
            }
        }

        public bool has_MonthWineDropPreviewId
        {
            get
            {
                return this.m_isHave_MonthWineDropPreviewId;
            }
        }

        /// <summary>
        /// Another MonthWine-named int ID with its own flag. It does not depend on MonthWineOpen
        /// being set.
        /// </summary>
        public int MonthWineDropPreviewId
        {
            get
            {
                return this.m_MonthWineDropPreviewId;
            }
            set
            {
                this.m_MonthWineDropPreviewId = value;
                this.m_isHave_MonthWineDropPreviewId = true;
            }
        }

        public bool has_bOrbmentOpen
        {
            get
            {
                return this.m_isHave_bOrbmentOpen;
            }
        }

        /// <summary>
        /// The b-prefixed name appears the same way in the property, the m_bOrbmentOpen field and
        /// the m_isHave_bOrbmentOpen flag. The accessor behaves like every other bool switch.
        /// </summary>
        public bool bOrbmentOpen
        {
            get
            {
                return this.m_bOrbmentOpen;
            }
            set
            {
                this.m_bOrbmentOpen = value;
                this.m_isHave_bOrbmentOpen = true;
            }
        }

        public bool has_IsOpenArenaChat
        {
            get
            {
                return this.m_isHave_IsOpenArenaChat;
            }
        }

        /// <summary>
        /// Switch for IsOpenArenaChat, using the same store-and-flag rule as the other switches.
        /// </summary>
        public bool IsOpenArenaChat
        {
            get
            {
                return this.m_IsOpenArenaChat;
            }
            set
            {
                this.m_IsOpenArenaChat = value;
                this.m_isHave_IsOpenArenaChat = true;
            }
        }

        public bool has_IsOpenTitle
        {
            get
            {
                return this.m_isHave_IsOpenTitle;
            }
        }

        /// <summary>
        /// Title switch. IsOpenTitle, OpenTitleLevel, IsForceDisplayTitle, ForceTitleId and the two
        /// display times that follow each keep their own presence flag.
        /// </summary>
        public bool IsOpenTitle
        {
            get
            {
                return this.m_IsOpenTitle;
            }
            set
            {
                this.m_IsOpenTitle = value;
                this.m_isHave_IsOpenTitle = true;
            }
        }

        public bool has_OpenTitleLevel
        {
            get
            {
                return this.m_isHave_OpenTitleLevel;
            }
        }

        /// <summary>
        /// Int level paired by name with IsOpenTitle. Setting it does not turn the title switch on
        /// or flag it.
        /// </summary>
        public int OpenTitleLevel
        {
            get
            {
                return this.m_OpenTitleLevel;
            }
            set
            {
                this.m_OpenTitleLevel = value;
                this.m_isHave_OpenTitleLevel = true;
            }
        }

        public bool has_IsForceDisplayTitle
        {
            get
            {
                return this.m_isHave_IsForceDisplayTitle;
            }
        }

        /// <summary>
        /// Force-display switch. Reading it as true does not imply ForceTitleId or the display
        /// window was supplied; check their has_ properties.
        /// </summary>
        public bool IsForceDisplayTitle
        {
            get
            {
                return this.m_IsForceDisplayTitle;
            }
            set
            {
                this.m_IsForceDisplayTitle = value;
                this.m_isHave_IsForceDisplayTitle = true;
            }
        }

        public bool has_ForceTitleId
        {
            get
            {
                return this.m_isHave_ForceTitleId;
            }
        }

        /// <summary>
        /// Int title ID. 0 is stored and flagged like any other value.
        /// </summary>
        public int ForceTitleId
        {
            get
            {
                return this.m_ForceTitleId;
            }
            set
            {
                this.m_ForceTitleId = value;
                this.m_isHave_ForceTitleId = true;
            }
        }

        public bool has_ForceDisplayTitleBeginTime
        {
            get
            {
                return this.m_isHave_ForceDisplayTitleBeginTime;
            }
        }



        /// <summary>
        /// The force-display window uses long times, like the MonthWine and MonthActivity groups,
        /// and again the setter does no range or ordering checks.
        /// </summary>
        public long ForceDisplayTitleBeginTime
        {
            get
            {
                return this.m_ForceDisplayTitleBeginTime;
            }
            set
            {
                this.m_ForceDisplayTitleBeginTime = value;
                this.m_isHave_ForceDisplayTitleBeginTime = true;
            }
        }

        public bool has_ForceDisplayTitleEndTime
        {
            get
            {
                return this.m_isHave_ForceDisplayTitleEndTime;
            }
        }



        /// <summary>
        /// End of the force-display window, not compared with ForceDisplayTitleBeginTime. Reversed
        /// times are kept as assigned.
        /// </summary>
        public long ForceDisplayTitleEndTime
        {
            get
            {
                return this.m_ForceDisplayTitleEndTime;
            }
            set
            {
                this.m_ForceDisplayTitleEndTime = value;
                this.m_isHave_ForceDisplayTitleEndTime = true;
            }
        }

        public bool has_IsSoulstarCopyAssistantOpen
        {
            get
            {
                return this.m_isHave_IsSoulstarCopyAssistantOpen;
            }
        }

        /// <summary>
        /// Switch for the Soulstar copy assistant. The NewCopyAssistant int settings below have
        /// their own flags and are not tied to this switch by any code here.
        /// </summary>
        public bool IsSoulstarCopyAssistantOpen
        {
            get
            {
                return this.m_IsSoulstarCopyAssistantOpen;
            }
            set
            {
                this.m_IsSoulstarCopyAssistantOpen = value;
                this.m_isHave_IsSoulstarCopyAssistantOpen = true;
            }
        }

        public bool has_NewCopyAssistantConsume
        {
            get
            {
                return this.m_isHave_NewCopyAssistantConsume;
            }
        }



        /// <summary>
        /// Int consume value stored unchecked. A negative assignment is kept as is and marked
        /// present.
        /// </summary>
        public int NewCopyAssistantConsume
        {
            get
            {
                return this.m_NewCopyAssistantConsume;
            }
            set
            {
                this.m_NewCopyAssistantConsume = value;
                this.m_isHave_NewCopyAssistantConsume = true;
            }
        }

        public bool has_NewCopyAssistantBattleFailMax
        {
            get
            {
                return this.m_isHave_NewCopyAssistantBattleFailMax;
            }
        }




        /// <summary>
        /// Int maximum. Nothing here enforces that it is positive or compares it with
        /// NewCopyAssistantTimes.
        /// </summary>
        public int NewCopyAssistantBattleFailMax
        {
            get
            {
                return this.m_NewCopyAssistantBattleFailMax;
            }
            set
            {
                this.m_NewCopyAssistantBattleFailMax = value;
                this.m_isHave_NewCopyAssistantBattleFailMax = true;
            }
        }

        public bool has_NewCopyAssistantTimes
        {
            get
            {
                return this.m_isHave_NewCopyAssistantTimes;
            }
        }




        /// <summary>
        /// Int count with its own presence flag. Setting it leaves the other NewCopyAssistant flags
        /// unchanged.
        /// </summary>
        public int NewCopyAssistantTimes
        {
            get
            {
                return this.m_NewCopyAssistantTimes;
            }
            set
            {
                this.m_NewCopyAssistantTimes = value;
                this.m_isHave_NewCopyAssistantTimes = true;
            }
        }

        public bool has_NewCopyAssistantMaxPer
        {
            get
            {
                return this.m_isHave_NewCopyAssistantMaxPer;
            }
        }



        /// <summary>
        /// Int value stored as given, with no percentage bounds applied despite the Per suffix.
        /// </summary>
        public int NewCopyAssistantMaxPer
        {
            get
            {
                return this.m_NewCopyAssistantMaxPer;
            }
            set
            {
                this.m_NewCopyAssistantMaxPer = value;
                this.m_isHave_NewCopyAssistantMaxPer = true;
            }
        }

        public bool has_GuildBossTrailStamina
        {
            get
            {
                return this.m_isHave_GuildBossTrailStamina;
            }
        }




        /// <summary>
        /// Int stamina value for the GuildBossTrail feature. It is flagged apart from
        /// IsGuildBossTrailOpen, which is declared near the top of the block.
        /// </summary>
        public int GuildBossTrailStamina
        {
            get
            {
                return this.m_GuildBossTrailStamina;
            }
            set
            {
                this.m_GuildBossTrailStamina = value;
                this.m_isHave_GuildBossTrailStamina = true;
            }
        }

        public bool has_IsAwakenCopyAssistantOpen
        {
            get
            {
                return this.m_isHave_IsAwakenCopyAssistantOpen;
            }
        }




        /// <summary>
        /// Switch for the Awaken copy assistant, independent of IsSoulstarCopyAssistantOpen. Each
        /// has its own field and flag.
        /// </summary>
        public bool IsAwakenCopyAssistantOpen
        {
            get
            {
                return this.m_IsAwakenCopyAssistantOpen;
            }
            set
            {
                this.m_IsAwakenCopyAssistantOpen = value;
                this.m_isHave_IsAwakenCopyAssistantOpen = true;
            }
        }

        public bool has_IsOfflineMissionOpen
        {
            get
            {
                return this.m_isHave_IsOfflineMissionOpen;
            }
        }



        /// <summary>
        /// OfflineMission switch. It is flagged separately from OfflineMissionCardUpRate and
        /// OfflineMissionRefreshInterval.
        /// </summary>
        public bool IsOfflineMissionOpen
        {
            get
            {
                return this.m_IsOfflineMissionOpen;
            }
            set
            {
                this.m_IsOfflineMissionOpen = value;
                this.m_isHave_IsOfflineMissionOpen = true;
            }
        }

        public bool has_OfflineMissionCardUpRate
        {
            get
            {
                return this.m_isHave_OfflineMissionCardUpRate;
            }
        }



        /// <summary>
        /// The float rate is stored without clamping. For example, 0.25f reads back as 0.25f, and
        /// values above 1 are kept too.
        /// </summary>
        public float OfflineMissionCardUpRate
        {
            get
            {
                return this.m_OfflineMissionCardUpRate;
            }
            set
            {
                this.m_OfflineMissionCardUpRate = value;
                this.m_isHave_OfflineMissionCardUpRate = true;
            }
        }

        public bool has_OfflineMissionRefreshInterval
        {
            get
            {
                return this.m_isHave_OfflineMissionRefreshInterval;
            }
        }




        /// <summary>
        /// Int interval stored as given. A zero interval is accepted and flagged; nothing here
        /// guards a later division by it.
        /// </summary>
        public int OfflineMissionRefreshInterval
        {
            get
            {
                return this.m_OfflineMissionRefreshInterval;
            }
            set
            {
                this.m_OfflineMissionRefreshInterval = value;
                this.m_isHave_OfflineMissionRefreshInterval = true;
            }
        }

        public bool has_SoundDownloadPreviewId
        {
            get
            {
                return this.m_isHave_SoundDownloadPreviewId;
            }
        }





        /// <summary>
        /// Int preview ID. It is flagged separately from the string SoundDownloadTiggerMissionId,
        /// so either may arrive alone.
        /// </summary>
        public int SoundDownloadPreviewId
        {
            get
            {
                return this.m_SoundDownloadPreviewId;
            }
            set
            {
                this.m_SoundDownloadPreviewId = value;
                this.m_isHave_SoundDownloadPreviewId = true;
            }
        }

        public bool has_IsOpenSubscription
        {
            get
            {
                return this.m_isHave_IsOpenSubscription;
            }
        }





        /// <summary>
        /// Subscription switch. SubscriptionGoodsID has its own flag and may be absent even when
        /// this reads true.
        /// </summary>
        public bool IsOpenSubscription
        {
            get
            {
                return this.m_IsOpenSubscription;
            }
            set
            {
                this.m_IsOpenSubscription = value;
                this.m_isHave_IsOpenSubscription = true;
            }
        }

        public bool has_SubscriptionGoodsID
        {
            get
            {
                return this.m_isHave_SubscriptionGoodsID;
            }
        }





        /// <summary>
        /// Int goods ID stored unchecked, with its presence reported only by
        /// has_SubscriptionGoodsID.
        /// </summary>
        public int SubscriptionGoodsID
        {
            get
            {
                return this.m_SubscriptionGoodsID;
            }
            set
            {
                this.m_SubscriptionGoodsID = value;
                this.m_isHave_SubscriptionGoodsID = true;
            }
        }

        public bool has_QuartzStoneAdd
        {
            get
            {
                return this.m_isHave_QuartzStoneAdd;
            }
        }





        /// <summary>
        /// Int amount stored as given. Negative values are accepted by the setter.
        /// </summary>
        public int QuartzStoneAdd
        {
            get
            {
                return this.m_QuartzStoneAdd;
            }
            set
            {
                this.m_QuartzStoneAdd = value;
                this.m_isHave_QuartzStoneAdd = true;
            }
        }

        public bool has_IsOpenLottery
        {
            get
            {
                return this.m_isHave_IsOpenLottery;
            }
        }




        /// <summary>
        /// Switch for IsOpenLottery, using the store-and-flag pattern shared by every bool here.
        /// </summary>
        public bool IsOpenLottery
        {
            get
            {
                return this.m_IsOpenLottery;
            }
            set
            {
                this.m_IsOpenLottery = value;
                this.m_isHave_IsOpenLottery = true;
            }
        }

        public bool has_IsReplacement
        {
            get
            {
                return this.m_isHave_IsReplacement;
            }
        }





        /// <summary>
        /// Bool switch for IsReplacement. As with the others, an explicit false and an unset value
        /// differ only in has_IsReplacement.
        /// </summary>
        public bool IsReplacement
        {
            get
            {
                return this.m_IsReplacement;
            }
            set
            {
                this.m_IsReplacement = value;
                this.m_isHave_IsReplacement = true;
            }
        }

        public bool has_IsOpenBlessBag
        {
            get
            {
                return this.m_isHave_IsOpenBlessBag;
            }
        }





        /// <summary>
        /// BlessBag switch. The phase and the start and end dates below are flagged one by one, not
        /// as a group.
        /// </summary>
        public bool IsOpenBlessBag
        {
            get
            {
                return this.m_IsOpenBlessBag;
            }
            set
            {
                this.m_IsOpenBlessBag = value;
                this.m_isHave_IsOpenBlessBag = true;
            }
        }

        public bool has_BlessBagPhase
        {
            get
            {
                return this.m_isHave_BlessBagPhase;
            }
        }



        /// <summary>
        /// Int phase number, stored without range checks.
        /// </summary>
        public int BlessBagPhase
        {
            get
            {
                return this.m_BlessBagPhase;
            }
            set
            {
                this.m_BlessBagPhase = value;
                this.m_isHave_BlessBagPhase = true;
            }
        }

        public bool has_BlessBagStartDate
        {
            get
            {
                return this.m_isHave_BlessBagStartDate;
            }
        }




        /// <summary>
        /// BlessBag dates are long, like the other long-typed time pairs, and the two setters are
        /// independent of each other.
        /// </summary>
        public long BlessBagStartDate
        {
            get
            {
                return this.m_BlessBagStartDate;
            }
            set
            {
                this.m_BlessBagStartDate = value;
                this.m_isHave_BlessBagStartDate = true;
            }
        }

        public bool has_BlessBagEndDate
        {
            get
            {
                return this.m_isHave_BlessBagEndDate;
            }
        }




        /// <summary>
        /// Not compared with BlessBagStartDate. An end set before the start, or without one, is
        /// stored and flagged all the same.
        /// </summary>
        public long BlessBagEndDate
        {
            get
            {
                return this.m_BlessBagEndDate;
            }
            set
            {
                this.m_BlessBagEndDate = value;
                this.m_isHave_BlessBagEndDate = true;
            }
        }

        public bool has_IsDefenderOpen
        {
            get
            {
                return this.m_isHave_IsDefenderOpen;
            }
        }





        /// <summary>
        /// Switch for IsDefenderOpen. The Defender cost, times and day range that follow are int
        /// values, each with its own flag.
        /// </summary>
        public bool IsDefenderOpen
        {
            get
            {
                return this.m_IsDefenderOpen;
            }
            set
            {
                this.m_IsDefenderOpen = value;
                this.m_isHave_IsDefenderOpen = true;
            }
        }

        public bool has_DefenderCostGuildGold
        {
            get
            {
                return this.m_isHave_DefenderCostGuildGold;
            }
        }





        /// <summary>
        /// Int cost stored as given, with no check against zero or a negative amount.
        /// </summary>
        public int DefenderCostGuildGold
        {
            get
            {
                return this.m_DefenderCostGuildGold;
            }
            set
            {
                this.m_DefenderCostGuildGold = value;
                this.m_isHave_DefenderCostGuildGold = true;
            }
        }

        public bool has_DefenderStartTime
        {
            get
            {
                return this.m_isHave_DefenderStartTime;
            }
        }





        /// <summary>
        /// Unlike the long-typed begin and end pairs elsewhere, Defender times are int. A long
        /// source value needs an explicit cast before it can be assigned, and that cast may lose
        /// high bits.
        /// </summary>
        public int DefenderStartTime
        {
            get
            {
                return this.m_DefenderStartTime;
            }
            set
            {
                this.m_DefenderStartTime = value;
                this.m_isHave_DefenderStartTime = true;
            }
        }

        public bool has_DefenderEndTime
        {
            get
            {
                return this.m_isHave_DefenderEndTime;
            }
        }





        /// <summary>
        /// Int end time, stored without comparison to DefenderStartTime.
        /// </summary>
        public int DefenderEndTime
        {
            get
            {
                return this.m_DefenderEndTime;
            }
            set
            {
                this.m_DefenderEndTime = value;
                this.m_isHave_DefenderEndTime = true;
            }
        }

        public bool has_DefenderOpenDayRange
        {
            get
            {
                return this.m_isHave_DefenderOpenDayRange;
            }
        }





        /// <summary>
        /// Int day range. A value of 0 is stored and flagged as present.
        /// </summary>
        public int DefenderOpenDayRange
        {
            get
            {
                return this.m_DefenderOpenDayRange;
            }
            set
            {
                this.m_DefenderOpenDayRange = value;
                this.m_isHave_DefenderOpenDayRange = true;
            }
        }

        public bool has_DefenderStartReadyTime
        {
            get
            {
                return this.m_isHave_DefenderStartReadyTime;
            }
        }





        /// <summary>
        /// Int ready time. It is flagged independently of DefenderStartTime, so either can be
        /// present without the other.
        /// </summary>
        public int DefenderStartReadyTime
        {
            get
            {
                return this.m_DefenderStartReadyTime;
            }
            set
            {
                this.m_DefenderStartReadyTime = value;
                this.m_isHave_DefenderStartReadyTime = true;
            }
        }

        public bool has_IsOpenCardCosply
        {
            get
            {
                return this.m_isHave_IsOpenCardCosply;
            }
        }




        /// <summary>
        /// Switch for the Cosply feature. CosplyItemId and CosplyChooseRoleCD are flagged apart
        /// from it.
        /// </summary>
        public bool IsOpenCardCosply
        {
            get
            {
                return this.m_IsOpenCardCosply;
            }
            set
            {
                this.m_IsOpenCardCosply = value;
                this.m_isHave_IsOpenCardCosply = true;
            }
        }

        public bool has_CosplyItemId
        {
            get
            {
                return this.m_isHave_CosplyItemId;
            }
        }


        /// <summary>
        /// Int item ID. The setter stores 0 and flags it like any other ID.
        /// </summary>
        public int CosplyItemId
        {
            get
            {
                return this.m_CosplyItemId;
            }
            set
            {
                this.m_CosplyItemId = value;
                this.m_isHave_CosplyItemId = true;
            }
        }

        public bool has_CosplyChooseRoleCD
        {
            get
            {
                return this.m_isHave_CosplyChooseRoleCD;
            }
        }



        /// <summary>
        /// Int CD value stored unchecked. Nothing here counts it down or keeps it non-negative.
        /// </summary>
        public int CosplyChooseRoleCD
        {
            get
            {
                return this.m_CosplyChooseRoleCD;
            }
            set
            {
                this.m_CosplyChooseRoleCD = value;
                this.m_isHave_CosplyChooseRoleCD = true;
            }
        }

        public bool has_IsOpenluckemperor
        {
            get
            {
                return this.m_isHave_IsOpenluckemperor;
            }
        }



        /// <summary>
        /// Switch for IsOpenluckemperor, kept with the same casing in its property and backing
        /// fields.
        /// </summary>
        public bool IsOpenluckemperor
        {
            get
            {
                return this.m_IsOpenluckemperor;
            }
            set
            {
                this.m_IsOpenluckemperor = value;
                this.m_isHave_IsOpenluckemperor = true;
            }
        }

        public bool has_LuckemperorAwardStartTime
        {
            get
            {
                return this.m_isHave_LuckemperorAwardStartTime;
            }
        }



        /// <summary>
        /// Int start time for the Luckemperor award, stored as given. It is flagged apart from the
        /// duration that follows.
        /// </summary>
        public int LuckemperorAwardStartTime
        {
            get
            {
                return this.m_LuckemperorAwardStartTime;
            }
            set
            {
                this.m_LuckemperorAwardStartTime = value;
                this.m_isHave_LuckemperorAwardStartTime = true;
            }
        }

        public bool has_LuckemperorAwardDurationTime
        {
            get
            {
                return this.m_isHave_LuckemperorAwardDurationTime;
            }
        }




        /// <summary>
        /// Int duration. An end moment would come from adding this to LuckemperorAwardStartTime,
        /// which this code never does. If a caller sums them, two large ints can overflow past
        /// int.MaxValue.
        /// </summary>
        public int LuckemperorAwardDurationTime
        {
            get
            {
                return this.m_LuckemperorAwardDurationTime;
            }
            set
            {
                this.m_LuckemperorAwardDurationTime = value;
                this.m_isHave_LuckemperorAwardDurationTime = true;
            }
        }

        public bool has_AreaId
        {
            get
            {
                return this.m_isHave_AreaId;
            }
        }





        /// <summary>
        /// Int area ID. Together with PlatId and Partition it forms three separate fields, each of
        /// which may be present alone.
        /// </summary>
        public int AreaId
        {
            get
            {
                return this.m_AreaId;
            }
            set
            {
                this.m_AreaId = value;
                this.m_isHave_AreaId = true;
            }
        }

        public bool has_PlatId
        {
            get
            {
                return this.m_isHave_PlatId;
            }
        }



        /// <summary>
        /// Int PlatId stored as given with its own presence flag.
        /// </summary>
        public int PlatId
        {
            get
            {
                return this.m_PlatId;
            }
            set
            {
                this.m_PlatId = value;
                this.m_isHave_PlatId = true;
            }
        }

        public bool has_Partition
        {
            get
            {
                return this.m_isHave_Partition;
            }
        }




        /// <summary>
        /// Int Partition value, flagged on every assignment including 0.
        /// </summary>
        public int Partition
        {
            get
            {
                return this.m_Partition;
            }
            set
            {
                this.m_Partition = value;
                this.m_isHave_Partition = true;
            }
        }

        public bool has_GuildOwnerTitleId
        {
            get
            {
                return this.m_isHave_GuildOwnerTitleId;
            }
        }





        /// <summary>
        /// Int title ID for guild owners. It is separate from ForceTitleId and OpenTitleLevel.
        /// </summary>
        public int GuildOwnerTitleId
        {
            get
            {
                return this.m_GuildOwnerTitleId;
            }
            set
            {
                this.m_GuildOwnerTitleId = value;
                this.m_isHave_GuildOwnerTitleId = true;
            }
        }

        public bool has_DrawCardUpAwardOpen
        {
            get
            {
                return this.m_isHave_DrawCardUpAwardOpen;
            }
        }



        /// <summary>
        /// Boolean switch. Its name has no Is prefix, but it follows the same store-then-flag
        /// behaviour.
        /// </summary>
        public bool DrawCardUpAwardOpen
        {
            get
            {
                return this.m_DrawCardUpAwardOpen;
            }
            set
            {
                this.m_DrawCardUpAwardOpen = value;
                this.m_isHave_DrawCardUpAwardOpen = true;
            }
        }

        public bool has_DefenderCollectCostTime
        {
            get
            {
                return this.m_isHave_DefenderCollectCostTime;
            }
        }




        /// <summary>
        /// Another int Defender setting, flagged on its own and not tied to IsDefenderOpen by any
        /// code here.
        /// </summary>
        public int DefenderCollectCostTime
        {
            get
            {
                return this.m_DefenderCollectCostTime;
            }
            set
            {
                this.m_DefenderCollectCostTime = value;
                this.m_isHave_DefenderCollectCostTime = true;
            }
        }

        public bool has_DefenderStage1Time
        {
            get
            {
                return this.m_isHave_DefenderStage1Time;
            }
        }





        /// <summary>
        /// Int stage time. Its flag is independent of the other Defender time fields.
        /// </summary>
        public int DefenderStage1Time
        {
            get
            {
                return this.m_DefenderStage1Time;
            }
            set
            {
                this.m_DefenderStage1Time = value;
                this.m_isHave_DefenderStage1Time = true;
            }
        }

        public bool has_QQWXFriendRankSize
        {
            get
            {
                return this.m_isHave_QQWXFriendRankSize;
            }
        }



        /// <summary>
        /// Int size stored unchecked. Zero and negative sizes are accepted and flagged as present.
        /// </summary>
        public int QQWXFriendRankSize
        {
            get
            {
                return this.m_QQWXFriendRankSize;
            }
            set
            {
                this.m_QQWXFriendRankSize = value;
                this.m_isHave_QQWXFriendRankSize = true;
            }
        }

        public bool has_QQWXFriendRankExpireTime
        {
            get
            {
                return this.m_isHave_QQWXFriendRankExpireTime;
            }
        }





        /// <summary>
        /// Int expire time, flagged apart from QQWXFriendRankSize.
        /// </summary>
        public int QQWXFriendRankExpireTime
        {
            get
            {
                return this.m_QQWXFriendRankExpireTime;
            }
            set
            {
                this.m_QQWXFriendRankExpireTime = value;
                this.m_isHave_QQWXFriendRankExpireTime = true;
            }
        }

        public bool has_IsBombOpen
        {
            get
            {
                return this.m_isHave_IsBombOpen;
            }
        }

        /// <summary>
        /// Switch for the Bomb group. All Bomb settings below, from scene and timing values to
        /// radii, scores and map bounds, carry separate flags, so a caller may see any subset of
        /// them present.
        /// </summary>
        public bool IsBombOpen
        {
            get
            {
                return this.m_IsBombOpen;
            }
            set
            {
                this.m_IsBombOpen = value;
                this.m_isHave_IsBombOpen = true;
            }
        }

        public bool has_BombCopySceneOpen
        {
            get
            {
                return this.m_isHave_BombCopySceneOpen;
            }
        }

        /// <summary>
        /// Declared as int rather than bool despite the Open in its name. Any int is stored and
        /// flagged, so readers compare the number themselves.
        /// </summary>
        public int BombCopySceneOpen
        {
            get
            {
                return this.m_BombCopySceneOpen;
            }
            set
            {
                this.m_BombCopySceneOpen = value;
                this.m_isHave_BombCopySceneOpen = true;
            }
        }

        public bool has_BombReadyTime
        {
            get
            {
                return this.m_isHave_BombReadyTime;
            }
        }

        /// <summary>
        /// Int ready time for Bomb, stored without bounds.
        /// </summary>
        public int BombReadyTime
        {
            get
            {
                return this.m_BombReadyTime;
            }
            set
            {
                this.m_BombReadyTime = value;
                this.m_isHave_BombReadyTime = true;
            }
        }

        public bool has_BombPlayerHp
        {
            get
            {
                return this.m_isHave_BombPlayerHp;
            }
        }

        /// <summary>
        /// Int HP value stored as given. Zero or a negative HP is accepted by the setter.
        /// </summary>
        public int BombPlayerHp
        {
            get
            {
                return this.m_BombPlayerHp;
            }
            set
            {
                this.m_BombPlayerHp = value;
                this.m_isHave_BombPlayerHp = true;
            }
        }

        public bool has_BombRadiusSmall
        {
            get
            {
                return this.m_isHave_BombRadiusSmall;
            }
        }

        /// <summary>
        /// The small and big radii are separate ints. No code here requires BombRadiusSmall to be
        /// below BombRadiusBig.
        /// </summary>
        public int BombRadiusSmall
        {
            get
            {
                return this.m_BombRadiusSmall;
            }
            set
            {
                this.m_BombRadiusSmall = value;
                this.m_isHave_BombRadiusSmall = true;
            }
        }

        public bool has_BombRadiusBig
        {
            get
            {
                return this.m_isHave_BombRadiusBig;
            }
        }

        /// <summary>
        /// Int radius stored unchecked and flagged independently of BombRadiusSmall.
        /// </summary>
        public int BombRadiusBig
        {
            get
            {
                return this.m_BombRadiusBig;
            }
            set
            {
                this.m_BombRadiusBig = value;
                this.m_isHave_BombRadiusBig = true;
            }
        }

        public bool has_BombDisposalTime
        {
            get
            {
                return this.m_isHave_BombDisposalTime;
            }
        }

        /// <summary>
        /// Int time for disposal. BombDisposalOpTime below is a separate int with its own flag.
        /// </summary>
        public int BombDisposalTime
        {
            get
            {
                return this.m_BombDisposalTime;
            }
            set
            {
                this.m_BombDisposalTime = value;
                this.m_isHave_BombDisposalTime = true;
            }
        }

        public bool has_BombDisposalOpTime
        {
            get
            {
                return this.m_isHave_BombDisposalOpTime;
            }
        }

        /// <summary>
        /// Int operation time, stored as given. It is not compared with BombDisposalTime.
        /// </summary>
        public int BombDisposalOpTime
        {
            get
            {
                return this.m_BombDisposalOpTime;
            }
            set
            {
                this.m_BombDisposalOpTime = value;
                this.m_isHave_BombDisposalOpTime = true;
            }
        }

        public bool has_BombDisposalDist
        {
            get
            {
                return this.m_isHave_BombDisposalDist;
            }
        }

        /// <summary>
        /// The only float among the Bomb settings. It is stored unclamped, so, for example, 2.5f
        /// reads back as 2.5f.
        /// </summary>
        public float BombDisposalDist
        {
            get
            {
                return this.m_BombDisposalDist;
            }
            set
            {
                this.m_BombDisposalDist = value;
                this.m_isHave_BombDisposalDist = true;
            }
        }

        public bool has_BombScoreFactorDisposal
        {
            get
            {
                return this.m_isHave_BombScoreFactorDisposal;
            }
        }

        /// <summary>
        /// Int score factor. Nothing here multiplies with it, so any overflow concern belongs to
        /// callers that compute scores.
        /// </summary>
        public int BombScoreFactorDisposal
        {
            get
            {
                return this.m_BombScoreFactorDisposal;
            }
            set
            {
                this.m_BombScoreFactorDisposal = value;
                this.m_isHave_BombScoreFactorDisposal = true;
            }
        }

        public bool has_BombScoreFactorTime
        {
            get
            {
                return this.m_isHave_BombScoreFactorTime;
            }
        }

        /// <summary>
        /// Second int score factor, flagged separately from BombScoreFactorDisposal.
        /// </summary>
        public int BombScoreFactorTime
        {
            get
            {
                return this.m_BombScoreFactorTime;
            }
            set
            {
                this.m_BombScoreFactorTime = value;
                this.m_isHave_BombScoreFactorTime = true;
            }
        }

        public bool has_BombMapMinX
        {
            get
            {
                return this.m_isHave_BombMapMinX;
            }
        }

        /// <summary>
        /// Map bounds come as four independent ints on the X and Z axes. The setters accept MinX
        /// greater than MaxX, so any bounds check belongs to the reader.
        /// </summary>
        public int BombMapMinX
        {
            get
            {
                return this.m_BombMapMinX;
            }
            set
            {
                this.m_BombMapMinX = value;
                this.m_isHave_BombMapMinX = true;
            }
        }

        public bool has_BombMapMaxX
        {
            get
            {
                return this.m_isHave_BombMapMaxX;
            }
        }

        /// <summary>
        /// Int upper X bound. Setting it alone leaves has_BombMapMinX unchanged.
        /// </summary>
        public int BombMapMaxX
        {
            get
            {
                return this.m_BombMapMaxX;
            }
            set
            {
                this.m_BombMapMaxX = value;
                this.m_isHave_BombMapMaxX = true;
            }
        }

        public bool has_BombMapMinZ
        {
            get
            {
                return this.m_isHave_BombMapMinZ;
            }
        }

        /// <summary>
        /// Int lower Z bound, flagged on its own.
        /// </summary>
        public int BombMapMinZ
        {
            get
            {
                return this.m_BombMapMinZ;
            }
            set
            {
                this.m_BombMapMinZ = value;
                this.m_isHave_BombMapMinZ = true;
            }
        }

        public bool has_BombMapMaxZ
        {
            get
            {
                return this.m_isHave_BombMapMaxZ;
            }
        }

        /// <summary>
        /// Int upper Z bound. A reader can form a rectangle only when all four has_BombMap flags
        /// are true.
        /// </summary>
        public int BombMapMaxZ
        {
            get
            {
                return this.m_BombMapMaxZ;
            }
            set
            {
                this.m_BombMapMaxZ = value;
                this.m_isHave_BombMapMaxZ = true;
            }
        }

        public bool has_BombMaxAwardTime
        {
            get
            {
                return this.m_isHave_BombMaxAwardTime;
            }
        }

        /// <summary>
        /// Int maximum award time for Bomb, stored as given and flagged on assignment.
        /// </summary>
        public int BombMaxAwardTime
        {
            get
            {
                return this.m_BombMaxAwardTime;
            }
            set
            {
                this.m_BombMaxAwardTime = value;
                this.m_isHave_BombMaxAwardTime = true;
            }
        }

        /// <summary>
        /// Reports the m_isHave_EnableWrapListAsyncRefresh flag. Unlike every other has_ property
        /// in this block, it has no value property alongside it here.
        /// </summary>
        public bool has_EnableWrapListAsyncRefresh
        {
            get
            {
                return this.m_isHave_EnableWrapListAsyncRefresh;
            }
        }
    }
#endregion

}
