/*
 * Parses one row of the MonthWineMission table file into a read-only record with class id, name,
 * description, share picture, four need parameters and a gain item id. LoadTable gives
 * TableManager.ReaderPList this file's path and SerializableTable as the row parser, and throws if
 * the reader reports failure. Each value is pulled from the column fixed by _ID, after an exact
 * field-count check.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PandoraLogger;
namespace Games.Table
{
    [System.Serializable]
    public class Tab_MonthWineMission
    {
        private int m_ClassId;
    	private string m_Desc;
    	private int m_Id;
    	private int m_ItemGainId;
    	private string m_MWShareBgPic;
    	private string m_Name;
    	/// <summary>
    	/// Fixed at 4 entries. getNeedParamCount and GetNeedParambyIndex hard-code the same 4, so
    	/// all three must change together with the NEEDPARAM columns.
    	/// </summary>
    	private int[] m_NeedParam = new int[4];

        private const string TAB_FILE_DATA = "Table/MonthWineMission.txt";

        #region Serializable Data

        /// <summary>
        /// Row layout: id in column 0, column 1 unread, scalars in 2 to 5, the four need parameters
        /// in 6 to 9 and the gain item id last at 10. MAX_RECORD (11) is the exact number of fields
        /// a row must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
        	ID_ID = 0x0,
        	ID_CLASSID = 0x2,
        	ID_NAME = 0x3,
        	ID_DESC = 0x4,
        	ID_MWSHAREBGPIC = 0x5,
        	ID_NEEDPARAM1 = 0x6,
        	ID_NEEDPARAM2 = 0x7,
        	ID_NEEDPARAM3 = 0x8,
        	ID_NEEDPARAM4 = 0x9,
        	ID_ITEMGAINID = 0xa,
        	MAX_RECORD = 0xb,
        }

        #endregion

        #region Static Mehtod

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        #endregion

        #region Instance Ptotery

        public int ClassId
        {
            get 
            {
                return m_ClassId;
            }
        }

        public string Desc
        {
            get 
            {
                return m_Desc;
            }
        }

        public int Id
        {
            get 
            {
                return m_Id;
            }
        }

        public int ItemGainId
        {
            get 
            {
                return m_ItemGainId;
            }
        }

        public string MWShareBgPic
        {
            get 
            {
                return m_MWShareBgPic;
            }
        }

        public string Name
        {
            get 
            {
                return m_Name;
            }
        }

        public int getNeedParamCount()
        {
            return 4;
        }
        
        /// <summary>
        /// An index outside 0..3 returns -1 instead of throwing, so a stored -1 and an out-of-range
        /// request look the same to the caller.
        /// </summary>
        public int GetNeedParambyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return m_NeedParam[idx];
            }

            return -1;
        }

        #endregion

        #region Method

        public static bool LoadTable(Dictionary<int, List<Tab_MonthWineMission>> _tab)
        {
            // Turns a false from the reader into an exception, so a caller never sees false from
            // this method.
            if (!TableManager.ReaderPList<Tab_MonthWineMission>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static Tab_MonthWineMission SerializableTable(string[] valuesList, int skey)
        {
            // Requires exactly 11 fields. A row that is one short or one long fails here, before
            // any field is converted.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_MonthWineMission tabMonthWineMission = new Tab_MonthWineMission();
			        
			// Fields are assigned in name order, not column order. Each statement reads its own
			// enum index, so reordering these lines changes nothing, but renumbering the enum
			// remaps columns.
			tabMonthWineMission.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			tabMonthWineMission.m_Desc = valuesList[(int)_ID.ID_DESC];
			// read ITEM ID
			tabMonthWineMission.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tabMonthWineMission.m_ItemGainId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMGAINID]);
			tabMonthWineMission.m_MWShareBgPic = valuesList[(int)_ID.ID_MWSHAREBGPIC];
			tabMonthWineMission.m_Name = valuesList[(int)_ID.ID_NAME];

			// The enum names count from 1 while the array counts from 0: column 6 (NEEDPARAM1)
			// fills m_NeedParam[0] and column 9 (NEEDPARAM4) fills m_NeedParam[3].
			tabMonthWineMission.m_NeedParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM1]);
			tabMonthWineMission.m_NeedParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM2]);
			tabMonthWineMission.m_NeedParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM3]);
			tabMonthWineMission.m_NeedParam[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM4]);
    
            return tabMonthWineMission;
        }
        #endregion	
    }
}
