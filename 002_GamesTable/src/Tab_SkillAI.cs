/*
 * Parses Table/SkillAI.txt into records of integer columns: several single values, plus three
 * OurAllBuffCount values held in a fixed array. LoadTable passes the file path and
 * SerializableTable to TableManager.ReaderPList and throws a TableException if that read fails.
 * SerializableTable is the only writer of the private fields, so a record stays unchanged once
 * built.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_SkillAI
    {
        private const string TAB_FILE_DATA = "Table/SkillAI.txt";
    	/// <summary>
    	/// Twelve columns per row, and column 1 has no member and is skipped. The three
    	/// OurAllBuffCount columns sit at 7, 8 and 9 in that order, matching array slots 0 to 2.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_OURAVERAGEHPLE = 2,
    		ID_HPLE = 3,
    		ID_ANYHPLE = 4,
    		ID_ISENV = 5,
    		ID_OURALLBETTERENV = 6,
    		ID_OURALLBUFFCOUNT_1 = 7,
    		ID_OURALLBUFFCOUNT_2 = 8,
    		ID_OURALLBUFFCOUNT_3 = 9,
    		ID_OURROLEDEADCOUNT = 10,
    		ID_OR = 11,
    		MAX_RECORD = 12,
    	}
            private int m_AnyHPLe;
            public int AnyHPLe
            {
                get
                {
                    return  m_AnyHPLe;
                }
            }
            private int m_HPLe;
            public int HPLe
            {
                get
                {
                    return  m_HPLe;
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
            private int m_IsEnv;
            public int IsEnv
            {
                get
                {
                    return  m_IsEnv;
                }
            }
            private int m_OurAllBetterEnv;
            public int OurAllBetterEnv
            {
                get
                {
                    return  m_OurAllBetterEnv;
                }
            }
            /// <summary>
            /// Allocated with three slots for every instance, so SerializableTable can write into
            /// it directly without creating the array.
            /// </summary>
            private int[] m_OurAllBuffCount = new int[3];
            /// <summary>
            /// Returns the constant 3 rather than the array's length. It must be changed together
            /// with the allocation and the index check below if the slot count changes.
            /// </summary>
            public int getOurAllBuffCountCount()
            {
                return 3;
            }
            /// <summary>
            /// Any index outside 0 to 2 yields -1 instead of throwing. Because a column can also
            /// hold -1, that value alone does not tell a caller the index was out of range.
            /// </summary>
            public int GetOurAllBuffCountbyIndex(int idx)
            {
                if(idx>=0 && idx <3){
                    return m_OurAllBuffCount[idx];
                }
                return -1;
            }
            private int m_OurAverageHPLe;
            public int OurAverageHPLe
            {
                get
                {
                    return  m_OurAverageHPLe;
                }
            }
            private int m_OurRoleDeadCount;
            public int OurRoleDeadCount
            {
                get
                {
                    return  m_OurRoleDeadCount;
                }
            }
            private int m_Or;
            public int Or
            {
                get
                {
                    return  m_Or;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_SkillAI>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_SkillAI SerializableTable(string[] valuesList, int skey)
        {
            // Rows with any other field count throw before a record exists, so no record is partly
            // filled.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SkillAI _temp2 = new Tab_SkillAI();
            _temp2.m_AnyHPLe = TableManager.ConvertToInt32(valuesList[4]);
            _temp2.m_HPLe = TableManager.ConvertToInt32(valuesList[3]);
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            _temp2.m_IsEnv = TableManager.ConvertToInt32(valuesList[5]);
            _temp2.m_Or = TableManager.ConvertToInt32(valuesList[11]);
            _temp2.m_OurAllBetterEnv = TableManager.ConvertToInt32(valuesList[6]);
            // Example: fields 7, 8 and 9 of "2", "0" and "5" make GetOurAllBuffCountbyIndex return
            // 2, 0 and 5 for indexes 0, 1 and 2. Field 11 fills Or and field 2 fills
            // OurAverageHPLe.
            _temp2.m_OurAllBuffCount[0]=TableManager.ConvertToInt32(valuesList[7]);
            _temp2.m_OurAllBuffCount[1]=TableManager.ConvertToInt32(valuesList[8]);
            _temp2.m_OurAllBuffCount[2]=TableManager.ConvertToInt32(valuesList[9]);
            _temp2.m_OurAverageHPLe = TableManager.ConvertToInt32(valuesList[2]);
            _temp2.m_OurRoleDeadCount = TableManager.ConvertToInt32(valuesList[10]);
            return _temp2;
        }
    }
}
