/*
 * Parses Table/HouseDeco.txt into Tab_HouseDeco objects. Each holds an Id, a PointID, a Price, a
 * CharModel, a CamCfg and a ClickAnim as integers, plus Name, Atlas and Icon as text. LoadTable
 * passes the path and SerializableTable to TableManager.ReaderPList and throws TableException when
 * that fails. SerializableTable checks the cell count before converting anything, and the result
 * is exposed through get-only properties.
 */
namespace Games.Table{
    using System;
    using System.Collections.Generic;
    
    [Serializable()]
    public class Tab_HouseDeco
    {
        private string m_Atlas;
        private int m_CamCfg;
        private int m_CharModel;
        private int m_ClickAnim;
        private string m_Icon;
        private string m_Name;
        private int m_PointID;
        private int m_Price;
        /// <summary>
        /// Declared last among the fields, but filled from column 0, the first cell of each row.
        /// </summary>
        private int m_Id;
        private const string TAB_FILE_DATA="Table/HouseDeco.txt";
        /// <summary>
        /// Columns 0 and 2 to 9 are named. MAX_RECORD 10 also counts the skipped column 1, so a
        /// file row carries ten cells for nine values.
        /// </summary>
        private enum _ID 
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_POINTID = 2,
            ID_PRICE = 3,
            ID_NAME = 4,
            ID_ATLAS = 5,
            ID_ICON = 6,
            ID_CHARMODEL = 7,
            ID_CAMCFG = 8,
            ID_CLICKANIM = 9,
            MAX_RECORD = 10,
        }
        
        private static SerializableTable<Tab_HouseDeco> s_SerializableDelegate;
        
        public Tab_HouseDeco()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public string Atlas
        {
            get
            {
                return this.m_Atlas;
            }
        }
        
        public int CamCfg
        {
            get
            {
                return this.m_CamCfg;
            }
        }
        
        public int CharModel
        {
            get
            {
                return this.m_CharModel;
            }
        }
        
        public int ClickAnim
        {
            get
            {
                return this.m_ClickAnim;
            }
        }
        
        public string Icon
        {
            get
            {
                return this.m_Icon;
            }
        }
        
        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }
        
        public int PointID
        {
            get
            {
                return this.m_PointID;
            }
        }
        
        public int Price
        {
            get
            {
                return this.m_Price;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        /// <summary>
        /// Returns true on a successful read. Otherwise it throws a TableException naming the file,
        /// so no caller sees false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_HouseDeco>> _tab)
        {
            if (TableManager.ReaderPList<Tab_HouseDeco>(GetInstanceFile(), SerializableTable, _tab))
            {
                return true;
            }
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                        GetInstanceFile()});
        }
        
        /// <summary>
        /// Requires exactly 10 cells. Text cells 4, 5 and 6 go unchanged into Name, Atlas and Icon;
        /// cells 7, 8 and 9 go through ConvertToInt32 into CharModel, CamCfg and ClickAnim; cells 2
        /// and 3 become PointID and Price.
        /// </summary>
        public static Tab_HouseDeco SerializableTable(string[] valuesList, int skey)
        {
            // A row of 9 or 11 cells throws here, reporting the file, MAX_RECORD and the actual
            // length, before any Tab_HouseDeco is created.
            if ((valuesList.Length != 10))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            GetInstanceFile(), 
                            _ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_HouseDeco SerializableClass = new Tab_HouseDeco();
            SerializableClass.m_Atlas = valuesList[5];
            SerializableClass.m_CamCfg = TableManager.ConvertToInt32(valuesList[8]);
            SerializableClass.m_CharModel = TableManager.ConvertToInt32(valuesList[7]);
            SerializableClass.m_ClickAnim = TableManager.ConvertToInt32(valuesList[9]);
            SerializableClass.m_Icon = valuesList[6];
            SerializableClass.m_Name = valuesList[4];
            SerializableClass.m_PointID = TableManager.ConvertToInt32(valuesList[2]);
            SerializableClass.m_Price = TableManager.ConvertToInt32(valuesList[3]);
            SerializableClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            return SerializableClass;
        }
    }
}
