/*
 * Describes one row of the story-event table stored at Table/StoryEvent.txt. LoadTable gives that
 * path, the caller's dictionary and SerializableTable to TableManager.ReaderPList.
 * SerializableTable is the per-row callback that turns one row's cells into a Tab_StoryEvent. Each
 * field is filled from a fixed column position. The fields are then exposed read-only, and the
 * three parameter arrays are reached through getters that check the index. No member assigns a
 * field after parsing, so every value seen by callers comes from the loaded row.
 */
using Pandora;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryEvent
    {
        private const String TAB_FILE_DATA = "Table/StoryEvent.txt";
        private int m_AutoActive;
        private int m_CanMove;
        private float m_DelayTime;
        private int m_Id;
        private float m_LastTime;
        /// <summary>
        /// Filled in order from columns 13 to 16. Its size of 4 must stay in step with
        /// getFLOATPARAMCount and the bound checked in GetFLOATPARAMbyIndex.
        /// </summary>
        private float[] m_FLOATPARAM = new float[4];
        /// <summary>
        /// Filled in order from columns 9 to 12, and sized to match getINTPARAMCount and the bound
        /// in GetINTPARAMbyIndex.
        /// </summary>
        private int[] m_INTPARAM = new int[4];
        /// <summary>
        /// Holds the raw text of columns 7 and 8, with no conversion.
        /// </summary>
        private String[] m_STRINGPARAM = new String[2];
        private int m_Type;
        private static SerializableTable<Tab_StoryEvent> s_SerializableTable;

        public Tab_StoryEvent()
        {
        }

        public static String GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public Int32 AutoActive
        {
            get
            {
                return this.m_AutoActive;
            }

        }

        public Int32 CanMove
        {
            get
            {
                return this.m_CanMove;
            }

        }

        public Single DelayTime
        {
            get
            {
                return this.m_DelayTime;
            }

        }

        /// <summary>
        /// Returns a fixed 4 rather than the array length, so changing the array size means
        /// changing this value and the index check together.
        /// </summary>
        public Int32 getFLOATPARAMCount()
        {
            return 4;
        }

        /// <summary>
        /// An index outside 0 to 3 (for example -1 or 4) gives 0f, which looks the same as a stored
        /// zero.
        /// </summary>
        public Single GetFLOATPARAMbyIndex(int idx)
        {
            if (((idx >= 0) && (idx < 4)))
            {
                return this.m_FLOATPARAM[idx];
            }
            return default(Single);
        }

        public Int32 getINTPARAMCount()
        {
            return 4;
        }

        /// <summary>
        /// Out-of-range indexes give -1 here, unlike the float getter, which gives 0.
        /// </summary>
        public Int32 GetINTPARAMbyIndex(int idx)
        {
            if (((idx >= 0) && (idx < 4)))
            {
                return this.m_INTPARAM[idx];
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

        public Single LastTime
        {
            get
            {
                return this.m_LastTime;
            }

        }

        public Int32 getSTRINGPARAMCount()
        {
            return 2;
        }

        /// <summary>
        /// Gives String.Empty for any index other than 0 or 1. In range, it returns the cell text
        /// exactly as read.
        /// </summary>
        public String GetSTRINGPARAMbyIndex(int idx)
        {
            if (((idx >= 0) && (idx < 2)))
            {
                return this.m_STRINGPARAM[idx];
            }
            return String.Empty;
        }

        public Int32 Type
        {
            get
            {
                return this.m_Type;
            }

        }

        /// <summary>
        /// This never returns false: if ReaderPList reports failure, that becomes an exception
        /// naming the file. How rows are grouped under the Int32 keys is decided inside
        /// ReaderPList.
        /// </summary>
        public static bool LoadTable(Dictionary<Int32, List<Tab_StoryEvent>> _tab)
        {
            bool retval = TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab);
            if ((retval == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// The row must have exactly MAX_RECORD (17) cells. A row of 16 or 18 cells throws an
        /// exception that reports the file and both counts. Column 1 is never read.
        /// </summary>
        public static Tab_StoryEvent SerializableTable(String[] valuesList, int skey)
        {
            if ((valuesList.Length != (int)Tab_StoryEvent._ID.MAX_RECORD))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_StoryEvent._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_StoryEvent vo = new Tab_StoryEvent();
            vo.m_AutoActive = TableManager.ConvertToInt32(valuesList[3]);
            vo.m_CanMove = TableManager.ConvertToInt32(valuesList[6]);
            vo.m_DelayTime = TableManager.ConvertToSingle(valuesList[4]);
            vo.m_FLOATPARAM[0] = TableManager.ConvertToSingle(valuesList[13]);
            vo.m_FLOATPARAM[1] = TableManager.ConvertToSingle(valuesList[14]);
            vo.m_FLOATPARAM[2] = TableManager.ConvertToSingle(valuesList[15]);
            vo.m_FLOATPARAM[3] = TableManager.ConvertToSingle(valuesList[16]);
            vo.m_INTPARAM[0] = TableManager.ConvertToInt32(valuesList[9]);
            vo.m_INTPARAM[1] = TableManager.ConvertToInt32(valuesList[10]);
            vo.m_INTPARAM[2] = TableManager.ConvertToInt32(valuesList[11]);
            vo.m_INTPARAM[3] = TableManager.ConvertToInt32(valuesList[12]);
            vo.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            vo.m_LastTime = TableManager.ConvertToSingle(valuesList[5]);
            vo.m_STRINGPARAM[0] = valuesList[7];
            vo.m_STRINGPARAM[1] = valuesList[8];
            vo.m_Type = TableManager.ConvertToInt32(valuesList[2]);
            return vo;
        }
        /// <summary>
        /// Column positions for the parser. Inside this class only MAX_RECORD is read; the other
        /// members mirror the literal indexes in SerializableTable, so keep both in step when a
        /// column moves.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_TYPE = 2,
            ID_AUTOACTIVE = 3,
            ID_DELAYTIME = 4,
            ID_LASTTIME = 5,
            ID_CANMOVE = 6,
            ID_STRING_PARAM1 = 7,
            ID_STRING_PARAM2 = 8,
            ID_INT_PARAM1 = 9,
            ID_INT_PARAM2 = 10,
            ID_INT_PARAM3 = 11,
            ID_INT_PARAM4 = 12,
            ID_FLOAT_PARAM1 = 13,
            ID_FLOAT_PARAM2 = 14,
            ID_FLOAT_PARAM3 = 15,
            ID_FLOAT_PARAM4 = 16,
            MAX_RECORD = 17,
        }
    }
}
