/*
 * Inspector debugging aid for one battle role. Refresh mirrors a RoleSync packet into read-only
 * fields and arrays for viewing. The context-menu actions ask the current battle controller for a
 * full sync or send test commands for the role in roleId through BattleController.GM. Every action
 * does nothing when no battle controller exists. The test actions depend on roleId having been
 * filled by an earlier Refresh.
 */
using UnityEngine;
using System;
using Games.AutoBattle;

public class BattleRoleHelper : MonoBehaviour {
	[ReadOnly]
	public int roleId;

    [ReadOnly]
	public int hp;

    [ReadOnly]
	public int ap;

    [ReadOnly]
    public int sp;

    [ReadOnly]
    public int shiled;

    // 属性
    public class Attr {
		public AttrType type;
		public int value;
	}

    [HideInInspector]
	public Attr[] attrs;
    public Impact[] impacts;
    public SkillCoolDown[] cooldonws;
    private ProtobufPacket.RoleSync syncCached;

	/// <summary>
	/// When set, its roleId is sent as the impact sender; when left empty, -1 is sent.
	/// </summary>
	public BattleRoleHelper testImpactSender;
	public int testImpactId = -1;
	public int testSkillId = -1;
	public int testSkillTargetId = -1;
	public int testKillterId = -1;
	public int testScriptSkillParamId = 1;


    public class Impact
    {
        public int impactId;
        public int leftRound;
        public int layerCount;
        public string debug_str;
    }

    [System.Serializable]
    public class SkillCoolDown
    {
        public int cooldonwId;
        public int cooldown;
    }

    /// <summary>
    /// A null packet is ignored. attrs is always rebuilt and is empty when fullAttrs is missing.
    /// impacts and cooldonws are replaced only when the packet has those lists, otherwise they keep
    /// the last shown values.
    /// </summary>
    public void Refresh(ProtobufPacket.RoleSync sync) {
		if( sync == null ) {
			return;
		}
		syncCached = sync;
		hp = sync.hp;
		ap = sync.ap;
        sp = sync.sp;
        shiled = sync.shiled;
		roleId = sync.roleID;

		if( sync.fullAttrs != null ) {
			attrs = new Attr[sync.fullAttrs.attrs.Count];
			var k = 0;
			foreach( var i in sync.fullAttrs.attrs ) {
				attrs[k++] = new Attr {
					type = (AttrType)i.type,
					value = i.value,
				};
			}
		} else {
			attrs = new Attr[0];
		}


		if( sync.impacts != null ) {
			impacts = new Impact[sync.impacts.Count];
			var k = 0;
			foreach( var i in sync.impacts ) {
                impacts[k++] = new Impact{
                    impactId = i.impactID,
                    leftRound = i.roundCount,
                    layerCount = i.layerCount,
                    debug_str = i.debug_str,
                };
			}
		}

        if (sync.skillCooldowns != null)
        {
            cooldonws = new SkillCoolDown[sync.skillCooldowns.Count];
            for (int i = 0; i < sync.skillCooldowns.Count; ++i)
            {
                cooldonws[i] = new SkillCoolDown()
                {
                    cooldonwId = sync.skillCooldowns[i].cooldownId,
                    cooldown = sync.skillCooldowns[i].cooldownLeft,
                };
            }
        }
    }

	[ContextMenu("更新")]
	public void Pull() {
		if( BattleController.CurBattleController != null ) {
			BattleController.CurBattleController.RequestPullFullSync();
		}
	}

	[ContextMenu("发送测试Impact")]
	public void SendTestImpact() {
        // -1 means no test impact is configured, so nothing is sent.
        if( testImpactId == -1 ) {
            return;
        }
		if( BattleController.CurBattleController != null ) {
			if( testImpactSender == null ) {
				BattleController.GM("test_impact",
					roleId,
					testImpactId,
					-1);
			} else {
				BattleController.GM("test_impact",
					roleId,
					testImpactId,
					testImpactSender.roleId);
			}
		}
	}

	[ContextMenu("使用测试技能")]
	public void UseTestSkill() {
		// -1 means no test skill is configured, so nothing is sent.
		if( testSkillId == -1 ) {
            return;
		}
		if( BattleController.CurBattleController != null ) {
			BattleController.GM("test_cast_skill",
				roleId,
				testSkillId,
				testSkillTargetId);
		}
	}

	[ContextMenu("秒杀")]
	public void Kill() {
		if( BattleController.CurBattleController != null ) {
			// Sends this role's roleId together with testKillterId.
			BattleController.GM("kk", 
				roleId,
				testKillterId);
		}
	}

	[ContextMenu("使用测试[脚本]技能")]
	public void UseTestScriptSkill() {
		if( BattleController.CurBattleController != null ) {
			// Sends the same skill and target fields as UseTestSkill, plus testScriptSkillParamId.
			BattleController.GM("test_cast_ss",
			                    roleId,
			                    testSkillId,
			                    testSkillTargetId,
			                    testScriptSkillParamId);
		}
	}

}
