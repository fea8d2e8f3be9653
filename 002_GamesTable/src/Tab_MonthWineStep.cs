/*
 * Parses one row of the MonthWineStep table file into a read-only record. It holds a description
 * id, seven mission ids, and free and paid preview/drop id pairs. LoadTable hands the file path
 * and SerializableTable to TableManager.ReaderPList and converts a failed read into a
 * TableException. SerializableTable checks that the row has exactly 18 fields, then converts each
 * one from the column given by _ID. The per-array count and index getters are the only read access
 * afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PandoraLogger;
namespace Games.Table
{
    [System.Serializable]
    public class Tab_MonthWineStep
    {
        private int m_DescId;
    	private int m_Id;
    	/// <summary>
    	/// The four two-slot arrays below work as parallel pairs. Slot 0 of a preview array comes
    	/// from the column just before slot 0 of its drop array, and slot 1 likewise.
    	/// </summary>
    	private int[] m_FreeDropId = new int[2];
    	private int[] m_FreePreviewID = new int[2];
    	/// <summary>
    	/// Seven slots. getMissionCount and the bounds in GetMissionbyIndex repeat the literal 7.
    	/// </summary>
    	private int[] m_Mission = new int[7];
    	private int[] m_PayDropId = new int[2];
    	private int[] m_PayPreviewID = new int[2];

        private const string TAB_FILE_DATA = "Table/MonthWineStep.txt";

        #region Serializable Data

        /// <summary>
        /// Row layout: id at 0, column 1 unread, description id at 2, missions at 3 to 9, then
        /// preview/drop columns alternating from 10 to 17, free pairs first and paid pairs after.
        /// MAX_RECORD (18) is the required field count.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
        	ID_ID = 0x0,
        	ID_DESCID = 0x2,
        	ID_MISSION0 = 0x3,
        	ID_MISSION1 = 0x4,
        	ID_MISSION2 = 0x5,
        	ID_MISSION3 = 0x6,
        	ID_MISSION4 = 0x7,
        	ID_MISSION5 = 0x8,
        	ID_MISSION6 = 0x9,
        	ID_FREEPREVIEWID0 = 0xa,
        	ID_FREEDROPID0 = 0xb,
        	ID_FREEPREVIEWID1 = 0xc,
        	ID_FREEDROPID1 = 0xd,
        	ID_PAYPREVIEWID0 = 0xe,
        	ID_PAYDROPID0 = 0xf,
        	ID_PAYPREVIEWID1 = 0x10,
        	ID_PAYDROPID1 = 0x11,
        	MAX_RECORD = 0x12,
        }

        #endregion

        #region Static Mehtod

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        #endregion

        #region Instance Ptotery

        public int DescId
        {
            get 
            {
                return m_DescId;
            }
        }

        /// <summary>
        /// Returns the literal array size rather than reading the array length, so this value must
        /// be kept equal to the array's size by hand.
        /// </summary>
        public int getFreeDropIdCount()
        {
            return 2;
        }
        
        /// <summary>
        /// Indices other than 0 and 1 return -1 rather than throwing; the other two-slot getters
        /// below follow the same rule.
        /// </summary>
        public int GetFreeDropIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_FreeDropId[idx];
            }

            return -1;
        }

        public int getFreePreviewIDCount()
        {
            return 2;
        }
        
        public int GetFreePreviewIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_FreePreviewID[idx];
            }

            return -1;
        }

        public int Id
        {
            get 
            {
                return m_Id;
            }
        }

        public int getMissionCount()
        {
            return 7;
        }
        
        /// <summary>
        /// Accepts idx 0..6. Anything else, including 7, returns -1.
        /// </summary>
        public int GetMissionbyIndex(int idx)
        {
            if (idx >= 0 && idx < 7)
            {
                return m_Mission[idx];
            }

            return -1;
        }

        public int getPayDropIdCount()
        {
            return 2;
        }
        
        public int GetPayDropIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_PayDropId[idx];
            }

            return -1;
        }

        public int getPayPreviewIDCount()
        {
            return 2;
        }
        
        public int GetPayPreviewIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_PayPreviewID[idx];
            }

            return -1;
        }

        #endregion

        #region Method

        public static bool LoadTable(Dictionary<int, List<Tab_MonthWineStep>> _tab)
        {
            // The reader signals failure by returning false, and this turns it into an exception,
            // so the method only ever returns true.
            if (!TableManager.ReaderPList<Tab_MonthWineStep>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static Tab_MonthWineStep SerializableTable(string[] valuesList, int skey)
        {
            // Stops at the first row whose field count is not 18, before any conversion runs.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_MonthWineStep tabMonthWineStep = new Tab_MonthWineStep();
			        
			// Statements run in field-name order, not column order. Each one reads by its own enum
			// index, so their order does not matter.
			tabMonthWineStep.m_DescId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DESCID]);
			// Drops are interleaved with previews: free drop 0 is column 11 and free drop 1 is
			// column 13, while free previews are columns 10 and 12.
			tabMonthWineStep.m_FreeDropId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FREEDROPID0]);
			tabMonthWineStep.m_FreeDropId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FREEDROPID1]);
			tabMonthWineStep.m_FreePreviewID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FREEPREVIEWID0]);
			tabMonthWineStep.m_FreePreviewID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FREEPREVIEWID1]);
			// read ITEM ID
			tabMonthWineStep.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

			// Mission i comes from column 3 + i. For example, m_Mission[6] reads column 9, the
			// last mission column.
			tabMonthWineStep.m_Mission[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSION0]);
			tabMonthWineStep.m_Mission[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSION1]);
			tabMonthWineStep.m_Mission[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSION2]);
			tabMonthWineStep.m_Mission[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSION3]);
			tabMonthWineStep.m_Mission[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSION4]);
			tabMonthWineStep.m_Mission[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSION5]);
			tabMonthWineStep.m_Mission[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSION6]);
			// Paid drops are columns 15 and 17, and paid previews are columns 14 and 16, mirroring
			// the free layout shifted by four.
			tabMonthWineStep.m_PayDropId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAYDROPID0]);
			tabMonthWineStep.m_PayDropId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAYDROPID1]);
			tabMonthWineStep.m_PayPreviewID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAYPREVIEWID0]);
			tabMonthWineStep.m_PayPreviewID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAYPREVIEWID1]);
    
            return tabMonthWineStep;
        }
        #endregion	
    }
}
