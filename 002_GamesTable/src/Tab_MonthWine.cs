/*
 * Parses one row of the MonthWine table file into a read-only record with an id, a name, a sprite
 * string and eight step integers. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary. SerializableTable first checks
 * the field count, then reads each value from the column named in _ID.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PandoraLogger;
namespace Games.Table
{
    [System.Serializable]
    public class Tab_MonthWine
    {
        private int m_Id;
    	private string m_Name;
    	private string m_Sprite;
    	/// <summary>
    	/// Holds exactly 8 entries. getStepCount and the bounds test in GetStepbyIndex repeat the
    	/// literal 8, so resizing means changing all three together with the enum.
    	/// </summary>
    	private int[] m_Step = new int[8];

        private const string TAB_FILE_DATA = "Table/MonthWine.txt";

        #region Serializable Data

        /// <summary>
        /// Column index of each field in a row. Index 1 has no entry, so that column is counted by
        /// MAX_RECORD but never read. MAX_RECORD (12) is the exact field count a row must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
        	ID_ID = 0x0,
        	ID_NAME = 0x2,
        	ID_SPRITE = 0x3,
        	ID_STEP0 = 0x4,
        	ID_STEP1 = 0x5,
        	ID_STEP2 = 0x6,
        	ID_STEP3 = 0x7,
        	ID_STEP4 = 0x8,
        	ID_STEP5 = 0x9,
        	ID_STEP6 = 0xa,
        	ID_STEP7 = 0xb,
        	MAX_RECORD = 0xc,
        }

        #endregion

        #region Static Mehtod

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        #endregion

        #region Instance Ptotery

        public int Id
        {
            get 
            {
                return m_Id;
            }
        }

        public string Name
        {
            get 
            {
                return m_Name;
            }
        }

        public string Sprite
        {
            get 
            {
                return m_Sprite;
            }
        }

        public int getStepCount()
        {
            return 8;
        }
        
        /// <summary>
        /// Any idx outside 0..7 yields -1, which the caller cannot tell apart from a step stored as
        /// -1.
        /// </summary>
        public int GetStepbyIndex(int idx)
        {
            if (idx >= 0 && idx < 8)
            {
                return m_Step[idx];
            }

            return -1;
        }

        #endregion

        #region Method

        public static bool LoadTable(Dictionary<int, List<Tab_MonthWine>> _tab)
        {
            // A false result from the reader is turned into a TableException, so this method
            // returns true whenever it returns at all.
            if (!TableManager.ReaderPList<Tab_MonthWine>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static Tab_MonthWine SerializableTable(string[] valuesList, int skey)
        {
            // A row with any count other than 12, such as 11 or 13, is rejected rather than padded
            // or cut. The message carries both counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_MonthWine tabMonthWine = new Tab_MonthWine();
			        
			// read ITEM ID
			tabMonthWine.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tabMonthWine.m_Name = valuesList[(int)_ID.ID_NAME];
			tabMonthWine.m_Sprite = valuesList[(int)_ID.ID_SPRITE];

			// Steps sit in columns 4 to 11 in order, so m_Step[i] comes from column 4 + i; for
			// example, m_Step[3] reads column 7.
			tabMonthWine.m_Step[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP0]);
			tabMonthWine.m_Step[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP1]);
			tabMonthWine.m_Step[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP2]);
			tabMonthWine.m_Step[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP3]);
			tabMonthWine.m_Step[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP4]);
			tabMonthWine.m_Step[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP5]);
			tabMonthWine.m_Step[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP6]);
			tabMonthWine.m_Step[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP7]);
    
            return tabMonthWine;
        }
        #endregion	
    }
}
