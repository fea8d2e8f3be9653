/*
 * Represents one row of the camera rock table: a rock id, timing values, six animation curve ids
 * for position and rotation on each axis, and three field-depth values, each with its own time.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as the row parser.
 * SerializableTable checks the cell count, converts each cell and builds the object. Depth and
 * depth-time values sit in two parallel three-slot arrays read by index.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PandoraNLog;

namespace Games.Table
{
    [global::System.Serializable]
    public class Tab_CameraRock
    {
        /// <summary>
        /// Depth and depth-time columns alternate from 11 to 16, so depth k (1 to 3) is cell 9 + 2k
        /// and its time is the next cell. For example, depth 2 is cell 13 and its time is cell 14.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ROCKID = 0, // RockID
            ID_ISCONTINUEDIE = 2, // 持续时间是否与死亡时间一样，1：一样，0：不一样
            ID_NEEDROCKTIME = 3, // 需要晃动时间-1表示无限
            ID_DELAYTIME = 4, // 技能释放延时后才晃动
            ID_POSXANIMCURVEID = 5, // X位置动画曲线id
            ID_POSYANIMCURVEID = 6, // Y位置动画曲线id
            ID_POSZANIMCURVEID = 7, // Z位置动画曲线id
            ID_RXANIMCURVEID = 8, // x角度变化曲线Id
            ID_RYANIMCURVEID = 9, // y角度变化曲线Id
            ID_RZANIMCURVEID = 10, // z角度变化曲线Id
            ID_FIELDDEPTH1 = 11, // 镜头晃动焦距1
            ID_FIELDDEPTHTIME1 = 12, // 晃动持续时间1
            ID_FIELDDEPTH2 = 13, // 镜头晃动焦距2
            ID_FIELDDEPTHTIME2 = 14, // 晃动持续时间2
            ID_FIELDDEPTH3 = 15, // 镜头晃动焦距3
            ID_FIELDDEPTHTIME3 = 16, // 晃动持续时间3
            MAX_RECORD = 17, // 继续后面追加
        }
        private const string TAB_FILE_DATA = "Table/CameraRock.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }


        private float m_DelayTime;
        public float DelayTime
        {
            get { return m_DelayTime; }
        }
        /// <summary>
        /// Returns the fixed length of m_FieldDepth; the 3 here, the bound below and the array size
        /// must change together.
        /// </summary>
        public int getFieldDepthCount()
        {
            return 3;
        }

        /// <summary>
        /// Out-of-range indexes return 0, the same as a stored zero, so check idx against
        /// getFieldDepthCount when the difference matters.
        /// </summary>
        public float GetFieldDepthbyIndex(int idx)
        {
            if (idx < 0 || idx >= 3)
            {
                return 0;
            }
            return m_FieldDepth[idx];
        }
        private float[] m_FieldDepth = new float[3];
        public int getFieldDepthTimeCount()
        {
            return 3;
        }

        /// <summary>
        /// Slot idx pairs with GetFieldDepthbyIndex(idx): slot 1 returns cell 14, the time stored
        /// next to depth cell 13. An index out of range gives 0.
        /// </summary>
        public float GetFieldDepthTimebyIndex(int idx)
        {
            if (idx < 0 || idx >= 3)
            {
                return 0;
            }
            return m_FieldDepthTime[idx];
        }
        private float[] m_FieldDepthTime = new float[3];
        private bool m_IsContinueDie;
        public bool IsContinueDie
        {
            get { return m_IsContinueDie; }
        }
        /// <summary>
        /// Kept as the float from ConvertToSingle with no range check applied here, so negative
        /// values pass through unchanged.
        /// </summary>
        private float m_NeedRockTime;
        public float NeedRockTime
        {
            get { return m_NeedRockTime; }
        }
        private int m_PosXAnimCurveId;
        public int PosXAnimCurveId
        {
            get { return m_PosXAnimCurveId; }
        }
        private int m_PosYAnimCurveId;
        public int PosYAnimCurveId
        {
            get { return m_PosYAnimCurveId; }
        }
        private int m_PosZAnimCurveId;
        public int PosZAnimCurveId
        {
            get { return m_PosZAnimCurveId; }
        }
        private int m_RXAnimCurveId;
        public int RXAnimCurveId
        {
            get { return m_RXAnimCurveId; }
        }
        private int m_RYAnimCurveId;
        public int RYAnimCurveId
        {
            get { return m_RYAnimCurveId; }
        }
        private int m_RZAnimCurveId;
        public int RZAnimCurveId
        {
            get { return m_RZAnimCurveId; }
        }
        private int m_RockID;

        public int RockID
        {
            get { return m_RockID; }
        }
        public static bool LoadTable(Dictionary<int, List<Tab_CameraRock>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CameraRock>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_CameraRock SerializableTable(string[] valuesList, int skey)
        {
            // Requires exactly 17 cells; cell 1 is never read.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (Games.Table.Tab_CameraRock._ID.MAX_RECORD), valuesList.Length);
            }
            Tab_CameraRock obj = new Tab_CameraRock();

            obj.m_DelayTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DELAYTIME]);
            // Slot i of m_FieldDepth and m_FieldDepthTime is filled from the cell pair for depth
            // i+1, which keeps the two arrays aligned by index.
            obj.m_FieldDepth[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FIELDDEPTH1]);
            obj.m_FieldDepth[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FIELDDEPTH2]);
            obj.m_FieldDepth[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FIELDDEPTH3]);
            obj.m_FieldDepthTime[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FIELDDEPTHTIME1]);
            obj.m_FieldDepthTime[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FIELDDEPTHTIME2]);
            obj.m_FieldDepthTime[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FIELDDEPTHTIME3]);
            // Unlike the other cells, this one goes through System.Convert.ToInt16, which throws
            // FormatException on non-numeric text and OverflowException outside the short range.
            // Any nonzero value, such as 2 or -1, becomes true, and only 0 becomes false.
            obj.m_IsContinueDie = (System.Convert.ToInt16(valuesList[(int)_ID.ID_ISCONTINUEDIE]) == 0) ? false : true;
            obj.m_NeedRockTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_NEEDROCKTIME]);
            obj.m_PosXAnimCurveId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSXANIMCURVEID]);
            obj.m_PosYAnimCurveId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSYANIMCURVEID]);
            obj.m_PosZAnimCurveId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSZANIMCURVEID]);
            obj.m_RXAnimCurveId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RXANIMCURVEID]);
            obj.m_RYAnimCurveId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RYANIMCURVEID]);
            obj.m_RZAnimCurveId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RZANIMCURVEID]);
            obj.m_RockID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROCKID]);

            return obj;
        }
    }
}
