/*
 * Turns each row of the TalismanSkin table into a read-only record with display strings (name,
 * icon, picture, environment picture, description) and int ids and types (character model, fake
 * object, environment type, gain type and gain parameter). LoadTable passes SerializableTable to
 * TableManager.ReaderPList, which reads the file and fills the caller's dictionary.
 * SerializableTable rejects any row that is not exactly twelve columns wide and then maps each
 * column by fixed index.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_TalismanSkin
    {
        private const string TAB_FILE_DATA = "Table/TalismanSkin.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_CharModelId;
        public int CharModelId { get { return m_CharModelId; } }

        private string m_Desc;
        public string Desc { get { return m_Desc; } }

        private string m_EnvPic;
        public string EnvPic { get { return m_EnvPic; } }

        private int m_EnvType;
        public int EnvType { get { return m_EnvType; } }

        private int m_FakeObjId;
        public int FakeObjId { get { return m_FakeObjId; } }

        private int m_GainParam;
        public int GainParam { get { return m_GainParam; } }

        private int m_GainType;
        public int GainType { get { return m_GainType; } }

        private string m_Icon;
        public string Icon { get { return m_Icon; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private string m_Name;
        public string Name { get { return m_Name; } }

        private string m_Pic;
        public string Pic { get { return m_Pic; } }

        /// <summary>
        /// Twelve columns. Column 1 counts toward MAX_RECORD but is read into no field. The literal
        /// indexes in SerializableTable must match these values.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_NAME = 2,
            ID_ICON = 3,
            ID_PIC = 4,
            ID_ENVPIC = 5,
            ID_CHARMODELID = 6,
            ID_FAKEOBJID = 7,
            ID_ENVTYPE = 8,
            ID_DESC = 9,
            ID_GAINTYPE = 10,
            ID_GAINPARAM = 11,
            MAX_RECORD = 12
        }

        public static bool LoadTable(Dictionary<int, List<Tab_TalismanSkin>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TalismanSkin>(Tab_TalismanSkin.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_TalismanSkin.GetInstanceFile());
            }
            return true;
        }

        public static Tab_TalismanSkin SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly twelve values. For example, an eleven-value row throws and
            // reports CodeSize 12 and DataSize 11.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_TalismanSkin.GetInstanceFile(), Tab_TalismanSkin._ID.MAX_RECORD, valuesList.Length);
            }
            // Columns 2, 3, 4, 5 and 9 are kept as strings. Columns 0, 6, 7, 8, 10 and 11 go
            // through ConvertToInt32.
            return new Tab_TalismanSkin()
            {
                m_CharModelId = TableManager.ConvertToInt32(valuesList[6]),
                m_Desc = valuesList[9],
                m_EnvPic = valuesList[5],
                m_EnvType = TableManager.ConvertToInt32(valuesList[8]),
                m_FakeObjId = TableManager.ConvertToInt32(valuesList[7]),
                m_GainParam = TableManager.ConvertToInt32(valuesList[11]),
                m_GainType = TableManager.ConvertToInt32(valuesList[10]),
                m_Icon = valuesList[3],
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Name = valuesList[2],
                m_Pic = valuesList[4]
            };
        }
    }
}
