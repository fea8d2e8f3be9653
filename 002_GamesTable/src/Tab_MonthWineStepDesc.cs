/*
 * Parses one row of the MonthWineStepDesc table file, a three-field row yielding an integer id and
 * a name string, through the same LoadTable and SerializableTable pair used by the other table
 * records.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PandoraLogger;
namespace Games.Table
{
    [System.Serializable]
    public class Tab_MonthWineStepDesc
    {
        private int m_Id;
    	private string m_Name;

        private const string TAB_FILE_DATA = "Table/MonthWineStepDesc.txt";

        #region Serializable Data

        /// <summary>
        /// Only columns 0 and 2 are read. Column 1 still has to be present, because MAX_RECORD (3)
        /// is the exact field count required.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
        	ID_ID = 0x0,
        	ID_NAME = 0x2,
        	MAX_RECORD = 0x3,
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

        #endregion

        #region Method

        public static bool LoadTable(Dictionary<int, List<Tab_MonthWineStepDesc>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_MonthWineStepDesc>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static Tab_MonthWineStepDesc SerializableTable(string[] valuesList, int skey)
        {
            // A two-field row, with id and name but no middle column, fails here even though both
            // used columns could be indexed.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // The object initializer can set the private fields because it runs inside the class
            // itself.
            return new Tab_MonthWineStepDesc
            {
                        // read ITEM ID
                		m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
                		m_Name = valuesList[(int)_ID.ID_NAME],
                    };
        }
        #endregion	
    }
}
