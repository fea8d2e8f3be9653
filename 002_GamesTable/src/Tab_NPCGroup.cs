/*
 * Parses one row of the NPCGroup table file into a read-only record with a group id and sixteen
 * NPC ids. LoadTable registers SerializableTable with TableManager.ReaderPList for this file and
 * throws on failure. SerializableTable checks for exactly 18 fields and copies each NPC column
 * into a fixed-size array. Callers read the array only through getNPCIDCount and GetNPCIDbyIndex.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PandoraLogger;
namespace Games.Table
{
    [System.Serializable]
    public class Tab_NPCGroup
    {
        private int m_Id;
    	/// <summary>
    	/// Sixteen slots. getNPCIDCount and the bound in GetNPCIDbyIndex both hard-code 16, so all
    	/// three must change with the NPCID columns.
    	/// </summary>
    	private int[] m_NPCID = new int[16];

        private const string TAB_FILE_DATA = "Table/NPCGroup.txt";

        #region Serializable Data

        /// <summary>
        /// Column names count NPCs from 1, but they start at column 2 because column 1 is skipped.
        /// NPCID_k is therefore column k + 1, and MAX_RECORD (18) is the exact row width.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
        	ID_ID = 0x0,
        	ID_NPCID_1 = 0x2,
        	ID_NPCID_2 = 0x3,
        	ID_NPCID_3 = 0x4,
        	ID_NPCID_4 = 0x5,
        	ID_NPCID_5 = 0x6,
        	ID_NPCID_6 = 0x7,
        	ID_NPCID_7 = 0x8,
        	ID_NPCID_8 = 0x9,
        	ID_NPCID_9 = 0xa,
        	ID_NPCID_10 = 0xb,
        	ID_NPCID_11 = 0xc,
        	ID_NPCID_12 = 0xd,
        	ID_NPCID_13 = 0xe,
        	ID_NPCID_14 = 0xf,
        	ID_NPCID_15 = 0x10,
        	ID_NPCID_16 = 0x11,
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

        public int Id
        {
            get 
            {
                return m_Id;
            }
        }

        /// <summary>
        /// This is the number of slots, not the number of filled ones; empty slots still hold
        /// whatever the row's column converted to.
        /// </summary>
        public int getNPCIDCount()
        {
            return 16;
        }
        
        /// <summary>
        /// Valid idx is 0..15 and anything else returns -1. Because idx is 0-based,
        /// GetNPCIDbyIndex(0) returns the NPCID_1 column.
        /// </summary>
        public int GetNPCIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 16)
            {
                return m_NPCID[idx];
            }

            return -1;
        }

        #endregion

        #region Method

        public static bool LoadTable(Dictionary<int, List<Tab_NPCGroup>> _tab)
        {
            // Converts a false from the reader into a TableException naming this file, so success
            // is the only return path.
            if (!TableManager.ReaderPList<Tab_NPCGroup>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static Tab_NPCGroup SerializableTable(string[] valuesList, int skey)
        {
            // The count must be exactly 18. A row listing only the NPCs actually used, with
            // trailing columns left off, is rejected here.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_NPCGroup tabNPCGroup = new Tab_NPCGroup();
			        
			// read ITEM ID
			tabNPCGroup.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

			// Slot k - 1 takes NPCID_k, which is column k + 1. For example, NPCID_1 at column 2
			// goes to m_NPCID[0] and NPCID_16 at column 17 goes to m_NPCID[15].
			tabNPCGroup.m_NPCID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_1]);
			tabNPCGroup.m_NPCID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_2]);
			tabNPCGroup.m_NPCID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_3]);
			tabNPCGroup.m_NPCID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_4]);
			tabNPCGroup.m_NPCID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_5]);
			tabNPCGroup.m_NPCID[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_6]);
			tabNPCGroup.m_NPCID[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_7]);
			tabNPCGroup.m_NPCID[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_8]);
			tabNPCGroup.m_NPCID[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_9]);
			tabNPCGroup.m_NPCID[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_10]);
			tabNPCGroup.m_NPCID[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_11]);
			tabNPCGroup.m_NPCID[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_12]);
			tabNPCGroup.m_NPCID[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_13]);
			tabNPCGroup.m_NPCID[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_14]);
			tabNPCGroup.m_NPCID[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_15]);
			tabNPCGroup.m_NPCID[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID_16]);
    
            return tabNPCGroup;
        }
        #endregion	
    }
}
