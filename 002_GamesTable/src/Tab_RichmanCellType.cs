/*
 * Loads the Richman cell type table, giving each row an integer id plus a name and a description
 * kept as the raw strings from columns 2 and 3, with no conversion. LoadTable and
 * SerializableTable split the work the same way as the other table classes here: the reader
 * receives the parser and the dictionary, and a failed read is rethrown as a TableException.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RichmanCellType
	{
		private const string TAB_FILE_DATA = "Table/RichmanCellType.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		#region member properties

        private string m_Desc;
        public string Desc
        {
            get { return m_Desc; }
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
		#endregion
		
		public static bool LoadTable(Dictionary<int, List<Tab_RichmanCellType>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RichmanCellType>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RichmanCellType SerializableTable(string[] valuesList, int skey)
		{
			 // Four values are required; without this check a short row would fail at
			 // valuesList[3] with an index error instead of this message naming the file and both
			 // sizes.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RichmanCellType()
		     {
                     m_Desc = valuesList[3],                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_Name = valuesList[2],			 	
			}; 		
		}
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_NAME = 2 , // 地块类型
            ID_DESC = 3 , // 描述
            ////////////////////////////////
			MAX_RECORD = 4,
		}
		 
	}
}
