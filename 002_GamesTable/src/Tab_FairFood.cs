/*
 * Parses each row of the fair food table into a record with a name, two icons and six material
 * ids. LoadTable forwards the file path and a SerializableTable delegate to
 * TableManager.ReaderPList and throws if the reader fails. Each row must have exactly 11 columns,
 * with column 1 skipped. The material ids are read through getMaterialIdCount and
 * GetMaterialIdbyIndex.
 */
using System;
using System.Collections.Generic;

using PandoraLogger;


namespace Games.Table
{
    [Serializable]
    public class Tab_FairFood
    {
        private const string TAB_FILE_DATA = "Table/FairFood.txt";

        private string m_FullIcon;
        private string m_HalfIcon;
        private int m_Id;
        /// <summary>
        /// Sized to the six material columns; it must stay equal to the 6 returned by
        /// getMaterialIdCount and the bound in GetMaterialIdbyIndex.
        /// </summary>
        private int[] m_MaterialId = new int[6];
        private string m_Name;

        private static SerializableTable<Tab_FairFood> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string FullIcon
        {
            get
            {
                return this.m_FullIcon;
            }
        }

        public string HalfIcon
        {
            get
            {
                return this.m_HalfIcon;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int getMaterialIdCount()
        {
            return 6;
        }

        /// <summary>
        /// Valid indexes are 0 to 5; anything else, such as 6, returns -1.
        /// </summary>
        public int GetMaterialIdbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 6))
            {
                return this.m_MaterialId[idx];
            }
            return -1;
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        public static bool LoadTable(Dictionary<int, List<Tab_FairFood>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_FairFood>(GetInstanceFile(), new SerializableTable<Tab_FairFood>(Tab_FairFood.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_FairFood SerializableTable(string[] valuesList, int skey)
        {
            // 11 columns: 0 id, 2 name, 3 full icon, 4 half icon, 5 to 10 materials.
            if (valuesList.Length != 11)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_FairFood food = new Tab_FairFood();
            food.m_FullIcon = valuesList[3];
            food.m_HalfIcon = valuesList[4];
            food.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Material slot i comes from column 5 + i, so GetMaterialIdbyIndex(5) returns column
            // 10.
            food.m_MaterialId[0] = TableManager.ConvertToInt32(valuesList[5]);
            food.m_MaterialId[1] = TableManager.ConvertToInt32(valuesList[6]);
            food.m_MaterialId[2] = TableManager.ConvertToInt32(valuesList[7]);
            food.m_MaterialId[3] = TableManager.ConvertToInt32(valuesList[8]);
            food.m_MaterialId[4] = TableManager.ConvertToInt32(valuesList[9]);
            food.m_MaterialId[5] = TableManager.ConvertToInt32(valuesList[10]);
            food.m_Name = valuesList[2];
            return food;
        }

        /// <summary>
        /// Positions match SerializableTable; MATERIALID1 is slot 0, so the enum names count from 1
        /// while the array counts from 0.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_HALFICON = 4,
            ID_ID = 0,
            ID_MATERIALID1 = 5,
            ID_MATERIALID2 = 6,
            ID_MATERIALID3 = 7,
            ID_MATERIALID4 = 8,
            ID_MATERIALID5 = 9,
            ID_MATERIALID6 = 10,
            ID_NAME = 2,
            ID_FULLICON = 3,
            MAX_RECORD = 11
        }
    }
}
