/*
 * Debug battle inspector. When opened in debug mode, it requests a battle sync through a GM
 * command and lists every synced role. Selecting a role shows its HP, attributes and impacts as
 * name/value rows. ListWrapController fills visible rows through OnUpdateObjItem and
 * OnUpdateSubItem, and BattleInfoObjItem reports clicks back through SelectObj. A static log list
 * collects damage, heal and buff lines whether or not the panel is open, and ShowLog renders its
 * tail while an instance exists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BattleInfoController : MonoBehaviour
{
	public ListWrapController		m_GroupListWrap;
	public ListWrapController		m_ItemListWrap;
	public UILabel					m_BattleLogLabel;
	public UILabel					m_AutoReliveLabel;

	/// <summary>
	/// Row whose highlight is on; it is switched off when another row is selected.
	/// </summary>
	private BattleInfoObjItem		m_CurSeletListItem;
	private List<ProtobufPacket.RoleSync>	m_ObjList = new List<ProtobufPacket.RoleSync>();
	/// <summary>
	/// Rows of the detail list, rebuilt by InitSubItem for the selected role.
	/// </summary>
	private List<KeyValuePair<string,string>>	m_AttrList = new List<KeyValuePair<string, string>>();
	private static BattleInfoController		m_Instance = null;


	public static	BattleInfoController				Instance()
	{
		return m_Instance;
	}

	void	OnEnable()
	{
		// Outside debug mode the instance stays null, so the static log calls only collect lines
		// and render nothing.
		if(!PlatformHelper.IsEnableDebugMode())
		{
			return;
		}

		m_Instance = this;

		// Empties the detail list from any earlier session before a new sync arrives.
		m_ItemListWrap.InitList(0, null);

		m_BattleLogLabel.text = string.Empty;
		Games.Utils.ProcessGMCmd(",,pullsync");

		m_AutoReliveLabel.text = "回血(" + (BattleController.GM_AutoAlive?"开)":"关)");
		ShowLog();
	}
	
	void	OnDisable()
	{
		m_Instance = null;
	}

	public void	RefreshBattleInfo(ProtobufPacket.SyncBattleState sync)
	{
		// With no running battle, the role list is left as it was.
		if(null == BattleController.CurBattleController)
		{
			return;
		}

		m_ObjList.Clear();

		// A null sync leaves the role list empty without re-initializing the group list.
		if(sync == null)
		{
			return;
		}

		m_ObjList = sync.roleSyncs;

		m_GroupListWrap.InitList(m_ObjList.Count, OnUpdateObjItem);
	}


	void	OnUpdateObjItem(GameObject item, int index)
	{
		if(null == item)
		{
			return;
		}

		BattleInfoObjItem battleInfoObj = item.GetComponent<BattleInfoObjItem>();
		if(null != battleInfoObj)
		{
			// Rows past the end of the list, or with null entries, are left unchanged.
			if(m_ObjList.Count > index && m_ObjList[index] != null)
			{
				battleInfoObj.Init(m_ObjList[index]);
			}
		}
	}

	public void	SelectObj(BattleInfoObjItem item)
	{
		if(null == item)
		{
			return;
		}

		// Clicking the selected row again does nothing. Otherwise the previous row is
		// unhighlighted; the clicked row has already highlighted itself in
		// BattleInfoObjItem.OnClick.
		if(m_CurSeletListItem == item)
		{
			return;
		}

		if(null != m_CurSeletListItem)
		{
			m_CurSeletListItem.OnSelect(false);
		}

		m_CurSeletListItem = item;

		InitSubItem(item.m_Data);
	}

	void	InitSubItem(ProtobufPacket.RoleSync data)
	{
		// A role with no data clears the detail list instead of showing the previous role's rows.
		if(data == null)
		{
			m_ItemListWrap.InitList(0, OnUpdateSubItem);
			return;
		}

		m_AttrList.Clear();
		m_AttrList.Add(new KeyValuePair<string, string>("当前生命", data.hp.ToString()));
		m_AttrList.Add(new KeyValuePair<string, string>("最大生命", data.maxHP.ToString()));

		Dictionary<int, int> tmpDict = new Dictionary<int, int>();

		if(data.fullAttrs != null)
		{
			foreach(var attr in data.fullAttrs.attrs)
			{
				// If the packet repeats an attribute type, its first value is kept.
				if(!tmpDict.ContainsKey(attr.type))
				{
					tmpDict.Add(attr.type, attr.value);
				}
			}

			// Every attribute type read below must be present in fullAttrs, because the Dictionary
			// indexer throws KeyNotFoundException for a missing key.
			m_AttrList.Add(new KeyValuePair<string, string>("攻击", tmpDict[2].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("防御", tmpDict[3].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("速度", tmpDict[1].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("暴击率", tmpDict[4].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("暴击效果", tmpDict[5].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("效果命中", tmpDict[10].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("效果抵抗", tmpDict[11].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("伤害加成", tmpDict[6].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("伤害减免", tmpDict[7].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("治疗加成", tmpDict[8].ToString()));
			m_AttrList.Add(new KeyValuePair<string, string>("受到治疗加成", tmpDict[9].ToString()));
		}

		if(data.impacts != null)
		{
			// Only impacts found in the table take a number, so numbering has no gaps. With three
			// impacts where the second is unknown, the rows are 效果1 and 效果2.
			int i = 1;

			foreach(var imp in data.impacts)
			{
				var impact = Games.Table.TableManager.GetImpactByID(imp.impactID, 0);
				if(impact != null)
				{
					m_AttrList.Add(new KeyValuePair<string, string>("效果" + i.ToString(), impact.Name + "(X" + imp.layerCount + ")"));
					i++;
				}
			}
		}

		m_ItemListWrap.InitList(m_AttrList.Count, OnUpdateSubItem);
	}

	void	OnUpdateSubItem(GameObject item, int index)
	{
		if(null == item)
		{
			return;
		}

		BattleInfoListItem battleInfoItem = item.GetComponent<BattleInfoListItem>();
		if(null != battleInfoItem)
		{
			if(index < m_AttrList.Count && index >= 0)
			{
				battleInfoItem.Init(m_AttrList[index].Key, m_AttrList[index].Value);
			}
		}
	}

	/// <summary>
	/// Toggles the static auto-heal flag and rewrites the label to match.
	/// </summary>
	public  void     ObnClickRecover()
	{
		BattleController.GM_AutoAlive = !BattleController.GM_AutoAlive;
		m_AutoReliveLabel.text = "回血(" + (BattleController.GM_AutoAlive?"开)":"关)");
	}

	public  void	OnClickClearCD()
	{
		// Only sets the flag; nothing here clears it again.
		BattleController.GM_NoCD = true;
	}

	public  void    OnClickChangeEnv()
	{
		BattleController.GM_ToggleEnv();
	}

	public  void    OnClickRefresh()
	{
		Games.Utils.ProcessGMCmd(",,pullsync");
	}

	public  void    OnClickClearLog()
	{
		logList.Clear();
		m_BattleLogLabel.text = string.Empty;
	}

	public void OnClose()
	{
		UIManager.CloseUI(UIInfo.GMBattleInfo);
	}

	/// <summary>
	/// Static, so log lines survive closing and reopening the panel; only OnClickClearLog empties
	/// it.
	/// </summary>
	private static List<string>     logList = new List<string>();

	public static void ShowLog()
	{
		if(null != BattleInfoController.Instance())
		{
			BattleInfoController.Instance().m_BattleLogLabel.text = string.Empty;

			int     time = 0;
			// Walks back from the newest line and prepends each one, so the label ends up in
			// chronological order. The counter stops after 101 lines: with 150 logged lines, only
			// indices 49 through 149 appear.
			for(int i = logList.Count - 1; i >= 0; i--)
			{
				if(time++ > 100)
				{
					break;
				}

				BattleInfoController.Instance().m_BattleLogLabel.text = logList[i] + "\n" + BattleInfoController.Instance().m_BattleLogLabel.text;
			}
		}
	}

	public static void LogBattleInfo(string str)
	{
		// Every entry is kept, and the whole visible tail is rebuilt on each new line.
		logList.Add(str);
		ShowLog();
	}

	public static void LogDamage(ProtobufPacket.HitEvent e)
	{
		// Looks up both roles by ID in the current battle. An unknown target drops the event,
		// while an unknown sender is written as null. The bracketed color tags are NGUI label
		// markup.
		Games.LogicObj.Obj_Char sender = BattleController.CurBattleController.GetObjByRoleID(e.senderID);
		Games.LogicObj.Obj_Char target = BattleController.CurBattleController.GetObjByRoleID(e.targetID);

		if(target == null)
		{
			return;
		}

		if(sender == null)
		{
			LogBattleInfo(string.Format("null [ff0000]damage[-] {0}({1}):{2}", target.BattleRoleData.GetRoleName(), target.BattleRoleData.RoleID, e.val));
		}
		else
		{
			LogBattleInfo(string.Format("{0}({1}) [ff0000]damage[-] {2}({3}):{4}", 
			                            sender.BattleRoleData.GetRoleName(), sender.BattleRoleData.RoleID, 
			                            target.BattleRoleData.GetRoleName(), target.BattleRoleData.RoleID, e.val));
		}
	}

	public static void LogHeal(ProtobufPacket.HitEvent e)
	{
		// Same lookup and formatting as LogDamage, tagged green as a heal.
		Games.LogicObj.Obj_Char sender = BattleController.CurBattleController.GetObjByRoleID(e.senderID);
		Games.LogicObj.Obj_Char target = BattleController.CurBattleController.GetObjByRoleID(e.targetID);
		
		if(target == null)
		{
			return;
		}

		if(sender == null)
		{
			LogBattleInfo(string.Format("null [00ff00]heal[-] {0}({1}):{2}", target.BattleRoleData.GetRoleName(), target.BattleRoleData.RoleID, e.val));
		}
		else
		{
			LogBattleInfo(string.Format("{0}({1}) [00ff00]heal[-] {2}({3}):{4}", 
			                            sender.BattleRoleData.GetRoleName(), sender.BattleRoleData.RoleID, 
			                            target.BattleRoleData.GetRoleName(), target.BattleRoleData.RoleID, e.val));
		}
	}

	public static void LogAddImpact(ProtobufPacket.ImpactInfo info, Games.LogicObj.Obj_Char target)
	{
		Games.LogicObj.Obj_Char sender = BattleController.CurBattleController.GetObjByRoleID(info.senderID);

		// Impacts missing from the table, or with no target, are not logged. The logged line names
		// the impact with its ID and round count.
		var impact = Games.Table.TableManager.GetImpactByID(info.impactID, 0);
		if(impact == null)
		{
			return;
		}

		string name = string.Format("{0}({1})", impact.Name, info.impactID);

		if(target == null)
		{
			return;
		}
		
		if(sender == null)
		{
			LogBattleInfo(string.Format("null [00ffff]add buff[-] {0}({1}):{2} round {3}", 
			                            target.BattleRoleData.GetRoleName(), target.BattleRoleData.RoleID, name, info.roundCount));
		}
		else
		{
			LogBattleInfo(string.Format("{0}({1}) [00ffff]add buff[-] {2}({3}):{4} round {5}", 
			                            sender.BattleRoleData.GetRoleName(), sender.BattleRoleData.RoleID, 
			                            target.BattleRoleData.GetRoleName(), target.BattleRoleData.RoleID, name, info.roundCount));
		}
	}
}
