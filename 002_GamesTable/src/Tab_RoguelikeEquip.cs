/*
 * Loads the roguelike equipment table, where each row gives a name, icon, description, rarity,
 * skill id and four attribute bonus slots, each slot a type and a value. SerializableTable
 * collects the slot columns into two parallel four-element arrays, which the Get...byIndex methods
 * read behind a range check. LoadTable hands SerializableTable to TableManager.ReaderPList and
 * throws a TableException on failure.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RoguelikeEquip
	{
		private const string TAB_FILE_DATA = "Table/RoguelikeEquip.txt";
		/// <summary>
		/// Parallel to m_AttrRefixValue, so the type and value of slot i share index i.
		/// SerializableTable's object initializer runs after this field initializer and replaces
		/// this array.
		/// </summary>
		private int[] m_AttrRefixType= new int[4];
		private int[] m_AttrRefixValue= new int[4];


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// Fixed at 4 to match the array length and the four slot pairs in the file; it still
		/// returns 4 when some slot columns hold 0.
		/// </summary>
		public int getAttrRefixTypeCount()
		{
			return 4;
		}

		/// <summary>
		/// Indexes 0 to 3 map to type columns 6, 8, 10 and 12, so idx 2 reads column 10. Any other
		/// index, such as 4 or -1, returns -1 without touching the array.
		/// </summary>
		public int GetAttrRefixTypebyIndex(int idx)
		{
			if(idx >= 0 && idx < 4)
				return m_AttrRefixType[idx];
		
			return -1;
		}		

		public int getAttrRefixValueCount()
		{
			return 4;
		}

		/// <summary>
		/// Uses the same bounds as the type getter; idx i reads value column 7 + 2i, so idx 0 is
		/// column 7 and idx 3 is column 13.
		/// </summary>
		public int GetAttrRefixValuebyIndex(int idx)
		{
			if(idx >= 0 && idx < 4)
				return m_AttrRefixValue[idx];
		
			return -1;
		}		
		#region member properties

        private string m_Desc;
        public string Desc
        {
            get { return m_Desc; }
        }

        private string m_Icon;
        public string Icon
        {
            get { return m_Icon; }
        }

        private int m_Id;
        public int Id
        {
            get { return m_Id; }
        }

        private string m_Name;
        public string Name
        {
            get { return m_Name; }
        }

        private int m_Rare;
        public int Rare
        {
            get { return m_Rare; }
        }

        private int m_SkillId;
        public int SkillId
        {
            get { return m_SkillId; }
        }
		#endregion
		
		public static bool LoadTable(Dictionary<int, List<Tab_RoguelikeEquip>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RoguelikeEquip>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RoguelikeEquip SerializableTable(string[] valuesList, int skey)
		{
			 // MAX_RECORD is 15, so once this check passes valuesList[14], the skill id and the
			 // highest index read, is present.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RoguelikeEquip()
		     {
						 m_AttrRefixType=new int[]{					         
				 TableManager.ConvertToInt32(valuesList[6]),				 TableManager.ConvertToInt32(valuesList[8]),				 TableManager.ConvertToInt32(valuesList[10]),				 TableManager.ConvertToInt32(valuesList[12])				 },
						 m_AttrRefixValue=new int[]{					         
				 TableManager.ConvertToInt32(valuesList[7]),				 TableManager.ConvertToInt32(valuesList[9]),				 TableManager.ConvertToInt32(valuesList[11]),				 TableManager.ConvertToInt32(valuesList[13])				 },                     
                     m_Desc = valuesList[4],                     
                     m_Icon = valuesList[3],                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_Name = valuesList[2],                     
                     m_Rare = TableManager.ConvertToInt32(valuesList[5]),                     
                     m_SkillId = TableManager.ConvertToInt32(valuesList[14]),			 	
			}; 		
		}
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_NAME = 2 , // 名字
            ID_ICON = 3 , // icon
            ID_DESC = 4 , // 性能描述
            ID_RARE = 5 , // 品质
            ID_ATTRREFIXTYPE1 = 6 , // 装备加成属性类型1
            ID_ATTRREFIXVALUE1 = 7 , // 装备加成属性数值1
            ID_ATTRREFIXTYPE2 = 8 , // 装备加成属性类型2
            ID_ATTRREFIXVALUE2 = 9 , // 装备加成属性数值2
            ID_ATTRREFIXTYPE3 = 10 , // 装备加成属性类型3
            ID_ATTRREFIXVALUE3 = 11 , // 装备加成属性数值3
            ID_ATTRREFIXTYPE4 = 12 , // 装备加成属性类型4
            ID_ATTRREFIXVALUE4 = 13 , // 装备加成属性数值4
            ID_SKILLID = 14 , // 技能ID
            ////////////////////////////////
			MAX_RECORD = 15,
		}
		 
	}
}
