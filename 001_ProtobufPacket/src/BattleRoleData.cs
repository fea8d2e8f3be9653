/*
 * Client-side state of one battle role. It copies values from a RoleSync packet and is bound to
 * the Obj_Char that displays the role. Sync overwrites the cached values. The HP, SP and Impacts
 * setters push changes to the bound object or the battle UI, so bindObj must be set before the
 * first Sync. Buff and status queries resolve each current impact through the impact table and
 * test subclass bitmasks or tags. CalcEnvEffect compares the environment types of two roles
 * against the battle's current environment.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
using System;
using Games.LogicObj;
using System.Linq;
using Games.AutoBattle;

[Serializable]
public class BattleRoleData {
	private ProtobufPacket.RoleSync sync;
	private Obj_Char bindObj;
	private List<int> skills = new List<int>();
	private int hp;
    private int maxHP;	// 角色当前的完整MaxHP值
    private int maxHpReduce;    // HP上限惩罚
    private int ap;
    private int shiled;
	private int actIndex;
	private int speed;
	private List<ProtobufPacket.ImpactInfo> impacts = new List<ProtobufPacket.ImpactInfo>();	// 当前的Impacts
    private List<ProtobufPacket.ImpactInfo> lastImpacts = new List<ProtobufPacket.ImpactInfo>();    // 上次的ImpactId,与impacts区分开，是为了解决BufferData中的Impact延迟更新问题
    private List<ProtobufPacket.SkillCooldownInfo> skillCooldowns;
    private int sp;
    private bool isWaitingAct; // 是否在一个Wave中，等待内部一个角色结束本轮的行动
    /// <summary>
    /// bindObj is assigned before Sync because the Impacts setter calls into it. SummonOwnerId is
    /// set to -1 first because Sync changes it only when the packet carries a value.
    /// </summary>
    public BattleRoleData(ProtobufPacket.RoleSync attrs, Obj_Char obj)
    {
        bindObj = obj;
        SummonOwnerId = -1;
        PriorityActIndex = -1;
        Sync(attrs);
    }
    public bool Dead { get; set; }
	public Obj_Char Obj { get { return bindObj; } }
	public BattleSide Side { get{ return (BattleSide)sync.side; } }
	public BattlePos.BattleAreaType BattePosArea { get { return (BattlePos.BattleAreaType)sync.battlePosArea; } }
    public ulong CardGuid { get; private set; }
	public int BattlePos { get { return sync.battlePos; } }
    public ProtobufPacket.RoleSync RoleSync { get { return sync; } }
    public void Sync( ProtobufPacket.RoleSync sync ) {
		this.sync = sync;
        // Assigned to the fields directly, so the HP clamp and RefreshHP in the property setter do
        // not run here.
        hp = this.sync.hp;
        maxHP = this.sync.maxHP;
        ap = this.sync.ap;
		actIndex = this.sync.actIndex;
        sp = this.sync.sp;
        isWaitingAct = this.sync.isWaitingAct;
		// Goes through the property setters, so the bound object is told about impact changes and
		// the lists are copied rather than shared with the packet.
		Impacts = this.sync.impacts;
        SkillCooldowns = this.sync.skillCooldowns;
        Skills = this.sync.skills;
        maxHpReduce = this.sync.maxHpReduce;
        shiled = this.sync.shiled;
        // The GUID is two 32-bit halves joined as high << 32 | low; high 1 and low 2 give
        // 4294967298. When no GUID is sent, ulong.MaxValue is used.
        if( sync.has_visualInfo && sync.visualInfo != null && sync.visualInfo.has_cardGuid && sync.visualInfo.cardGuid != null) {
            var low = sync.visualInfo.cardGuid.low;
            var high = sync.visualInfo.cardGuid.high;
            CardGuid = (ulong)(((ulong)high) << 32) | (ulong)low;
        } else {
            CardGuid = ulong.MaxValue;
        }

        // Without the field, the previous owner (or -1 from the constructor) is kept.
        if(this.sync.has_summonOnwerId)
        {
            SummonOwnerId = this.sync.summonOnwerId;
        }

        Speed = sync.speed;
	}
	
	public List<int> Skills {
		get {
			return skills;
		}
		// Copies into the existing list, so references already handed out by the getter stay valid
		// and see the new contents.
		set {
			skills.Clear();
			skills.AddRange (value);
		}
	}
	public int RoleID {
		get { return sync.roleID; }
	}
	public int RoleBaseID{
		get{
			return sync.roleBaseID;
		}
	}
	public int HP { 
		get {
			return hp;
		}
		// Clamped to 0..MaxHP, so with MaxHP 1000, setting 1200 stores 1000 and setting -50 stores
		// 0. The bound object then redraws HP.
		set {
			hp = Mathf.Clamp (value, 0, MaxHP);
			bindObj.RefreshHP ();
		}
	}
    public int MaxHP
    {
        get
        {
            return maxHP;
        }
        // Negative values are stored as 0. hp is not re-clamped when MaxHP drops.
        set
        {
            maxHP = Mathf.Max(0, value);
        }
    }
    public int MaxHpReduce
    {
        get { return maxHpReduce; }
        set
        {
            maxHpReduce = Mathf.Max(0, value);
        }
    }
    public int AP { 
		get {
			return ap;
		}
		set {
			ap = value;
		}
	}
    public int Shild
    {
        get
        {
            return shiled;
        }
        set
        {
            shiled = value;
        }
    }

    public int ActIndex {
		get {
			return actIndex;
		}
		set {
			actIndex = value;
		}
	}
	public int Speed {
		get {
			return speed;
		}
		set {
			speed = value;
		}
	}
	public List<ProtobufPacket.ImpactInfo> Impacts { 
		get {
			return impacts;
		}
		// The outgoing list is copied into lastImpacts before impacts is replaced, and the bound
		// object gets that previous set. On the first Sync the previous set is empty.
		set {
			lastImpacts.Clear();
			lastImpacts.AddRange(impacts);

			impacts.Clear ();
			impacts.AddRange (value);

            bindObj.OnImpactModify(lastImpacts);
		}
	}

    public List<ProtobufPacket.SkillCooldownInfo> SkillCooldowns {
        get
        {
            return skillCooldowns;
        }
        set
        {
            // Created on first assignment and refilled in place afterwards, so the list object
            // stays the same across syncs.
            if (skillCooldowns == null)
            {
                skillCooldowns = new List<ProtobufPacket.SkillCooldownInfo>(value);
            }
            else
            {
                SkillCooldowns.Clear();
                SkillCooldowns.AddRange(value);
            }
        }
    }

    /// <summary>
    /// Returns cooldownLeft of the first entry with the matching ID, or -1 when there is no list or
    /// no match.
    /// </summary>
    public int GetCooldown(int cooldownId)
    {
        if(SkillCooldowns == null)
        {
            return -1;
        }
        for (int i = 0; i < SkillCooldowns.Count; ++i)
        {
            if(SkillCooldowns[i].cooldownId == cooldownId)
            {
                return SkillCooldowns[i].cooldownLeft;
            }
        }
        return -1;
    }

	public bool IsHeroCard(){
		return sync.isHeroCard;
	}
	public int CardId {
		get {
			return sync.cardId;
		}
	}
	public int MonsterId {
		get { return sync.monsterId; }
	}
	public int HeroId {
		get { return sync.heroId; }
	}
	public int UserObjId {
		get { return sync.userObjId; }
	}
	public int PriorityActIndex { get; set; }
    public int SP
    {
        get
        {
            return sp;
        }

        set
        {
            // The old value is kept so the hero card checks can compare before and after. For
            // example, with 2900 stored, setting 3500 stores 3000 and passes (2900, 3000).
            int old = sp;
            // SP is kept within 0..3000. The UI refresh runs only when the battle UI instance
            // exists, and the state checks run only for a hero card with a bound object.
            sp = Mathf.Clamp(value, 0, 3000);
            if (UIBattle.Ins != null)
            {
                UIBattle.Ins.RefreshSP();
            }
            if (IsHeroCard() && Obj != null)
            {
                Obj.CheckSwitchState(old, sp);
                Obj.CheckCanUseSkillEffect(old, sp);
            }
        }
    }

    public bool IsWaitingAct
    {
        get { return isWaitingAct; }
        set { isWaitingAct = value; }
    }

    public int ImpactSeq { get; set; }

    public int SummonOwnerId { get; set; }

    /// <summary>
    /// 计算环境加成
    /// </summary>
    /// <returns>1:本角色应用加成，-1:本角色受环境减益，0:无环境影响</returns>
    public int CalcEnvEffect(BattleRoleData other)
    {
        // The checks run in order. A missing table row for either role gives 0. The bound object's
        // always-enhance flag gives 1 no matter what the types are. Equal types, or RET_NONE on
        // either side, give 0. Otherwise it is 1 when this role's type equals the battle's current
        // type, else -1: with types A and B and a current type of A, this role gets 1.
        var roleBase = TableManager.GetRoleBaseAttrByID(this.RoleBaseID, 0);
        var otherRoleBase = TableManager.GetRoleBaseAttrByID(other.RoleBaseID, 0);

        if ((roleBase == null) || (otherRoleBase == null))
        {
            return 0;
        }

        if (bindObj.IsAlwaysEnvEnhance())
        {
            return 1;
        }

        if (roleBase.EnvType == otherRoleBase.EnvType)
        {
            return 0;
        }

        if (roleBase.EnvType == (int)RoleBaseAttr.ROLE_ENV_TYPE.RET_NONE)
        {
            return 0;
        }

        if (otherRoleBase.EnvType == (int)RoleBaseAttr.ROLE_ENV_TYPE.RET_NONE)
        {
            return 0;
        }

        // Reached only after the earlier returns, and it reads the current battle controller, so a
        // battle must be running here.
        if (roleBase.EnvType == BattleController.CurBattleController.GetCurEnvType())
        {
            return 1;
        }

        return -1;
    }

    public bool IsNothingness()
    {
        return AnyBuffIsSubClass(ImpactSubClass.Nothingness);
    }

    public bool IsCursed()
    {
        return AnyBuffIsSubClass(ImpactSubClass.Cursed);
    }

    public bool IsSilence()
    {
        return AnyBuffIsSubClass(ImpactSubClass.Silence);
    }

    public bool IsIce()
    {
        return AnyBuffIsSubClass(ImpactSubClass.Ice);
    }

    public bool IsSleep()
    {
        return AnyBuffIsSubClass(ImpactSubClass.Sleep);
    }

    public bool IsStun()
    {
        return AnyBuffIsSubClass(ImpactSubClass.Stun) || AnyBuffIsSubClass(ImpactSubClass.StunBoss);
    }

    public bool IsAlwaysEnvEnhance()
    {
        return AnyBuffIsTag(ImpactTags.AlwaysEnvEnhance);
    }
    public bool IsAlwaysDay()
    {
        return AnyBuffIsTag(ImpactTags.AlwaysDay);
    }
    public bool IsAlwaysNight()
    {
        return AnyBuffIsTag(ImpactTags.AlwaysNight);
    }
    public bool IsNeverRelive()
    {
        return AnyBuffIsTag(ImpactTags.NeverRelive);
    }

    /// <summary>
    /// The flags are ORed into one mask so all of them are tested in a single pass over the
    /// impacts; an empty argument list returns false.
    /// </summary>
    public bool AnyBuffIsSubClass(params ImpactSubClass[] subClasses)
    {
        if (subClasses.Length <= 0)
        {
            return false;
        }
        var items = 0;
        foreach(var v in subClasses)
        {
            items |= (int)v;
        }
        return AnyBuffIsSubClass(items);
    }

    /// <summary>
    /// Null entries are skipped. The impact's own tag is checked before the table row's tag, so
    /// either one can match.
    /// </summary>
    public bool AnyBuffIsTag(ImpactTags tag)
    {
        if (Impacts == null)
        {
            return false;
        }

        var intTag = (int)tag;
        foreach (var impact in Impacts)
        {
            if(impact == null)
            {
                continue;
            }
            if(impact.tag == intTag)
            {
                return true;
            }
            var cfg = TableManager.GetImpactByID(impact.impactID, 0);
            if(cfg == null)
            {
                continue;
            }
            if (cfg.Tag == intTag)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Matches when any current impact's table subclass shares a bit with classVal; impacts without
    /// a table row are ignored.
    /// </summary>
    public bool AnyBuffIsSubClass(int classVal)
    {
        if (Impacts == null)
        {
            return false;
        }

        foreach (var impact in Impacts)
        {
            var cfg = TableManager.GetImpactByID(impact.impactID, 0);
            if (cfg == null)
            {
                continue;
            }

            if ((cfg.ImpactSubClass & classVal) != 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// A senderId of -1 matches any sender; otherwise both the impact ID and the sender must match.
    /// </summary>
    public bool HasImpact(int impactId, int senderId = -1)
    {
        if (Impacts == null)
        {
            return false;
        }

        foreach (var impact in Impacts)
        {
            if (impact.impactID != impactId)
            {
                continue;
            }
            if (senderId == -1)
            {
                return true;
            }
            if(impact.senderID == senderId)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns null when the role has no RoleBaseAttr row.
    /// </summary>
    public string GetRoleName()
    {
        var root = TableManager.GetRoleBaseAttrByID(RoleBaseID, 0);

        if (root == null)
        {
            return null;
        }

        return root.Name;
    }
}
