/*
 * Builds read-only display records from the FakeObject table. Each row carries an id, a model
 * type, three resource or animation path strings, and two mirrored transform sets, each a position
 * and rotation on x, y and z. A row also holds a scale, a mirror-display flag and an ordering
 * value. LoadTable gives SerializableTable to TableManager.ReaderPList and throws if the read
 * fails. SerializableTable demands exactly 21 fields, then converts each column by the index fixed
 * in _ID. The transform values and the scale are floats, the flags and the id are ints, and the
 * paths stay strings.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FakeObject
    {
#region define
        /// <summary>
        /// ID_ID is 0 and column 1 is skipped. The layout then runs 2 ResPath, 3 ModelType, 4
        /// CommonAnimPath and 5 AnimPath before the transform blocks.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_RESPATH = 2,
            ID_MODELTYPE,
            ID_COMMONANIMPATH,
            ID_ANIMPATH,
            /// <summary>
            /// Columns 6 to 11 form the L set: position x, y, z, then rotation x, y, z.
            /// </summary>
            ID_POSX_L,
            ID_POSY_L,
            ID_POSZ_L,
            ID_ROTX_L,
            ID_ROTY_L,
            ID_ROTZ_L,
            /// <summary>
            /// Columns 12 to 17 form the R set in the same order as the L set. Inserting a column
            /// inside either block shifts every later index and raises MAX_RECORD.
            /// </summary>
            ID_POSX_R,
            ID_POSY_R,
            ID_POSZ_R,
            ID_ROTX_R,
            ID_ROTY_R,
            ID_ROTZ_R,
            /// <summary>
            /// Scale is column 18, MirrorValid is 19 and Minion is 20, so MAX_RECORD resolves to
            /// 21.
            /// </summary>
            ID_SCALE,
            ID_MIRRORVALID,
            ID_MINION,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FakeObject.txt";
        
        //<-- GENERATE START
        private string m_AnimPath;  // 动画
        private string m_CommonAnimPath;  // 三个公共动画getdata/getsucc_b/getsucc_f
        private int m_Id;  // id
        private int m_Minion;  // 显示次序
        private int m_MirrorValid;  // 是否限制镜像显示
        private int m_ModelType;
        /// <summary>
        /// The L and R fields are declared in interleaved pairs by name. Their columns lie in two
        /// separate blocks, six positions apart: PosXL is 6 and PosXR is 12.
        /// </summary>
        private float m_PosXL;  // x值
        private float m_PosXR;  // x值
        private float m_PosYL;  // y值
        private float m_PosYR;  // y值
        private float m_PosZL;  // z值
        private float m_PosZR;  // z值
        private string m_ResPath;  // 贴图
        private float m_RotXL;  // x值
        private float m_RotXR;  // x值
        private float m_RotYL;  // y值
        private float m_RotYR;  // y值
        private float m_RotZL;  // z值
        private float m_RotZR;  // z值
        private float m_Scale;  // 缩放
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FakeObject> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string AnimPath 
        {
            get{ return m_AnimPath; }
        }

        public string CommonAnimPath 
        {
            get{ return m_CommonAnimPath; }
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public int Minion 
        {
            get{ return m_Minion; }
        }

        public int MirrorValid 
        {
            get{ return m_MirrorValid; }
        }

        public int ModelType 
        {
            get{ return m_ModelType; }
        }

        /// <summary>
        /// The transform getters return the raw parsed floats. Nothing in this class combines an L
        /// value with its R partner.
        /// </summary>
        public float PosXL 
        {
            get{ return m_PosXL; }
        }

        public float PosXR 
        {
            get{ return m_PosXR; }
        }

        public float PosYL 
        {
            get{ return m_PosYL; }
        }

        public float PosYR 
        {
            get{ return m_PosYR; }
        }

        public float PosZL 
        {
            get{ return m_PosZL; }
        }

        public float PosZR 
        {
            get{ return m_PosZR; }
        }

        public string ResPath 
        {
            get{ return m_ResPath; }
        }

        public float RotXL 
        {
            get{ return m_RotXL; }
        }

        public float RotXR 
        {
            get{ return m_RotXR; }
        }

        public float RotYL 
        {
            get{ return m_RotYL; }
        }

        public float RotYR 
        {
            get{ return m_RotYR; }
        }

        public float RotZL 
        {
            get{ return m_RotZL; }
        }

        public float RotZR 
        {
            get{ return m_RotZR; }
        }

        public float Scale 
        {
            get{ return m_Scale; }
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FakeObject>> _tab)
        {
            // The reader's false result is turned into an exception, so this method only ever
            // returns true.
            if(!TableManager.ReaderPList<Tab_FakeObject>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FakeObject SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Rows must have exactly 21 fields. A row written before a column was added, with
                // 20 fields, is rejected here instead of being read with shifted columns.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Twelve transform values and Scale go through ConvertToSingle. Id, ModelType,
            // MirrorValid and Minion go through ConvertToInt32. ResPath, CommonAnimPath and
            // AnimPath are kept as the raw strings.
            Tab_FakeObject tmp = new Tab_FakeObject
			{
			    m_AnimPath = (valuesList[(int)_ID.ID_ANIMPATH]),
			    m_CommonAnimPath = (valuesList[(int)_ID.ID_COMMONANIMPATH]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_Minion = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINION]),
			    m_MirrorValid = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MIRRORVALID]),
			    m_ModelType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MODELTYPE]),
			    m_PosXL = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX_L]),
			    m_PosXR = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX_R]),
			    m_PosYL = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSY_L]),
			    m_PosYR = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSY_R]),
			    m_PosZL = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ_L]),
			    m_PosZR = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ_R]),
			    m_ResPath = (valuesList[(int)_ID.ID_RESPATH]),
			    m_RotXL = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTX_L]),
			    m_RotXR = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTX_R]),
			    m_RotYL = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTY_L]),
			    m_RotYR = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTY_R]),
			    m_RotZL = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTZ_L]),
			    m_RotZR = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTZ_R]),
			    m_Scale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALE]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
