/*
 * Reads the device classify table into read-only Tab_DeviceClassify rows. Each row pairs a GPU
 * name string with an integer check type and an integer classify value. LoadTable hands the path
 * and SerializableTable to TableManager.ReaderPList with the caller's dictionary, and throws on
 * failure. SerializableTable requires exactly MAX_RECORD values. Instance then keeps the GPU name
 * as raw text and converts the other columns to int.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 设备分类
    ///</summary>
    [Serializable]
    public class Tab_DeviceClassify
    {
        /// <summary>
        /// Path returned by GetInstanceFile and quoted in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DeviceClassify.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 is not mapped.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_GPUNAME = 2,
            ID_CHECKTYPE = 3,
            ID_CLASSIFY = 4,

            /// <summary>
            /// Five values per row: positions 0 to 4, including the unread position 1.
            /// </summary>
            MAX_RECORD = 5
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DeviceClassify> _TABLE = null;

        private int m_CheckType; 
        private int m_Classify; 
        /// <summary>
        /// Stored exactly as read from the row. No trimming or case change is done here.
        /// </summary>
        private string m_GpuName; 
        private int m_Id; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int CheckType 
        {
            get { return m_CheckType; }
        }

        public int Classify 
        {
            get { return m_Classify; }
        }

        public string GpuName 
        {
            get { return m_GpuName; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Returns true or throws with the file path; never false.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DeviceClassify>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DeviceClassify>(Tab_DeviceClassify.GetInstanceFile(), Tab_DeviceClassify.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DeviceClassify.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DeviceClassify SerializableTable(string[] valuesList, int skey)
        {
            // A 5-value row passes. A 6-value row throws with CodeSize:5 and DataSize:6.
            if (valuesList.Length != (int)Tab_DeviceClassify._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DeviceClassify.GetInstanceFile(),
                        Tab_DeviceClassify._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DeviceClassify this_instance = new  Tab_DeviceClassify();
 
            // Returns the filled object when Instance succeeds; otherwise null.
            if (Tab_DeviceClassify.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// GpuName is copied as text. CheckType, Classify and Id are converted with
        /// TableManager.ConvertToInt32.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DeviceClassify sTable)
        {
            sTable.m_CheckType = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CHECKTYPE ]); 
            sTable.m_Classify = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CLASSIFY ]); 
            sTable.m_GpuName = valuesList[(int)_ID.ID_GPUNAME ]; 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            return true;
        }
    }
}
