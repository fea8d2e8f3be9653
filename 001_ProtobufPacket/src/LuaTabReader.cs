/*
 * Exposes rows of the game's configuration tables to Lua scripts as flat structs. Each static
 * C_Get method looks up one row by id through TableManager. When the lookup gives null, it returns
 * a struct with only failed set to true. Otherwise it copies the row's scalar columns into
 * matching fields and turns each list column into a new Lua table with 1-based integer keys, so
 * Lua code can walk it with ipairs or read its length with #. The class keeps no state between
 * calls, and getters for rows with list columns depend on GameManager.L to create those tables.
 */
using System;
using Games.Table;
using XLua;
/// <summary>
/// XLua's LuaCallCSharp attribute marks this class for calls from Lua, which is how scripts reach
/// the static getters and the nested struct types they return.
/// </summary>
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class LuaTabReader{
   /// <summary>
   /// Row shape for the AI table, filled by C_GetAI. Like every Lua_Tab_* struct here it is a value
   /// type, so returning it copies the scalar fields while any LuaTable field still refers to the
   /// table built inside the getter.
   /// </summary>
   public struct Lua_Tab_AI
   {
      /// <summary>
      /// Stays false on success because no getter sets it there; it is true only when TableManager
      /// returns null for the id. In that case every other field keeps its default: 0 for numbers
      /// and null for LuaTable fields.
      /// </summary>
      public bool failed;
      public int Id;
      public int ExtendLogic;
      public int SmartChance;
      /// <summary>
      /// Filled from the row's Param list with keys 1 to count. An empty list still gives an empty
      /// table, while a failed lookup leaves this field null.
      /// </summary>
      public LuaTable Param;
   }

   /// <summary>
   /// Filled by C_GetArenaLevel, which has no list columns, so building this struct creates no Lua
   /// tables.
   /// </summary>
   public struct Lua_Tab_ArenaLevel
   {
      public bool failed;
      public int Id;
      public int ScoreMin;
      public int WinBadge;
      public int FailBadge;
      public int WeekBadgeMax;
      public int WeekYuanBao;
      public int BattleId;
      public int RoomCfgId;
      public int RoundCount;
      public int RoundStep;
      public int ImpactId;
      public int WeekDecScore;
      public int MatchShieldCount;
      public int SeasonDropId;
      public int SeasonDropPreview;
   }

   /// <summary>
   /// The seven LuaTable fields are filled separately by C_GetAvatarBinding, and each takes its
   /// length from its own count, so nothing here forces the part, position and rotation lists to be
   /// the same length.
   /// </summary>
   public struct Lua_Tab_AvatarBinding
   {
      public bool failed;
      public int Id;
      public int MainId;
      public LuaTable PartsId;
      public LuaTable PosX;
      public LuaTable PosY;
      public LuaTable PosZ;
      public LuaTable RotX;
      public LuaTable RotY;
      public LuaTable RotZ;
   }

   /// <summary>
   /// Wave is the only list column; C_GetBattle copies the other fields directly from Tab_Battle.
   /// </summary>
   public struct Lua_Tab_Battle
   {
      public bool failed;
      public int Id;
      public int SceneClassID;
      public int BattlePos;
      public int BattleStartTime;
      public int DefaultEnvType;
      public int DefaultSpirit;
      public int SpiritMax;
      public int DayEnvId;
      public int NightEvnId;
      public int WinDrop;
      public int FirstDrop;
      public int FirstDropFlag;
      public LuaTable Wave;
      public int OurAreaCamCfgId;
      public int EnemyAreaCamCfgId;
      public int SummonCfgId;
      public int Tag;
      public int ScenarioScript;
      public int Intimacy;
      public int FinType;
      public int Vigour;
      public int VerifyID;
      public int RoundCountMax;
      public int IsFriendDropUp;
   }

   public struct Lua_Tab_BattleBubbleCard
   {
      public bool failed;
      public int Id;
      public int EnableEditLevel;
      public int UseSkillChance;
      public int DieChance;
   }

   public struct Lua_Tab_BattleCutscene
   {
      public bool failed;
      public int Id;
      public int Type;
      public int Time;
      public int IsPuase;
      public int Flag;
   }

   /// <summary>
   /// Red and Blue become separate Lua lists, while RedHero and BlueHero remain single ints copied
   /// as they are.
   /// </summary>
   public struct Lua_Tab_BattleWave
   {
      public bool failed;
      public int Id;
      public int BegCutscene;
      public int EndCutscene;
      public int CameraCfg;
      public int RoleStatusFlag;
      public LuaTable Red;
      public int RedHero;
      public LuaTable Blue;
      public int BlueHero;
   }

   /// <summary>
   /// Param is the only list column; C_GetImpact copies the other fields one to one.
   /// </summary>
   public struct Lua_Tab_Impact
   {
      public bool failed;
      public int Id;
      public int EffectID;
      public int FadeInEffectID;
      public int FadeOutEffectID;
      public int Duration;
      public int AliveCheckType;
      public int AutoFadeOutTag;
      public int IsShow;
      public int IsOnlyShowSelfEffect;
      public int MutexID;
      public int MutexPriority;
      public int LayerID;
      public int LayerMax;
      public int ImpactClass;
      public int ImpactSubClass;
      public int Tag;
      public int CooldownId;
      public int Cooldown;
      public int RoundMaxEffectedCount;
      public int ChildImpact;
      public int ImpactLogic;
      public LuaTable Param;
   }

   /// <summary>
   /// Skill is built as a Lua list by C_GetMonster; the other fields are copied directly.
   /// </summary>
   public struct Lua_Tab_Monster
   {
      public bool failed;
      public int Id;
      public int RoleBaseID;
      public int Level;
      public int Star;
      public int DropId;
      public int AI;
      public int AttrExID;
      public LuaTable Skill;
   }

   public struct Lua_Tab_RoleAttrEx
   {
      public bool failed;
      public int Id;
      public int MaxHPRate;
      public int AttackRate;
      public int DefenceRate;
      public int MaxHP;
      public int Attack;
      public int Defense;
      public int Speed;
      public int CritChance;
      public int CritEffect;
      public int ImpactChance;
      public int ImpactResist;
   }

   /// <summary>
   /// Apart from Id, this struct holds only lists: three tables that C_GetRoleAttrGrowUp builds one
   /// after another.
   /// </summary>
   public struct Lua_Tab_RoleAttrGrowUp
   {
      public bool failed;
      public int Id;
      public LuaTable MaxHP;
      public LuaTable Attack;
      public LuaTable Defence;
   }

   public struct Lua_Tab_RoleBaseAttr
   {
      public bool failed;
      public int Id;
      public int CharModelID;
      public int Type;
      public int AttrExID;
      public LuaTable Skill;
      public int Minion;
      public int CardId;
      public int ImpactSubClassResist;
      public int EnvType;
      public int AvatarBinding;
   }

   /// <summary>
   /// OurAllBuffCount is the only list here; the other fields are scalars copied by C_GetSkillAI.
   /// </summary>
   public struct Lua_Tab_SkillAI
   {
      public bool failed;
      public int Id;
      public int OurAverageHPLe;
      public int HPLe;
      public int AnyHPLe;
      public int IsEnv;
      public int OurAllBetterEnv;
      public LuaTable OurAllBuffCount;
      public int OurRoleDeadCount;
      public int Or;
   }

   public struct Lua_Tab_SkillBase
   {
      public bool failed;
      public int Id;
      public int TargetType;
      public int Range;
      public int SkillClass;
      public int MaxLevel;
      public int PassiveEffectId;
      public int IsShowPassiveName;
   }

   public struct Lua_Tab_SkillEx
   {
      public bool failed;
      public int Id;
      public int BaseID;
      public int Level;
      public int SkillAI;
      public int SkillCamTraceId;
      public int Cooldown;
      public int CooldownId;
      public int SPCost;
      public int EnvLimit;
      public int BetterEnv;
      public int OtherID;
      /// <summary>
      /// The only float field among these structs, assigned from src.Time in the initializer.
      /// </summary>
      public float Time;
      public int ChildPassive;
      public int ScriptID;
      public int ScriptParamID;
      public int LogicID;
      public LuaTable LogicParam;
      public LuaTable Hit;
   }

   public struct Lua_Tab_SkillHit
   {
      public bool failed;
      public int Id;
      public int IsAnimHit;
      public int TargetType;
      public LuaTable TargetParam;
      public LuaTable Impact;
      public LuaTable Chance;
      public LuaTable IsChanceRefix;
   }

   public struct Lua_Tab_SkillLevels
   {
      public bool failed;
      public int Id;
      public LuaTable Level;
   }

   /// <summary>
   /// A holds the row's A list, built by C_GetSkillParams with 1-based keys.
   /// </summary>
   public struct Lua_Tab_SkillParams
   {
      public bool failed;
      public int Id;
      public LuaTable A;
   }

   /// <summary>
   /// Most stats come as a value paired with a matching Rate field. C_GetSummonMonster copies both
   /// as they are, and this struct has no list columns.
   /// </summary>
   public struct Lua_Tab_SummonMonster
   {
      public bool failed;
      public int Id;
      public int RoleBaseId;
      public int IsPlayerControl;
      public int MaxHP;
      public int MaxHPRate;
      public int Attack;
      public int AttackRate;
      public int Defense;
      public int DefenseRate;
      public int Speed;
      public int SpeedRate;
      public int CritChance;
      public int CritChanceRate;
      public int CritEffect;
      public int CritEffectRate;
      public int ImpactChance;
      public int ImpactChanceRate;
      public int ImpactResist;
      public int ImpactResistRate;
   }

   /// <summary>
   /// Empty; callers need no instance because every getter is static.
   /// </summary>
   public LuaTabReader()
   {
   }

   /// <summary>
   /// Looks up a SkillEx row by id. The initializer copies the scalars, then LogicParam and Hit are
   /// built as Lua lists. Every getter in this class passes 0 as the lookup's second argument in
   /// the same way.
   /// </summary>
   public static Lua_Tab_SkillEx C_GetSkillEx(int id)
   {
      Tab_SkillEx src = TableManager.GetSkillExByID(id, 0);

      // On a miss, returns a struct whose only set field is failed. Lua callers should test failed
      // before reading anything else, because the table fields are null here.
      if (src == null)
      {
         return new Lua_Tab_SkillEx
         {
            failed = true
         };
      }

      // The object initializer copies only scalar columns; the list fields stay null at this point
      // and are filled in the steps that follow.
      Lua_Tab_SkillEx result = new Lua_Tab_SkillEx
      {
         Id = src.Id,
         BaseID = src.BaseID,
         Level = src.Level,
         SkillAI = src.SkillAI,
         SkillCamTraceId = src.SkillCamTraceId,
         Cooldown = src.Cooldown,
         CooldownId = src.CooldownId,
         SPCost = src.SPCost,
         EnvLimit = src.EnvLimit,
         BetterEnv = src.BetterEnv,
         OtherID = src.OtherID,
         Time = src.Time,
         ChildPassive = src.ChildPassive,
         ScriptID = src.ScriptID,
         ScriptParamID = src.ScriptParamID,
         LogicID = src.LogicID,
      };
      // The table is created before the loop, so the field is an empty table rather than null even
      // when the count is 0.
      result.LogicParam = GameManager.L.NewTable();
      for (int i = 0; i < src.getLogicParamCount(); i++)
      {
         // C# index i maps to Lua key i + 1 because Lua sequences start at 1. For a count of 3,
         // values at indexes 0, 1 and 2 go to keys 1, 2 and 3, and # reports 3.
         result.LogicParam.Set(i + 1, src.GetLogicParambyIndex(i));
      }

      // Built the same way as LogicParam but from its own count; the two blocks write separate
      // fields, so their order does not affect the result.
      result.Hit = GameManager.L.NewTable();
      for (int i = 0; i < src.getHitCount(); i++)
      {
         result.Hit.Set(i + 1, src.GetHitbyIndex(i));
      }

      // The struct is returned by value; the two tables inside it are the ones just created.
      return result;
   }

   /// <summary>
   /// SkillBase has only scalar columns, so the result is a plain copy and this getter never calls
   /// GameManager.L.
   /// </summary>
   public static Lua_Tab_SkillBase C_GetSkillBase(int id)
   {
      Tab_SkillBase src = TableManager.GetSkillBaseByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_SkillBase
         {
            failed = true
         };
      }

      Lua_Tab_SkillBase result = new Lua_Tab_SkillBase
      {
         Id = src.Id,
         TargetType = src.TargetType,
         Range = src.Range,
         SkillClass = src.SkillClass,
         MaxLevel = src.MaxLevel,
         PassiveEffectId = src.PassiveEffectId,
         IsShowPassiveName = src.IsShowPassiveName,
      };

      return result;
   }

   /// <summary>
   /// Builds four lists, TargetParam, Impact, Chance and IsChanceRefix, each with its length taken
   /// from its own count.
   /// </summary>
   public static Lua_Tab_SkillHit C_GetSkillHit(int id)
   {
      Tab_SkillHit src = TableManager.GetSkillHitByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_SkillHit
         {
            failed = true
         };
      }

      Lua_Tab_SkillHit result = new Lua_Tab_SkillHit
      {
         Id = src.Id,
         IsAnimHit = src.IsAnimHit,
         TargetType = src.TargetType,
      };
      // Keys run from 1 to getTargetParamCount(), so the first parameter appears in Lua at
      // TargetParam[1].
      result.TargetParam = GameManager.L.NewTable();
      for (int i = 0; i < src.getTargetParamCount(); i++)
      {
         result.TargetParam.Set(i + 1, src.GetTargetParambyIndex(i));
      }

      result.Impact = GameManager.L.NewTable();
      for (int i = 0; i < src.getImpactCount(); i++)
      {
         result.Impact.Set(i + 1, src.GetImpactbyIndex(i));
      }

      // Chance and IsChanceRefix are filled from separate counts. If the table data gives them
      // different lengths, the Lua tables differ in length too, and no step here pairs their
      // entries.
      result.Chance = GameManager.L.NewTable();
      for (int i = 0; i < src.getChanceCount(); i++)
      {
         result.Chance.Set(i + 1, src.GetChancebyIndex(i));
      }

      result.IsChanceRefix = GameManager.L.NewTable();
      for (int i = 0; i < src.getIsChanceRefixCount(); i++)
      {
         result.IsChanceRefix.Set(i + 1, src.GetIsChanceRefixbyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// Copies the Impact row's many scalar columns and then converts its Param list.
   /// </summary>
   public static Lua_Tab_Impact C_GetImpact(int id)
   {
      Tab_Impact src = TableManager.GetImpactByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_Impact
         {
            failed = true
         };
      }

      Lua_Tab_Impact result = new Lua_Tab_Impact
      {
         Id = src.Id,
         EffectID = src.EffectID,
         FadeInEffectID = src.FadeInEffectID,
         FadeOutEffectID = src.FadeOutEffectID,
         Duration = src.Duration,
         AliveCheckType = src.AliveCheckType,
         AutoFadeOutTag = src.AutoFadeOutTag,
         IsShow = src.IsShow,
         IsOnlyShowSelfEffect = src.IsOnlyShowSelfEffect,
         MutexID = src.MutexID,
         MutexPriority = src.MutexPriority,
         LayerID = src.LayerID,
         LayerMax = src.LayerMax,
         ImpactClass = src.ImpactClass,
         ImpactSubClass = src.ImpactSubClass,
         Tag = src.Tag,
         CooldownId = src.CooldownId,
         Cooldown = src.Cooldown,
         RoundMaxEffectedCount = src.RoundMaxEffectedCount,
         ChildImpact = src.ChildImpact,
         ImpactLogic = src.ImpactLogic,
      };
      // Param uses 1-based keys; an Impact row with no params still gives an empty table here, not
      // null.
      result.Param = GameManager.L.NewTable();
      for (int i = 0; i < src.getParamCount(); i++)
      {
         result.Param.Set(i + 1, src.GetParambyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// Converts a Battle row. The initializer skips Wave, which is built afterwards as a Lua list.
   /// </summary>
   public static Lua_Tab_Battle C_GetBattle(int id)
   {
      Tab_Battle src = TableManager.GetBattleByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_Battle
         {
            failed = true
         };
      }

      Lua_Tab_Battle result = new Lua_Tab_Battle
      {
         Id = src.Id,
         SceneClassID = src.SceneClassID,
         BattlePos = src.BattlePos,
         BattleStartTime = src.BattleStartTime,
         DefaultEnvType = src.DefaultEnvType,
         DefaultSpirit = src.DefaultSpirit,
         SpiritMax = src.SpiritMax,
         DayEnvId = src.DayEnvId,
         NightEvnId = src.NightEvnId,
         WinDrop = src.WinDrop,
         FirstDrop = src.FirstDrop,
         FirstDropFlag = src.FirstDropFlag,
         OurAreaCamCfgId = src.OurAreaCamCfgId,
         EnemyAreaCamCfgId = src.EnemyAreaCamCfgId,
         SummonCfgId = src.SummonCfgId,
         Tag = src.Tag,
         ScenarioScript = src.ScenarioScript,
         Intimacy = src.Intimacy,
         FinType = src.FinType,
         Vigour = src.Vigour,
         VerifyID = src.VerifyID,
         RoundCountMax = src.RoundCountMax,
         IsFriendDropUp = src.IsFriendDropUp,
      };
      // Wave entries keep the row's order: index 0 becomes key 1, index 1 becomes key 2, and so
      // on.
      result.Wave = GameManager.L.NewTable();
      for (int i = 0; i < src.getWaveCount(); i++)
      {
         result.Wave.Set(i + 1, src.GetWavebyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// Converts a BattleWave row; the two side lists, Red and Blue, are built after the scalar copy.
   /// </summary>
   public static Lua_Tab_BattleWave C_GetBattleWave(int id)
   {
      Tab_BattleWave src = TableManager.GetBattleWaveByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_BattleWave
         {
            failed = true
         };
      }

      Lua_Tab_BattleWave result = new Lua_Tab_BattleWave
      {
         Id = src.Id,
         BegCutscene = src.BegCutscene,
         EndCutscene = src.EndCutscene,
         CameraCfg = src.CameraCfg,
         RoleStatusFlag = src.RoleStatusFlag,
         RedHero = src.RedHero,
         BlueHero = src.BlueHero,
      };
      // Red and Blue each get their own new table, so changing one in Lua leaves the other
      // unchanged.
      result.Red = GameManager.L.NewTable();
      for (int i = 0; i < src.getRedCount(); i++)
      {
         result.Red.Set(i + 1, src.GetRedbyIndex(i));
      }

      result.Blue = GameManager.L.NewTable();
      for (int i = 0; i < src.getBlueCount(); i++)
      {
         result.Blue.Set(i + 1, src.GetBluebyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// Converts a RoleBaseAttr row; Skill is the only list and is built after the scalars.
   /// </summary>
   public static Lua_Tab_RoleBaseAttr C_GetRoleBaseAttr(int id)
   {
      Tab_RoleBaseAttr src = TableManager.GetRoleBaseAttrByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_RoleBaseAttr
         {
            failed = true
         };
      }

      Lua_Tab_RoleBaseAttr result = new Lua_Tab_RoleBaseAttr
      {
         Id = src.Id,
         CharModelID = src.CharModelID,
         Type = src.Type,
         AttrExID = src.AttrExID,
         Minion = src.Minion,
         CardId = src.CardId,
         ImpactSubClassResist = src.ImpactSubClassResist,
         EnvType = src.EnvType,
         AvatarBinding = src.AvatarBinding,
      };
      // Skill gets keys 1 to getSkillCount(), in the same order as GetSkillbyIndex returns them.
      result.Skill = GameManager.L.NewTable();
      for (int i = 0; i < src.getSkillCount(); i++)
      {
         result.Skill.Set(i + 1, src.GetSkillbyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// RoleAttrEx has only scalar columns, so the result is a direct field copy with no Lua tables.
   /// </summary>
   public static Lua_Tab_RoleAttrEx C_GetRoleAttrEx(int id)
   {
      Tab_RoleAttrEx src = TableManager.GetRoleAttrExByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_RoleAttrEx
         {
            failed = true
         };
      }

      Lua_Tab_RoleAttrEx result = new Lua_Tab_RoleAttrEx
      {
         Id = src.Id,
         MaxHPRate = src.MaxHPRate,
         AttackRate = src.AttackRate,
         DefenceRate = src.DefenceRate,
         MaxHP = src.MaxHP,
         Attack = src.Attack,
         Defense = src.Defense,
         Speed = src.Speed,
         CritChance = src.CritChance,
         CritEffect = src.CritEffect,
         ImpactChance = src.ImpactChance,
         ImpactResist = src.ImpactResist,
      };

      return result;
   }

   /// <summary>
   /// Converts a RoleAttrGrowUp row, whose only scalar is Id; the rest are three lists.
   /// </summary>
   public static Lua_Tab_RoleAttrGrowUp C_GetRoleAttrGrowUp(int id)
   {
      Tab_RoleAttrGrowUp src = TableManager.GetRoleAttrGrowUpByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_RoleAttrGrowUp
         {
            failed = true
         };
      }

      Lua_Tab_RoleAttrGrowUp result = new Lua_Tab_RoleAttrGrowUp
      {
         Id = src.Id,
      };
      // If MaxHP holds 5 entries, this table gets keys 1 through 5, and Attack and Defence follow
      // the same rule with their own counts.
      result.MaxHP = GameManager.L.NewTable();
      for (int i = 0; i < src.getMaxHPCount(); i++)
      {
         result.MaxHP.Set(i + 1, src.GetMaxHPbyIndex(i));
      }

      result.Attack = GameManager.L.NewTable();
      for (int i = 0; i < src.getAttackCount(); i++)
      {
         result.Attack.Set(i + 1, src.GetAttackbyIndex(i));
      }

      result.Defence = GameManager.L.NewTable();
      for (int i = 0; i < src.getDefenceCount(); i++)
      {
         result.Defence.Set(i + 1, src.GetDefencebyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// Converts a Monster row, copying its scalar columns and building the Skill list.
   /// </summary>
   public static Lua_Tab_Monster C_GetMonster(int id)
   {
      Tab_Monster src = TableManager.GetMonsterByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_Monster
         {
            failed = true
         };
      }

      Lua_Tab_Monster result = new Lua_Tab_Monster
      {
         Id = src.Id,
         RoleBaseID = src.RoleBaseID,
         Level = src.Level,
         Star = src.Star,
         DropId = src.DropId,
         AI = src.AI,
         AttrExID = src.AttrExID,
      };
      // Built like the Skill table in C_GetRoleBaseAttr, but from the Monster row's own count.
      result.Skill = GameManager.L.NewTable();
      for (int i = 0; i < src.getSkillCount(); i++)
      {
         result.Skill.Set(i + 1, src.GetSkillbyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// BattleCutscene has only scalar columns, so the getter copies them and creates no Lua tables.
   /// </summary>
   public static Lua_Tab_BattleCutscene C_GetBattleCutscene(int id)
   {
      Tab_BattleCutscene src = TableManager.GetBattleCutsceneByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_BattleCutscene
         {
            failed = true
         };
      }

      Lua_Tab_BattleCutscene result = new Lua_Tab_BattleCutscene
      {
         Id = src.Id,
         Type = src.Type,
         Time = src.Time,
         IsPuase = src.IsPuase,
         Flag = src.Flag,
      };

      return result;
   }

   /// <summary>
   /// Converts an AI row; Param is built as a 1-based Lua list after the three scalars.
   /// </summary>
   public static Lua_Tab_AI C_GetAI(int id)
   {
      Tab_AI src = TableManager.GetAIByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_AI
         {
            failed = true
         };
      }

      Lua_Tab_AI result = new Lua_Tab_AI
      {
         Id = src.Id,
         ExtendLogic = src.ExtendLogic,
         SmartChance = src.SmartChance,
      };
      result.Param = GameManager.L.NewTable();
      for (int i = 0; i < src.getParamCount(); i++)
      {
         result.Param.Set(i + 1, src.GetParambyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// Converts a SkillAI row; OurAllBuffCount is the only list column.
   /// </summary>
   public static Lua_Tab_SkillAI C_GetSkillAI(int id)
   {
      Tab_SkillAI src = TableManager.GetSkillAIByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_SkillAI
         {
            failed = true
         };
      }

      Lua_Tab_SkillAI result = new Lua_Tab_SkillAI
      {
         Id = src.Id,
         OurAverageHPLe = src.OurAverageHPLe,
         HPLe = src.HPLe,
         AnyHPLe = src.AnyHPLe,
         IsEnv = src.IsEnv,
         OurAllBetterEnv = src.OurAllBetterEnv,
         OurRoleDeadCount = src.OurRoleDeadCount,
         Or = src.Or,
      };
      result.OurAllBuffCount = GameManager.L.NewTable();
      // getOurAllBuffCountCount returns the number of entries in the OurAllBuffCount list, and
      // that number sets the loop's upper bound.
      for (int i = 0; i < src.getOurAllBuffCountCount(); i++)
      {
         result.OurAllBuffCount.Set(i + 1, src.GetOurAllBuffCountbyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// SummonMonster has only scalar columns, so the result is a direct copy of the value and Rate
   /// pairs.
   /// </summary>
   public static Lua_Tab_SummonMonster C_GetSummonMonster(int id)
   {
      Tab_SummonMonster src = TableManager.GetSummonMonsterByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_SummonMonster
         {
            failed = true
         };
      }

      Lua_Tab_SummonMonster result = new Lua_Tab_SummonMonster
      {
         Id = src.Id,
         RoleBaseId = src.RoleBaseId,
         IsPlayerControl = src.IsPlayerControl,
         MaxHP = src.MaxHP,
         MaxHPRate = src.MaxHPRate,
         Attack = src.Attack,
         AttackRate = src.AttackRate,
         Defense = src.Defense,
         DefenseRate = src.DefenseRate,
         Speed = src.Speed,
         SpeedRate = src.SpeedRate,
         CritChance = src.CritChance,
         CritChanceRate = src.CritChanceRate,
         CritEffect = src.CritEffect,
         CritEffectRate = src.CritEffectRate,
         ImpactChance = src.ImpactChance,
         ImpactChanceRate = src.ImpactChanceRate,
         ImpactResist = src.ImpactResist,
         ImpactResistRate = src.ImpactResistRate,
      };

      return result;
   }

   /// <summary>
   /// Converts a SkillLevels row, whose only scalar is Id and whose Level column becomes a Lua
   /// list.
   /// </summary>
   public static Lua_Tab_SkillLevels C_GetSkillLevels(int id)
   {
      Tab_SkillLevels src = TableManager.GetSkillLevelsByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_SkillLevels
         {
            failed = true
         };
      }

      Lua_Tab_SkillLevels result = new Lua_Tab_SkillLevels
      {
         Id = src.Id,
      };
      // Level gets keys 1 to getLevelCount(); when the count is 0, Lua sees an empty table, so #
      // reports 0.
      result.Level = GameManager.L.NewTable();
      for (int i = 0; i < src.getLevelCount(); i++)
      {
         result.Level.Set(i + 1, src.GetLevelbyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// BattleBubbleCard has only scalar columns, which are copied as they are.
   /// </summary>
   public static Lua_Tab_BattleBubbleCard C_GetBattleBubbleCard(int id)
   {
      Tab_BattleBubbleCard src = TableManager.GetBattleBubbleCardByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_BattleBubbleCard
         {
            failed = true
         };
      }

      Lua_Tab_BattleBubbleCard result = new Lua_Tab_BattleBubbleCard
      {
         Id = src.Id,
         EnableEditLevel = src.EnableEditLevel,
         UseSkillChance = src.UseSkillChance,
         DieChance = src.DieChance,
      };

      return result;
   }

   /// <summary>
   /// Converts a SkillParams row; the single list column A becomes a 1-based Lua table.
   /// </summary>
   public static Lua_Tab_SkillParams C_GetSkillParams(int id)
   {
      Tab_SkillParams src = TableManager.GetSkillParamsByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_SkillParams
         {
            failed = true
         };
      }

      Lua_Tab_SkillParams result = new Lua_Tab_SkillParams
      {
         Id = src.Id,
      };
      result.A = GameManager.L.NewTable();
      for (int i = 0; i < src.getACount(); i++)
      {
         result.A.Set(i + 1, src.GetAbyIndex(i));
      }

      return result;
   }

   /// <summary>
   /// ArenaLevel has only scalar columns, so the result is a direct copy with no Lua tables.
   /// </summary>
   public static Lua_Tab_ArenaLevel C_GetArenaLevel(int id)
   {
      Tab_ArenaLevel src = TableManager.GetArenaLevelByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_ArenaLevel
         {
            failed = true
         };
      }

      Lua_Tab_ArenaLevel result = new Lua_Tab_ArenaLevel
      {
         Id = src.Id,
         ScoreMin = src.ScoreMin,
         WinBadge = src.WinBadge,
         FailBadge = src.FailBadge,
         WeekBadgeMax = src.WeekBadgeMax,
         WeekYuanBao = src.WeekYuanBao,
         BattleId = src.BattleId,
         RoomCfgId = src.RoomCfgId,
         RoundCount = src.RoundCount,
         RoundStep = src.RoundStep,
         ImpactId = src.ImpactId,
         WeekDecScore = src.WeekDecScore,
         MatchShieldCount = src.MatchShieldCount,
         SeasonDropId = src.SeasonDropId,
         SeasonDropPreview = src.SeasonDropPreview,
      };

      return result;
   }

   /// <summary>
   /// Converts an AvatarBinding row: MainId is copied, then PartsId and the six position and
   /// rotation lists become separate Lua tables.
   /// </summary>
   public static Lua_Tab_AvatarBinding C_GetAvatarBinding(int id)
   {
      Tab_AvatarBinding src = TableManager.GetAvatarBindingByID(id, 0);

      if (src == null)
      {
         return new Lua_Tab_AvatarBinding
         {
            failed = true
         };
      }

      Lua_Tab_AvatarBinding result = new Lua_Tab_AvatarBinding
      {
         Id = src.Id,
         MainId = src.MainId,
      };
      // PartsId and the position and rotation tables are filled in the same 1-based way, but each
      // uses its own count.
      result.PartsId = GameManager.L.NewTable();
      for (int i = 0; i < src.getPartsIdCount(); i++)
      {
         result.PartsId.Set(i + 1, src.GetPartsIdbyIndex(i));
      }

      // PosX, PosY and PosZ are separate tables, so the Nth position is read in Lua as PosX[N],
      // PosY[N] and PosZ[N].
      result.PosX = GameManager.L.NewTable();
      for (int i = 0; i < src.getPosXCount(); i++)
      {
         result.PosX.Set(i + 1, src.GetPosXbyIndex(i));
      }

      result.PosY = GameManager.L.NewTable();
      for (int i = 0; i < src.getPosYCount(); i++)
      {
         result.PosY.Set(i + 1, src.GetPosYbyIndex(i));
      }

      result.PosZ = GameManager.L.NewTable();
      for (int i = 0; i < src.getPosZCount(); i++)
      {
         result.PosZ.Set(i + 1, src.GetPosZbyIndex(i));
      }

      // The rotation tables follow the same pattern as the position tables, with RotX[N], RotY[N]
      // and RotZ[N] holding the Nth rotation.
      result.RotX = GameManager.L.NewTable();
      for (int i = 0; i < src.getRotXCount(); i++)
      {
         result.RotX.Set(i + 1, src.GetRotXbyIndex(i));
      }

      result.RotY = GameManager.L.NewTable();
      for (int i = 0; i < src.getRotYCount(); i++)
      {
         result.RotY.Set(i + 1, src.GetRotYbyIndex(i));
      }

      result.RotZ = GameManager.L.NewTable();
      for (int i = 0; i < src.getRotZCount(); i++)
      {
         result.RotZ.Set(i + 1, src.GetRotZbyIndex(i));
      }

      // Returns the struct holding all seven tables created in this call.
      return result;
   }

}
