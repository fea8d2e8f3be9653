/*
 * Scene component that holds the named battle areas and their position transforms. The most
 * recently enabled instance is published in CurBattlePos. Areas are indexed by name in a
 * dictionary that is built in Awake, or on the first lookup if it does not exist yet. Lookups by
 * BattleAreaType use the enum member's ToString name. Refix moves every stored transform onto the
 * terrain wherever ground is found.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BattlePos : MonoBehaviour
{
    public const int AreaCenterIndex = -1;
    public static BattlePos CurBattlePos;

    /// <summary>
    /// Areas are looked up by the enum's name, so each area's name must match the enum name
    /// exactly.
    /// </summary>
    // three card and three summon positions on each side
    public enum BattlePosType
    {
        Count = 3,
    }

    public enum BattleSummonPosType
    {
        Count = 3,
    }

    /// <summary>
    /// Names that differ only in case, such as BlueHero and blueHero, are separate members and
    /// therefore look up separate areas.
    /// </summary>
    public enum BattleAreaType
    {
        Blue = 0,
        BlueSummon,
        Red,
        RedSummon,
        Neutrality,

        BlueHero,
        RedHero,
        blueCard,
        redCard,
        blueHero,
        redHero,
        blueSummon,
        redSummon,
        Role_0_LeftBottom,
        Role_5_RightTop,
    }

    [Serializable]
    public class BattleArea
    {
        public string name;
		public Transform center;
        public Transform[] posList;

		/// <summary>
		/// Index -1 (AreaCenterIndex) returns the center; any other index must lie within posList.
		/// </summary>
		public Transform Get(int index)
		{
			if (index == AreaCenterIndex) {
				return center;
			}
			return posList [index];
		}

		public void Set(int index, Transform t)
		{
			if (index == AreaCenterIndex) {
				center = t;
				return;
			}
			posList [index] = t;
		}
	}

    public BattleArea[] areas;

    private Dictionary<string, BattleArea> mAreaDict;
	//战场中间
	public Transform center;
    
	void Awake()
    {
        Init();
    }

    void OnEnable()
    {
        CurBattlePos = this;
    }

    void OnDisable()
    {
        CurBattlePos = null;
    }

    void Init()
    {
        if (areas == null)
        {
            return;
        }

        mAreaDict = new Dictionary<string, BattleArea>();
        foreach (BattleArea area in areas)
        {
            // If two areas share a name, the later one in the array replaces the earlier one.
            mAreaDict[area.name] = area;
        }
    }

	public void Refix()
	{
		RefixPos (center);
		foreach(BattleArea area in areas)
		{
			RefixPos (area.center);
			foreach(Transform t in area.posList)
			{
				RefixPos (t);
			}
		}
	}

	private void RefixPos(Transform trans)
	{
		bool isGrounded = false;
		var p = Scene.GetTerrainPosition (trans.position, out isGrounded);

		// The transform is moved only when ground is reported; otherwise its position stays as it
		// was.
		if (isGrounded) {
			trans.position = p;
		}
	}

	public Transform GetCenter()
	{
		return center;
	}

    public Transform GetPos(string areaName, int index)
    {
        BattleArea area = GetBattleArea(areaName);
        if (area == null)
        {
            return null;
        }

        return area.Get(index);
    }

    /// <summary>
    /// 获取区域
    /// </summary>
    public BattleArea GetBattleArea(string areaName)
    {
        // Builds the dictionary if a lookup happens before Awake has run.
        if (mAreaDict == null)
        {
            Init();
        }

        // Still null when no areas are assigned, so every lookup then returns null.
        if (mAreaDict == null)
        {
            return null;
        }

        BattleArea area;
        mAreaDict.TryGetValue(areaName, out area);
        return area;
    }

    public BattleArea GetBattleArea(BattleAreaType type)
    {
        return GetBattleArea(type.ToString());
    }

    public Transform GetPos(BattleAreaType type, int index = 0)
    {
        return GetPos(type.ToString(), index);
    }

    /// <summary>
    /// 根据roleData返回该role的位置
    /// </summary>
    public Transform GetPos(BattleRoleData roleData)
    {
        // Uses the area and slot stored in the role data.
        return GetPos(roleData.BattePosArea, roleData.BattlePos);
    }

    public Transform GetHeroPos(BattleAreaType type)
    {
        // The hero position is slot 0 of the given area.
        return GetPos(type, 0);
    }

}
