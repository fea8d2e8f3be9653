/*
 * Parses Table/SkillDesc.txt into records holding an Id, two DamageType values in a fixed two-slot
 * array, and four text columns: EnhanceDesc, EnvironmentExDescDay, EnvironmentExDescNight and
 * SkillInfo. LoadTable passes the file path and SerializableTable to TableManager.ReaderPList and
 * throws a TableException when reading fails. SerializableTable is the only writer of the fields.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_SkillDesc
    {
        private const string TAB_FILE_DATA = "Table/SkillDesc.txt";
    	/// <summary>
    	/// Eight columns per row, and column 1 has no member and is skipped. DAMAGETYPE1 and
    	/// DAMAGETYPE2, at columns 5 and 6, fill array slots 0 and 1.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_ENHANCEDESC = 2,
    		ID_ENVIRONMENTEXDESC_DAY = 3,
    		ID_ENVIRONMENTEXDESC_NIGHT = 4,
    		ID_DAMAGETYPE1 = 5,
    		ID_DAMAGETYPE2 = 6,
    		ID_SKILLINFO = 7,
    		MAX_RECORD = 8,
    	}
            private int[] m_DamageType = new int[2];
            /// <summary>
            /// Returns the fixed value 2, which has to stay equal to the array size and to the
            /// bound in GetDamageTypebyIndex.
            /// </summary>
            public int getDamageTypeCount()
            {
                return 2;
            }
            /// <summary>
            /// Out-of-range indexes return -1 instead of throwing, which a caller cannot tell apart
            /// from a column that holds -1.
            /// </summary>
            public int GetDamageTypebyIndex(int idx)
            {
                if(idx>=0 && idx <2){
                    return m_DamageType[idx];
                }
                return -1;
            }
            private string m_EnhanceDesc;
            public string EnhanceDesc
            {
                get
                {
                    return  m_EnhanceDesc;
                }
            }
            private string m_EnvironmentExDescDay;
            public string EnvironmentExDescDay
            {
                get
                {
                    return  m_EnvironmentExDescDay;
                }
            }
            private string m_EnvironmentExDescNight;
            public string EnvironmentExDescNight
            {
                get
                {
                    return  m_EnvironmentExDescNight;
                }
            }
            private int m_Id;
            public int Id
            {
                get
                {
                    return  m_Id;
                }
            }
            private string m_SkillInfo;
            public string SkillInfo
            {
                get
                {
                    return  m_SkillInfo;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_SkillDesc>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_SkillDesc SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SkillDesc _temp2 = new Tab_SkillDesc();
            // Example: fields 5 and 6 of "1" and "3" make GetDamageTypebyIndex(0) return 1 and
            // GetDamageTypebyIndex(1) return 3. The text columns 2, 3, 4 and 7 are stored
            // unchanged.
            _temp2.m_DamageType[0]=TableManager.ConvertToInt32(valuesList[5]);
            _temp2.m_DamageType[1]=TableManager.ConvertToInt32(valuesList[6]);
            _temp2.m_EnhanceDesc = valuesList[2];
            _temp2.m_EnvironmentExDescDay = valuesList[3];
            _temp2.m_EnvironmentExDescNight = valuesList[4];
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            _temp2.m_SkillInfo = valuesList[7];
            return _temp2;
        }
    }
}
