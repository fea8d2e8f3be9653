/*
 * Parses rows of the GoTo text table into records of two int values and one string.
 * SerializableTable demands exactly 5 columns. It converts FunctionId, Id and SceneClassId with
 * ConvertToInt32 and keeps UIName as the raw string. LoadTable passes it to
 * TableManager.ReaderPList and throws if reading fails.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    [System.Serializable()]
    public class Tab_GoTo
    {
        private const string TAB_FILE_DATA = "Table/GoTo.txt";
        
        /// <summary>
        /// Column order is Id at 0, FunctionId at 2, UIName at 3 and SceneClassId at 4; column 1 is
        /// skipped.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_FUNCTIONID = 2,
            ID_UINAME = 3,
            ID_SCENECLASSID = 4,
            MAX_RECORD = 5,
        }
        
        private int m_FunctionId;
        
        private int m_Id;
        
        private int m_SceneClassId;
        
        /// <summary>
        /// The only text field, stored as read with no trimming. It is null in a record made with
        /// the public constructor.
        /// </summary>
        private string m_UIName;
        
        private static SerializableTable<Tab_GoTo> s_SerializableTable;
        
        public Tab_GoTo()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int FunctionId
        {
            get
            {
                return this.m_FunctionId;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int SceneClassId
        {
            get
            {
                return this.m_SceneClassId;
            }
        }
        
        public string UIName
        {
            get
            {
                return this.m_UIName;
            }
        }
        
        /// <summary>
        /// Never returns false: a failed read becomes a TableException naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GoTo>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_GoTo>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// A 4-column row throws here before SceneClassId at position 4 would be read past the end
        /// of the array.
        /// </summary>
        public static Tab_GoTo SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_GoTo a = new Tab_GoTo();
            a.m_FunctionId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_FUNCTIONID))]);
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            a.m_SceneClassId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_SCENECLASSID))]);
            a.m_UIName = valuesList[((int)(_ID.ID_UINAME))];
            return a;
        }
    }
}
