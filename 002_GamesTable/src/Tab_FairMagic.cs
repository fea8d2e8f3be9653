/*
 * Parses each row of the fair magic table into a record with a name, two icons and several int
 * settings such as weight, max count and param. LoadTable forwards the file path and a
 * SerializableTable delegate to TableManager.ReaderPList and throws if the reader reports failure,
 * so a caller gets true or an exception. Unlike the other tables here, the row-length check
 * compares against the enum's MAX_RECORD rather than a literal, so this file sets the column count
 * in one place.
 */
using System;
using System.Collections.Generic;

using PandoraLogger;

namespace Games.Table
{
    [Serializable]
    public class Tab_FairMagic
    {
        private const string TAB_FILE_DATA = "Table/FairMagic.txt";

        private int m_EffectCount;
        private string m_Icon;
        /// <summary>
        /// Column 9, the last column of the row, even though it is declared next to Icon.
        /// </summary>
        private string m_FullIcon;
        private int m_Id;
        private int m_Logic;
        private int m_MaxCount;
        private string m_Name;
        private int m_Param;
        private int m_Weight;

        private static SerializableTable<Tab_FairMagic> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int EffectCount
        {
            get
            {
                return this.m_EffectCount;
            }
        }

        public string Icon
        {
            get
            {
                return this.m_Icon;
            }
        }

        public string FullIcon
        {
            get
            {
                return this.m_FullIcon;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int Logic
        {
            get
            {
                return this.m_Logic;
            }
        }

        public int MaxCount
        {
            get
            {
                return this.m_MaxCount;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        public int Param
        {
            get
            {
                return this.m_Param;
            }
        }

        public int Weight
        {
            get
            {
                return this.m_Weight;
            }
        }

        public static bool LoadTable(Dictionary<int, List<Tab_FairMagic>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_FairMagic>(GetInstanceFile(), new SerializableTable<Tab_FairMagic>(Tab_FairMagic.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// A row must have exactly 10 columns, and column 1 is skipped. In file order, columns 2 to
        /// 9 are name, icon, logic, effect count, param, max count, weight and full icon. Only the
        /// name and icons stay as raw strings; the rest are parsed as ints.
        /// </summary>
        public static Tab_FairMagic SerializableTable(string[] valuesList, int skey)
        {
            // Casting MAX_RECORD gives 10; adding a column means raising it in _ID.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // An index above 9 here would pass the length check and then fail at run time, so the
            // highest index must stay below MAX_RECORD.
            return new Tab_FairMagic { 
                m_EffectCount = TableManager.ConvertToInt32(valuesList[5]), 
                m_Icon = valuesList[3], 
                m_FullIcon = valuesList[9], 
                m_Id = TableManager.ConvertToInt32(valuesList[0]), 
                m_Logic = TableManager.ConvertToInt32(valuesList[4]), 
                m_MaxCount = TableManager.ConvertToInt32(valuesList[7]), 
                m_Name = valuesList[2], 
                m_Param = TableManager.ConvertToInt32(valuesList[6]), 
                m_Weight = TableManager.ConvertToInt32(valuesList[8]) };
        }

        /// <summary>
        /// Listed alphabetically except FULLICON; each value is the column SerializableTable reads
        /// for that field, and position 1 has no entry.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_EFFECTCOUNT = 5,
            ID_ICON = 3,
            ID_ID = 0,
            ID_LOGIC = 4,
            ID_MAXCOUNT = 7,
            ID_NAME = 2,
            ID_PARAM = 6,
            ID_WEIGHT = 8,
            ID_FULLICON = 9,
            MAX_RECORD = 10
        }
    }
}
