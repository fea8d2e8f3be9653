/*
 * Holds one photo effect entry: a name, an effect id, a description, on and off icon names and an
 * integer Blend value. SerializableTable builds it from an 8-column row, and LoadTable loads the
 * whole file through TableManager.ReaderPList.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [Serializable]
    public class Tab_PhotoEffect
    {
        private const string TAB_FILE_DATA = "Table/PhotoEffect.txt";
        /// <summary>
        /// Read from the last column, 7, as an integer; this class attaches no meaning to its
        /// values.
        /// </summary>
        private int m_Blend;
        private string m_Describe;
        private int m_EffectID;
        private string m_EffectIconOff;
        private string m_EffectIconOn;
        private string m_EffectName;
        private int m_Id;
        private static SerializableTable<Tab_PhotoEffect> s_Serializer;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int Blend =>
            this.m_Blend;

        public string Describe =>
            this.m_Describe;

        public int EffectID =>
            this.m_EffectID;

        public string EffectIconOff =>
            this.m_EffectIconOff;

        public string EffectIconOn =>
            this.m_EffectIconOn;

        public string EffectName =>
            this.m_EffectName;

        public int Id =>
            this.m_Id;

        public static bool LoadTable(Dictionary<int, List<Tab_PhotoEffect>> _tab)
        {
            // ReaderPList failure throws with the file path; otherwise the method returns true.
            if (!TableManager.ReaderPList<Tab_PhotoEffect>(GetInstanceFile(), new SerializableTable<Tab_PhotoEffect>(Tab_PhotoEffect.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PhotoEffect SerializableTable(string[] valuesList, int skey)
        {
            // 8 fields, equal to MAX_RECORD, are required.
            if (valuesList.Length != 8)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), Tab_PhotoEffect._ID.MAX_RECORD, valuesList.Length });
            }
            // The name in column 2 and the description in column 4 are strings on either side of
            // the converted EffectID in column 3. The icons are in columns 5 (on) and 6 (off), and
            // column 1 is not read.
            return new Tab_PhotoEffect { m_Blend = TableManager.ConvertToInt32(valuesList[7]), m_Describe = valuesList[4], m_EffectID = TableManager.ConvertToInt32(valuesList[3]), m_EffectIconOff = valuesList[6], m_EffectIconOn = valuesList[5], m_EffectName = valuesList[2], m_Id = TableManager.ConvertToInt32(valuesList[0]) };
        }

        /// <summary>
        /// Column position of each field; only 0, 3 and 7 hold numbers.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_EFFECTNAME = 2,
            ID_EFFECTID = 3,
            ID_DESCRIBE = 4,
            ID_EFFECTICONON = 5,
            ID_EFFECTICONOFF = 6,
            ID_BLEND = 7,
            MAX_RECORD = 8
        }
    }
}
