/*
 * Holds pre-battle position lists grouped by area id. Lookups use only the area chosen through
 * CurAreaID, which starts at 4. The most recently enabled instance is published in CurBattlePos.
 * GetPos returns null for a negative index, an index past the list, or when no area has the chosen
 * id.
 */
using UnityEngine;

public class BattlePreparePos : MonoBehaviour {

	[System.Serializable]
	public class BattleArea
	{
		public int id;
		public Transform[] posList;
	}

	public BattleArea[] areas;

	public static BattlePreparePos CurBattlePos;

    public Transform m_lookAt;

    int m_curAreaID = 4;
    public int CurAreaID
    {
        set
        {
            m_curAreaID = value;
        }
    }
	void OnEnable()
	{
		CurBattlePos = this;
	}

	void OnDisable()
	{
		CurBattlePos = null;
	}

	public void Refix()
	{
		// Moves each slot onto the terrain where ground is found, skipping null areas and null
		// lists.
		for (int i = 0; i < areas.Length; i++) {
			if (areas [i] == null || areas [i].posList == null) {
				continue;
			}
			for (int j = 0; j < areas [i].posList.Length; j++) {
				bool isGrounded = false;
				Vector3 p 
					= Scene.GetTerrainPosition (areas [i].posList [j].position, out isGrounded);

				if (isGrounded) {
					areas [i].posList [j].position = p;
				}
			}
		}
	}

	public Transform GetPos(BattleRoleData roleData)
    {
        if (roleData == null)
        {
            return null;
        }

        return GetPos(roleData.BattlePos);
    }

	public Transform GetPos(int index)
    {
        if (index < 0)
        {
            return null;
        }

        if (areas == null)
        {
            return null;
        }

		for(int i=0;i<areas.Length;i++)
        {
			// The first area with the chosen id wins; later areas with the same id are never
			// reached.
			if (areas[i]!=null && areas[i].id == m_curAreaID) {
				if (areas[i].posList == null
					|| index >= areas[i].posList.Length) {
					return null;
				}

				return areas[i].posList[index];
			}
		}

		return null;
	}
}
