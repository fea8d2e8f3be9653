/*
 * Loads the Richman cell position table into records of an integer id and X and Y coordinates,
 * which TableManager.ConvertToSingle parses as floats. LoadTable hands SerializableTable to
 * TableManager.ReaderPList as the row parser and throws a TableException if the reader reports
 * failure.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RichmanCellPos
	{
		private const string TAB_FILE_DATA = "Table/RichmanCellPos.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		#region member properties

        private int m_Id;
        public int Id
        {
            get { return m_Id; }
        }

        private float m_PosX;
        public float PosX
        {
            get { return m_PosX; }
        }

        private float m_PosY;
        public float PosY
        {
            get { return m_PosY; }
        }
		#endregion
		
		public static bool LoadTable(Dictionary<int, List<Tab_RichmanCellPos>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RichmanCellPos>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RichmanCellPos SerializableTable(string[] valuesList, int skey)
		{
			 // MAX_RECORD is 4, so a row needs columns 0 to 3 even though column 1 is never read;
			 // this check keeps valuesList[3] in range.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RichmanCellPos()
		     {
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_PosX = TableManager.ConvertToSingle(valuesList[2]),                     
                     m_PosY = TableManager.ConvertToSingle(valuesList[3]),			 	
			}; 		
		}
		/// <summary>
		/// Only columns 2 and 3 are parsed as floats; the id at column 0 goes through
		/// ConvertToInt32 like the ids in the other tables.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_POSX = 2 , // X坐标
            ID_POSY = 3 , // Y坐标
            ////////////////////////////////
			MAX_RECORD = 4,
		}
		 
	}
}
