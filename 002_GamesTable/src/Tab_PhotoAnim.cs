/*
 * Stores one photo animation entry: an animation id, a description and the names of its on and off
 * icons. LoadTable hands SerializableTable to TableManager.ReaderPList, which calls it once for
 * each 6-column row.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [Serializable]
    public class Tab_PhotoAnim
    {
        private const string TAB_FILE_DATA = "Table/PhotoAnim.txt";
        private int m_AnimID;
        private string m_AnimIconOff;
        private string m_AnimIconOn;
        private string m_Describe;
        private int m_Id;
        private static SerializableTable<Tab_PhotoAnim> s_Serializer;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int AnimID =>
            this.m_AnimID;

        public string AnimIconOff =>
            this.m_AnimIconOff;

        public string AnimIconOn =>
            this.m_AnimIconOn;

        public string Describe =>
            this.m_Describe;

        public int Id =>
            this.m_Id;

        public static bool LoadTable(Dictionary<int, List<Tab_PhotoAnim>> _tab)
        {
            // Read failure becomes an exception, so true is the only return value.
            if (!TableManager.ReaderPList<Tab_PhotoAnim>(GetInstanceFile(), new SerializableTable<Tab_PhotoAnim>(Tab_PhotoAnim.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PhotoAnim SerializableTable(string[] valuesList, int skey)
        {
            // 6 fields, equal to MAX_RECORD, are required.
            if (valuesList.Length != 6)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), Tab_PhotoAnim._ID.MAX_RECORD, valuesList.Length });
            }
            // Only the id columns 0 and 2 are converted; columns 3–5 stay strings, with the on
            // icon in column 4 before the off icon in column 5. Column 1 is not read.
            return new Tab_PhotoAnim { m_AnimID = TableManager.ConvertToInt32(valuesList[2]), m_AnimIconOff = valuesList[5], m_AnimIconOn = valuesList[4], m_Describe = valuesList[3], m_Id = TableManager.ConvertToInt32(valuesList[0]) };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ANIMID = 2,
            ID_DESCRIBE = 3,
            ID_ANIMICONON = 4,
            ID_ANIMICONOFF = 5,
            MAX_RECORD = 6
        }
    }
}
