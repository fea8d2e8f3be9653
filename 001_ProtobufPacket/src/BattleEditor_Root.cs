/*
 * Starts an offline client-side battle in the editor. It builds a fake GC_ENTER_BATTLE packet from
 * two inspector-configured sides and passes it to the normal packet handler as if the server had
 * sent it. OnEnable runs before Start, so the finish callback and the seed are in place before the
 * packet is built. Each side is one wave of up to six card roles plus a hero.
 */
using UnityEngine;
using System;
using Games;

public class BattleEditor_Root : MonoBehaviour
{
	public int seed = 0;
	public WaveInfo blue;
	public WaveInfo red;

	[Space]
	[Header("出生Buff")]
	public int[] blue_Impacts;
	public int[] red_Impacts;
	public int battleId = 1;

	void OnEnable(){
		GameManager.offLineModeBattleFinish = OffLineModeBattleFinish;

		// A zero seed is replaced with the millisecond part of the current time (0 to 999).
		if (seed == 0) {
			seed = System.DateTime.Now.Millisecond;
		}
	}

	void Start(){
		GC_ENTER_BATTLE_Handler.ReceivePacket( new ProtobufPacket.GC_ENTER_BATTLE{
			battleId = battleId,
			battleSeed = seed,
			id = battleId,
			battleType = ProtobufPacket.GC_ENTER_BATTLE.BattleType.Client,
			userObjId = 1,
			initData = Make(),
            waveMax = WaveMax(),
		});
	}

    /// <summary>
    /// Counts the wave entries with a positive ID in the battle table. A missing table row gives 1,
    /// but a row with no positive waves gives 0.
    /// </summary>
    private int WaveMax()
    {
        int count = 0;
        var battleTable = Games.Table.TableManager.GetBattleByID(battleId, 0);
        if (battleTable == null)
        {
            return 1;
        }
        for (int i = 0; i < battleTable.getWaveCount(); ++i)
        {
            if(battleTable.GetWavebyIndex(i) > 0)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Registered with GameManager in OnEnable. It closes the battle through the current
    /// controller, passing the result of BattleNormalOver for the winning side.
    /// </summary>
    private void OffLineModeBattleFinish(BattleSide winSide)
    {
        var battle = BattleController.CurBattleController;
        if(battle != null)
        {
            battle.PlayFinish(winSide, battle.BattleNormalOver(winSide));
        }
    }

	/// <summary>
	/// Each side present becomes a single wave with index 0. Impact lists are attached only when
	/// they are non-empty, otherwise the packet fields stay unset.
	/// </summary>
	protected  ProtobufPacket.BattleInitData Make() {
		ProtobufPacket.BattleInitData result = new ProtobufPacket.BattleInitData();

		result.waveMax = 1;
		if( blue != null ) {
			result.blues = new System.Collections.Generic.List<ProtobufPacket.WaveRoleData>();
			result.blues.Add( new ProtobufPacket.WaveRoleData{
				waveIndex = 0,
				roles = blue.Make( BattleSide.bs_Blue ),
			});
		}
		if( red != null ) {
			result.reds = new System.Collections.Generic.List<ProtobufPacket.WaveRoleData>();
			result.reds.Add( new ProtobufPacket.WaveRoleData{
				waveIndex = 0,
				roles = red.Make( BattleSide.bs_Red ),
			});
		}

		if( blue_Impacts != null && blue_Impacts.Length > 0 ) {
			result.blueImpacts = new System.Collections.Generic.List<int>();
			result.blueImpacts.AddRange( blue_Impacts );
		}

		if( red_Impacts != null && red_Impacts.Length > 0 ) {
			result.redImpacts = new System.Collections.Generic.List<int>();
			result.redImpacts.AddRange( red_Impacts );
		}

		return result;
	}

	[System.Serializable]
	public class WaveInfo
	{
		public BattleEditor_Role _0;
		public BattleEditor_Role _1;
		public BattleEditor_Role _2;
		public BattleEditor_Role _3;
		public BattleEditor_Role _4;
		public BattleEditor_Role _5;
		public BattleEditor_Role _hero;

		/// <summary>
		/// Empty slots are skipped, so the list holds between 0 and 7 roles. Slots _0.._5 take
		/// positions 0 to 5 in area 0 for blue or 2 for red. The hero takes position 0 in area 5
		/// for blue or 6 for red.
		/// </summary>
		public System.Collections.Generic.List<ProtobufPacket.RoleInitData> Make( BattleSide side ) {
			var roles = new System.Collections.Generic.List<ProtobufPacket.RoleInitData>();
			Action<BattleEditor_Role, int, int, bool> Add = delegate(BattleEditor_Role role, int i, int a,bool isHero) {
				if( role == null ) {
					return;
				}
				ProtobufPacket.RoleInitData pkg = new ProtobufPacket.RoleInitData{
					battlePos = i,
					battlePosArea = a,
					userObjId = (side == BattleSide.bs_Blue && role.isPlayer) ? 1 : -1,
					spawnRule = 1,
					side = (int)side,
					roleInfo = role.Make(), 
				};
				pkg.roleInfo.isHeroCard = isHero;
				roles.Add(pkg);
			};

			int area0 = side == BattleSide.bs_Blue ? 0 : 2;
			int area1 = side == BattleSide.bs_Blue ? 5 : 6;
			Add( _0, 0, area0, false );
			Add( _1, 1, area0, false );
			Add( _2, 2, area0, false );
			Add( _3, 3, area0, false );
			Add( _4, 4, area0, false );
			Add( _5, 5, area0, false );
			Add( _hero, 0, area1, true );

			return roles;
		}
	}
}
