/*
 * Parses Table/SkillCameraTrace.txt into records that mix several column types. Integer columns
 * are Chance, PlayCondition, IsPlayOnBoss, PlaySide and ScaleType; float columns are OffsetX,
 * OffsetY, OffsetZ and FixScale; Res is text. LoadTable hands the file path and SerializableTable
 * to TableManager.ReaderPList and converts a false result into a thrown TableException.
 * SerializableTable checks the field count, builds a new record and fills every member from a
 * fixed column index; nothing else writes these fields.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_SkillCameraTrace
    {
        private const string TAB_FILE_DATA = "Table/SkillCameraTrace.txt";
    	/// <summary>
    	/// Twelve columns per row, with column 1 left without a member. The three offsets occupy
    	/// columns 7, 8 and 9, and FixScale takes the last column, 11.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_RES = 2,
    		ID_PLAYCONDITION = 3,
    		ID_ISPLAYONBOSS = 4,
    		ID_CHANCE = 5,
    		ID_PLAYSIDE = 6,
    		ID_OFFSETX = 7,
    		ID_OFFSETY = 8,
    		ID_OFFSETZ = 9,
    		ID_SCALETYPE = 10,
    		ID_FIXSCALE = 11,
    		MAX_RECORD = 12,
    	}
            private int m_Chance;
            public int Chance
            {
                get
                {
                    return  m_Chance;
                }
            }
            /// <summary>
            /// Float columns go through TableManager.ConvertToSingle rather than ConvertToInt32, so
            /// decimal text such as "0.8" is read as a float.
            /// </summary>
            private float m_FixScale;
            public float FixScale
            {
                get
                {
                    return  m_FixScale;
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
            private int m_IsPlayOnBoss;
            public int IsPlayOnBoss
            {
                get
                {
                    return  m_IsPlayOnBoss;
                }
            }
            /// <summary>
            /// OffsetX, OffsetY and OffsetZ are three separate fields rather than a Vector3, so a
            /// caller that wants a vector combines them itself.
            /// </summary>
            private float m_OffsetX;
            public float OffsetX
            {
                get
                {
                    return  m_OffsetX;
                }
            }
            private float m_OffsetY;
            public float OffsetY
            {
                get
                {
                    return  m_OffsetY;
                }
            }
            private float m_OffsetZ;
            public float OffsetZ
            {
                get
                {
                    return  m_OffsetZ;
                }
            }
            private int m_PlayCondition;
            public int PlayCondition
            {
                get
                {
                    return  m_PlayCondition;
                }
            }
            private int m_PlaySide;
            public int PlaySide
            {
                get
                {
                    return  m_PlaySide;
                }
            }
            private string m_Res;
            public string Res
            {
                get
                {
                    return  m_Res;
                }
            }
            private int m_ScaleType;
            public int ScaleType
            {
                get
                {
                    return  m_ScaleType;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true or throws; it never returns false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_SkillCameraTrace>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_SkillCameraTrace SerializableTable(string[] valuesList, int skey)
        {
            // Rows with any other field count throw before a record exists, so no record is half
            // filled.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SkillCameraTrace _temp2 = new Tab_SkillCameraTrace();
            _temp2.m_Chance = TableManager.ConvertToInt32(valuesList[5]);
            // Example: fields 7 to 11 of "0", "1.5", "-2", "1" and "0.8" give OffsetX 0, OffsetY
            // 1.5, OffsetZ -2, ScaleType 1 and FixScale 0.8.
            _temp2.m_FixScale = TableManager.ConvertToSingle(valuesList[11]);
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            _temp2.m_IsPlayOnBoss = TableManager.ConvertToInt32(valuesList[4]);
            _temp2.m_OffsetX = TableManager.ConvertToSingle(valuesList[7]);
            _temp2.m_OffsetY = TableManager.ConvertToSingle(valuesList[8]);
            _temp2.m_OffsetZ = TableManager.ConvertToSingle(valuesList[9]);
            _temp2.m_PlayCondition = TableManager.ConvertToInt32(valuesList[3]);
            _temp2.m_PlaySide = TableManager.ConvertToInt32(valuesList[6]);
            // Res keeps the raw column text; no resource is loaded here.
            _temp2.m_Res = valuesList[2];
            _temp2.m_ScaleType = TableManager.ConvertToInt32(valuesList[10]);
            return _temp2;
        }
    }
}
