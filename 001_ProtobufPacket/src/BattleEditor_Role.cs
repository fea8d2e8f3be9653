/*
 * An inspector component describing one battle role for offline editor battles. Make turns the
 * fields into a RoleInfo packet. Two context-menu loaders fill the same fields from the RoleBase
 * or BattleRole tables, and the last one run decides what Make sends. The same fields feed both
 * directions, so a field the loaders set but Make never reads (such as heroId or roleName) has no
 * effect on the packet.
 */
using UnityEngine;
using Games;

public class BattleEditor_Role : MonoBehaviour
{
	//特定技能会用到
	[Header("特定技能会用")]
	public int cardId;
	//特定表现需要使用
	[Header("特定表现需要使用")]
	public int heroId;
	public int roleBaseId;
	[Header("从BattleRole读入时配置")]
	public int battleRoleId;
	[ReadOnly]
	public string roleName;

	//不会多写，但属性中可能会用到
	public int CritEffect;
	public int ImpactChance;
	public int ImpactResist;
	public int DmgEnhance;
	public int DmgReduce;
	public int HealEnhance;
	public int HealRecvEnhace;

	//隐藏技能，一般是被动
	[Header("隐藏技能，一般是被动")]
	public int[] skill_Hides;
	
	//外观相关
	[Header("外观")]
	public int modelId = -1;

	// 基础属性
	[Space]
	[Header("是否是可操作角色")]
	public bool isPlayer = true;
	[Header("MonsterId")]
	public int monsterId = -1;
	[Space]
	[Header("属性")]
	public int MaxHP=99999;
	public int Speed=50;
	public int Attack=100;
	public int Defense=10;
	public int CritChance=2000;	// 万分比
	public int skill0 = -1;
	public int skill1 = -1;
	public int skill2 = -1;

