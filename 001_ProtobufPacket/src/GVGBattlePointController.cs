/*
 * Shows the teams held at one guild-battle map point and lets the player attack one of them. The
 * static Show saves the point and its index and then opens the UI. Start, the list callback and
 * the static OnClickBattle all read that saved state, and OnClickClose resets it.
 */
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.Table;

public class GVGBattlePointController : MonoBehaviour {
	public ListWrapController m_Wrap;
	public UILabel m_BuffDesc;
	/// <summary>
	/// Static, because Show runs before the UI instance exists.
	/// </summary>
	static private GuildBattle_Point m_Info;
	static private int m_PointIndex = -1;

    public static void Show(GuildBattle_Point point, int pointIndex)
    {
        if (point == null)
        {
            return;
        }

        // A point with no teams does not open the panel, so Start can assume the list is
        // non-empty.
        if (point.teamList.Count <= 0)
        {
            return;
        }

        m_Info = point;
        m_PointIndex = pointIndex;
        UIManager.ShowUI(UIInfo.GVGMapPointRoot);
    }

	public void OnClickClose()
	{
		UIManager.CloseUI(UIInfo.GVGMapPointRoot);
		m_Info = null;
        m_PointIndex = -1;
	}

	void Start()
	{
		// The buff description comes from the point table row that matches the point type. If no
		// row is found, the list is not filled either.
		Tab_GuildBattlePoint table = TableManager.GetGuildBattlePointByID(GVGInterface.GetTeamPointID(m_Info.pointType), 0);
		if (table == null)
		{
			return;
		}
		
		m_BuffDesc.text = table.ImpactDesc;
		m_Wrap.InitList(m_Info.teamList.Count, OnWrapScroll);
	}

	private void OnWrapScroll(GameObject obj, int idx)
	{
		if (idx < 0 || idx >= m_Info.teamList.Count)
		{
			return;
		}

		GVGMapPointTeamItem item = obj.GetComponent<GVGMapPointTeamItem>();
		if (item != null)
		{
			item.Init(m_Info.teamList[idx], m_Info.pointType, idx);
		}
	}
	
	public static void OnClickBattle(int teamIdx)
	{
		CG_GUILD_BATTLE_ENTER_PAK pak = new CG_GUILD_BATTLE_ENTER_PAK();
        // Uses the point index saved by Show, which is -1 after the panel is closed.
        pak.data.pointIndex = m_PointIndex;
		pak.data.teamIndex = teamIdx;
		pak.SendPacket();

		// Marks the map controller to restore its state.
		GVGMapController.needRestore = true;
	}
}
