/*
 * Describes one sub-level row of Table/StoryLevelSub.txt. LoadTable asks TableManager.ReaderPList
 * to read the file into the caller's dictionary, with SerializableTable as the per-row parser.
 * That parser requires 24 cells, converts all but one of them to integers and keeps ScenePointRes
 * as raw text. The three fixed-wave entries are split into two parallel arrays, one for wave
 * values and one for counts, filled from interleaved columns. Index-checked getters expose those
 * arrays, and the remaining fields have getter-only properties.
 */
using Pandora;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryLevelSub
    {
        private const String TAB_FILE_DATA = "Table/StoryLevelSub.txt";
        private int m_AdditiveWave;
        private int m_BaseId;
        private int m_BossStoryWaveId;
        private int m_CopySceneRuleId;
        private int m_DropPreviewID;
        private int m_Id;
        private int m_PointNum;
        private int m_PreStoryLevelSub;
        private int m_QuartzClass;
        private int m_RobotPlayerNum;
        private int m_SceneClassId;
        private String m_ScenePointRes;
        private int m_SpiritGainMax;
        private int m_SpiritGainMin;
        private int m_StarConditionId;
        private int m_TV;
        private int m_TVFlag;
        /// <summary>
        /// Holds the count of each of the three fixed-wave entries, taken from the odd columns 13,
        /// 15 and 17. Element i belongs with m_FixedWave[i].
        /// </summary>
        private int[] m_FixedWaveNum = new int[3];
        /// <summary>
        /// Holds the wave value of each of the three fixed-wave entries, taken from the even
        /// columns 12, 14 and 16. The same index i in m_FixedWaveNum holds the matching count.
        /// </summary>
        private int[] m_FixedWave = new int[3];
        private static SerializableTable<Tab_StoryLevelSub> s_SerializableTable;

        public Tab_StoryLevelSub()
        {
        }

        public static String GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public Int32 AdditiveWave
        {
            get
            {
                return this.m_AdditiveWave;
            }

        }

        public Int32 BaseId
        {
            get
            {
                return this.m_BaseId;
            }

        }

        public Int32 BossStoryWaveId
        {
            get
            {
                return this.m_BossStoryWaveId;
            }

        }

        public Int32 CopySceneRuleId
        {
            get
            {
                return this.m_CopySceneRuleId;
            }

        }

        public Int32 DropPreviewID
        {
            get
            {
                return this.m_DropPreviewID;
            }

        }

        /// <summary>
        /// A hard-coded 3 that must match both array sizes and the bound in the two indexed
        /// getters.
        /// </summary>
        public Int32 getFixedWaveNumCount()
        {
            return 3;
        }

        /// <summary>
        /// Any index outside 0 to 2 gives -1, which is also what a stored -1 looks like.
        /// </summary>
        public Int32 GetFixedWaveNumbyIndex(int idx)
        {
            if (((idx >= 0) && (idx < 3)))
            {
                return this.m_FixedWaveNum[idx];
            }
            return -1;
        }

        public Int32 getFixedWaveCount()
        {
            return 3;
        }

        /// <summary>
        /// Use the same idx here as in GetFixedWaveNumbyIndex to read one entry's value and count.
        /// Out of range, it gives -1.
        /// </summary>
        public Int32 GetFixedWavebyIndex(int idx)
        {
            if (((idx >= 0) && (idx < 3)))
            {
                return this.m_FixedWave[idx];
            }
            return -1;
        }

        public Int32 Id
        {
            get
            {
                return this.m_Id;
            }

        }

        public Int32 PointNum
        {
            get
            {
                return this.m_PointNum;
            }

        }

        public Int32 PreStoryLevelSub
        {
            get
            {
                return this.m_PreStoryLevelSub;
            }

        }

        public Int32 QuartzClass
        {
            get
            {
                return this.m_QuartzClass;
            }

        }

        public Int32 RobotPlayerNum
        {
            get
            {
                return this.m_RobotPlayerNum;
            }

        }

        public Int32 SceneClassId
        {
            get
            {
                return this.m_SceneClassId;
            }

        }

        public String ScenePointRes
        {
            get
            {
                return this.m_ScenePointRes;
            }

        }

        public Int32 SpiritGainMax
        {
            get
            {
                return this.m_SpiritGainMax;
            }

        }

        public Int32 SpiritGainMin
        {
            get
            {
                return this.m_SpiritGainMin;
            }

        }

        public Int32 StarConditionId
        {
            get
            {
                return this.m_StarConditionId;
            }

        }

        public Int32 TV
        {
            get
            {
                return this.m_TV;
            }

        }

        public Int32 TVFlag
        {
            get
            {
                return this.m_TVFlag;
            }

        }

        /// <summary>
        /// There is no false return path: failure inside ReaderPList is turned into an exception
        /// that names the file.
        /// </summary>
        public static bool LoadTable(Dictionary<Int32, List<Tab_StoryLevelSub>> _tab)
        {
            bool retval = TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab);
            if ((retval == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// Exactly 24 cells are required; any other count throws, and the message shows both the
        /// expected and actual sizes. Column 1 is not read. Only column 6 (ScenePointRes) stays as
        /// text; every other column goes through ConvertToInt32.
        /// </summary>
        public static Tab_StoryLevelSub SerializableTable(String[] valuesList, int skey)
        {
            if ((valuesList.Length != (int)Tab_StoryLevelSub._ID.MAX_RECORD))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_StoryLevelSub._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_StoryLevelSub vo = new Tab_StoryLevelSub();
            vo.m_AdditiveWave = TableManager.ConvertToInt32(valuesList[18]);
            vo.m_BaseId = TableManager.ConvertToInt32(valuesList[2]);
            vo.m_BossStoryWaveId = TableManager.ConvertToInt32(valuesList[19]);
            vo.m_CopySceneRuleId = TableManager.ConvertToInt32(valuesList[7]);
            vo.m_DropPreviewID = TableManager.ConvertToInt32(valuesList[20]);
            // Entry i reads its wave from column 12+2i and its count from column 13+2i. For
            // example, entry 2 reads its wave from column 16 and its count from column 17.
            vo.m_FixedWaveNum[0] = TableManager.ConvertToInt32(valuesList[13]);
            vo.m_FixedWaveNum[1] = TableManager.ConvertToInt32(valuesList[15]);
            vo.m_FixedWaveNum[2] = TableManager.ConvertToInt32(valuesList[17]);
            vo.m_FixedWave[0] = TableManager.ConvertToInt32(valuesList[12]);
            vo.m_FixedWave[1] = TableManager.ConvertToInt32(valuesList[14]);
            vo.m_FixedWave[2] = TableManager.ConvertToInt32(valuesList[16]);
            vo.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            vo.m_PointNum = TableManager.ConvertToInt32(valuesList[11]);
            vo.m_PreStoryLevelSub = TableManager.ConvertToInt32(valuesList[8]);
            vo.m_QuartzClass = TableManager.ConvertToInt32(valuesList[22]);
            vo.m_RobotPlayerNum = TableManager.ConvertToInt32(valuesList[23]);
            vo.m_SceneClassId = TableManager.ConvertToInt32(valuesList[5]);
            vo.m_ScenePointRes = valuesList[6];
            vo.m_SpiritGainMax = TableManager.ConvertToInt32(valuesList[10]);
            // SpiritGainMin comes from column 9, before SpiritGainMax in column 10. No check is
            // made that min is at most max.
            vo.m_SpiritGainMin = TableManager.ConvertToInt32(valuesList[9]);
            vo.m_StarConditionId = TableManager.ConvertToInt32(valuesList[21]);
            vo.m_TV = TableManager.ConvertToInt32(valuesList[3]);
            vo.m_TVFlag = TableManager.ConvertToInt32(valuesList[4]);
            return vo;
        }
        /// <summary>
        /// Positions of every column. Apart from MAX_RECORD, the members are not referenced in
        /// code, so when the file layout changes, update the literal indexes in SerializableTable
        /// to match.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_BASEID = 2,
            ID_TV = 3,
            ID_TV_FLAG = 4,
            ID_SCENECLASSID = 5,
            ID_SCENEPOINTRES = 6,
            ID_COPYSCENERULEID = 7,
            ID_PRESTORYLEVELSUB = 8,
            ID_SPIRITGAINMIN = 9,
            ID_SPIRITGAINMAX = 10,
            ID_POINTNUM = 11,
            ID_FIXEDWAVE_1 = 12,
            ID_FIXEDWAVENUM_1 = 13,
            ID_FIXEDWAVE_2 = 14,
            ID_FIXEDWAVENUM_2 = 15,
            ID_FIXEDWAVE_3 = 16,
            ID_FIXEDWAVENUM_3 = 17,
            ID_ADDITIVEWAVE = 18,
            ID_BOSSSTORYWAVEID = 19,
            ID_DROPPREVIEWID = 20,
            ID_STARCONDITIONID = 21,
            ID_QUARTZCLASS = 22,
            ID_ROBOTPLAYERNUM = 23,
            MAX_RECORD = 24,
        }
    }
}
