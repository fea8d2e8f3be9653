/*
 * On Start, creates a copy of a helper model at each configured battle slot. For each setting it
 * looks up slots 0 to count-1 of that area in the current BattlePos. Each copy is placed under
 * this object, takes the slot's position and rotation, and is moved to the NPC layer.
 */
using System;
using UnityEngine;
using Games;

/// <summary>
/// 地图编辑工具
/// 用于在场景中显示战斗位置(区域)
/// </summary>
public class BattlePosEditor2 : MonoBehaviour
{
    [Serializable]
	public class CreateModelInfo
    {
        public GameObject helpModelRes; //添加空间起始点的辅助模型 位置 
        public BattlePos.BattleAreaType type ; //战斗起始点的类型
        public int count ; //=> 起始点个数
    }
    public CreateModelInfo[] createSettings;

    void Start()
    {
        // A BattlePos must already be enabled, because Start reads its published instance.
        BattlePos bp = BattlePos.CurBattlePos;

		foreach (var info in this.createSettings)
		{
			for (int i = 0; i < info.count; i++)
			{
				if (info.helpModelRes == null)
					break;
				Transform pos = bp.GetPos(info.type, i);
                if(null!=pos)
                {
					GameObject model = GameObject.Instantiate(info.helpModelRes) as GameObject;
					model.transform.SetParent(this.transform);

					model.transform.position = pos.position;
					model.transform.rotation = pos.rotation;

					Utils.SetAllChildLayer(model.transform, LayerMask.NameToLayer("NPC"));
				}
			}
		}
	}


}