	// 生成数据，Make Data
	public ProtobufPacket.RoleInfo Make(){
		ProtobufPacket.RoleInfo result = new ProtobufPacket.RoleInfo();

        result.visualInfo = new ProtobufPacket.RoleVisualInfo();
		result.visualInfo.modelId = modelId;

		result.attrs = new ProtobufPacket.Attrs();
		result.attrs.attrs = new System.Collections.Generic.List<ProtobufPacket.Attr>();
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 0/*AttrType.MaxHP*/, value = MaxHP} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 1/*AttrType.Speed*/, value = Speed} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 2/*AttrType.Attack*/, value = Attack} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 3/*AttrType.Defense*/, value = Defense} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 4/*AttrType.CritChance*/, value = CritChance} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 5/*AttrType.CritEffect*/, value = CritEffect} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 6/*AttrType.DmgEnhance*/, value = DmgEnhance} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 7/*AttrType.DmgReduce*/, value = DmgReduce} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 8/*AttrType.HealEnhance*/, value = HealEnhance} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 9/*AttrType.HealRecvEnhace*/, value = HealRecvEnhace} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 10/*AttrType.ImpactChance*/, value = ImpactChance} );
		result.attrs.attrs.Add( new ProtobufPacket.Attr{ type = 11/*AttrType.ImpactResist*/, value = ImpactResist} );

		result.skillInfos = new System.Collections.Generic.List<ProtobufPacket.SkillInfo>();
		result.skillInfos.Add( new ProtobufPacket.SkillInfo{ skillID = skill0} );
		result.skillInfos.Add( new ProtobufPacket.SkillInfo{ skillID = skill1} );
		result.skillInfos.Add( new ProtobufPacket.SkillInfo{ skillID = skill2} );

		foreach( var skill in skill_Hides ) {
			result.skillInfos.Add( new ProtobufPacket.SkillInfo{ skillID = skill} );
		}

		result.cardId = cardId;
		result.roleBaseID = roleBaseId;

		result.monsterId = monsterId;

		return result;
	}

    [ContextMenu("从RoleBase读入")]
	public void LoadFromRoleBase(){
		Games.Table.TableManager.InitTable_RoleBaseAttr();
		Games.Table.TableManager.InitTable_RoleAttrEx();

		var roleBase = Games.Table.TableManager.GetRoleBaseAttrByID( roleBaseId, 0);
		// An unknown roleBaseId logs a warning and returns with every field left unchanged.
		if( roleBase == null ) {
            LogModule.WarningLog("找不到该RoleBase:" + roleBaseId, true);
			return;
		}

		modelId = roleBase.CharModelID;
		roleName = roleBase.Name;

		var ex = Games.Table.TableManager.GetRoleAttrExByID(roleBase.AttrExID, 0);
		// Without an AttrEx row the stat fields keep their previous values, but the model, name
		// and skills below are still overwritten. The enhance and reduce fields are reset to 0
		// because this path has no source for them.
		if( ex != null ) {
			MaxHP = ex.MaxHP;
			Speed = ex.Speed;
			Attack = ex.Attack;
			Defense = ex.Defense;
			CritChance = ex.CritChance;
			CritEffect = ex.CritEffect;
			ImpactChance = ex.ImpactChance;
			ImpactResist = ex.ImpactResist;
			DmgEnhance = 0;
			DmgReduce = 0;
			HealEnhance = 0;
			HealRecvEnhace	= 0;
		}

		// For a role with 5 skills, indices 0 to 2 fill skill0..skill2 and indices 3 and 4 become
		// skill_Hides[0] and skill_Hides[1].
		skill0 = roleBase.GetSkillbyIndex(0);
		skill1 = roleBase.GetSkillbyIndex(1);
		skill2 = roleBase.GetSkillbyIndex(2);

		// Fewer than 3 skills gives no hidden skills.
		skill_Hides = new int[Mathf.Max(0, roleBase.getSkillCount() - 3)];
		for( int i = 3; i < roleBase.getSkillCount(); ++i ) {
			skill_Hides[i - 3] = roleBase.GetSkillbyIndex( i );
		}
	}

    [ContextMenu("从BattleRole读入")]
    public void LoadFromBattleRole()
    {
		if (battleRoleId < 0) {
			return;
		}

        Games.Table.TableManager.InitTable_BattleAttr();
        Games.Table.TableManager.InitTable_BattleRole();

        var battleRole = Games.Table.TableManager.GetBattleRoleByID(battleRoleId, 0);
        if (battleRole == null)
        {
            LogModule.WarningLog("找不到该BattleRole:" + battleRoleId, true);
            return;
        }

        roleBaseId = battleRole.RoleBaseAttrId;

        MaxHP = BattleEditorTools.GetAttrValue(battleRole, AttrType.MaxHP);
        Speed = BattleEditorTools.GetAttrValue(battleRole, AttrType.Speed);
        Attack = BattleEditorTools.GetAttrValue(battleRole, AttrType.Attack);
        Defense = BattleEditorTools.GetAttrValue(battleRole, AttrType.Defense);
        CritChance = BattleEditorTools.GetAttrValue(battleRole, AttrType.CritChance);
        CritEffect = BattleEditorTools.GetAttrValue(battleRole, AttrType.CritEffect);
        ImpactChance = BattleEditorTools.GetAttrValue(battleRole, AttrType.ImpactChance);
        ImpactResist = BattleEditorTools.GetAttrValue(battleRole, AttrType.ImpactResist);
        DmgEnhance = BattleEditorTools.GetAttrValue(battleRole, AttrType.DmgEnhance);
        DmgReduce = BattleEditorTools.GetAttrValue(battleRole, AttrType.DmgReduce);
        HealEnhance = BattleEditorTools.GetAttrValue(battleRole, AttrType.HealEnhance);
        HealRecvEnhace = BattleEditorTools.GetAttrValue(battleRole, AttrType.HealRecvEnhace);

        var skillIds = BattleEditorTools.GetSkillIds(battleRole);

        // Missing slots fall back to -1. For example, 2 skill IDs give skill0 and skill1, skill2 =
        // -1, and an empty skill_Hides.
        skill0 = skillIds.Count > 0 ? skillIds[0] : -1;
        skill1 = skillIds.Count > 1 ? skillIds[1] : -1;
        skill2 = skillIds.Count > 2 ? skillIds[2] : -1;

        // The count is clamped at 0 so a role with fewer than three skills gets an empty array
        // instead of a negative length.
        var skillCount = skillIds.Count - 3;
        if(skillCount < 0)
        {
            skillCount = 0;
        }

        skill_Hides = new int[skillCount];
        for (int i = 0; i < skillCount; ++i)
        {
            skill_Hides[i] = skillIds[i + 3];
        }
    }
}
