/*
 * Holds one row of the PreLock table: prerequisite values, a screen position, display strings and
 * four paired item and number slots kept in fixed arrays of length four. LoadTable gives
 * TableManager.ReaderPList the file path and SerializableTable as the row callback, and turns a
 * failed read into a TableException. SerializableTable requires 21 fields, reads columns 0 and 2
 * through 20, and takes the slot columns in interleaved order. Callers reach the slot arrays only
 * through the count and by-index methods, which check the range.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PreLock
    {
        private const string TAB_FILE_DATA = "Table/PreLock.txt";
        private string m_Desc;
        private string m_Icon;
        private int m_Id;
        private int m_IsPreUnLock;
        /// <summary>
        /// Allocated when the object is constructed, so SerializableTable can fill the slots
        /// directly. Its length of four must match getItemCount and the bound in GetItembyIndex.
        /// </summary>
        private int[] m_Item = new int[4];
        private int m_MovePosX;
        private int m_MovePosY;
        private string m_Name;
        private int[] m_Number = new int[4];
        private int m_PreReqFunction;
        private int m_PreReqLevel;
        private int m_PreReqStory;
        private int m_Primarykey;
        private int m_Priority;
        private static SerializableTable<Tab_PreLock> s_TableReader;

        public static string GetInstanceFile()
        {
            return "Table/PreLock.txt";
        }

        public string Desc
        {
            get
            {
                return this.m_Desc;
            }
        }

        public string Icon
        {
            get
            {
                return this.m_Icon;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int IsPreUnLock
        {
            get
            {
                return this.m_IsPreUnLock;
            }
        }

        /// <summary>
        /// Fixed at four, the length of m_Item, so a loop bounded by this count stays within the
        /// range that GetItembyIndex accepts.
        /// </summary>
        public int getItemCount()
        {
            return 4;
        }

        /// <summary>
        /// An index that is negative or four and up returns -1 instead of throwing. A slot that
        /// actually holds -1 looks the same to the caller.
        /// </summary>
        public int GetItembyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 4))
            {
                return this.m_Item[idx];
            }
            return -1;
        }

        public int MovePosX
        {
            get
            {
                return this.m_MovePosX;
            }
        }

        public int MovePosY
        {
            get
            {
                return this.m_MovePosY;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        public int getNumberCount()
        {
            return 4;
        }

        /// <summary>
        /// Uses the same guard as GetItembyIndex: index 2 returns the number read from column 14,
        /// and index 4 returns -1.
        /// </summary>
        public int GetNumberbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 4))
            {
                return this.m_Number[idx];
            }
            return -1;
        }

        public int PreReqFunction
        {
            get
            {
                return this.m_PreReqFunction;
            }
        }

        public int PreReqLevel
        {
            get
            {
                return this.m_PreReqLevel;
            }
        }

        public int PreReqStory
        {
            get
            {
                return this.m_PreReqStory;
            }
        }

        public int Primarykey
        {
            get
            {
                return this.m_Primarykey;
            }
        }

        public int Priority
        {
            get
            {
                return this.m_Priority;
            }
        }

        /// <summary>
        /// Returns true only when ReaderPList succeeds and throws otherwise, so the return value
        /// means nothing beyond completion.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_PreLock>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_PreLock>(GetInstanceFile(), new SerializableTable<Tab_PreLock>(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PreLock SerializableTable(string[] valuesList, int skey)
        {
            // 0x15 is 21, the value of _ID.MAX_RECORD. A row with any other field count is
            // rejected, and the error reports both sizes.
            if (valuesList.Length != 0x15)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_PreLock preLock = new Tab_PreLock {
                m_Desc = valuesList[5],
                m_Icon = valuesList[2],
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_IsPreUnLock = TableManager.ConvertToInt32(valuesList[4])
            };
            // Items and numbers alternate in the file. Item slot k comes from column 9+2k, so the
            // items use columns 9, 11, 13 and 15, and the matching number comes from the next
            // column.
            preLock.m_Item[0] = TableManager.ConvertToInt32(valuesList[9]);
            preLock.m_Item[1] = TableManager.ConvertToInt32(valuesList[11]);
            preLock.m_Item[2] = TableManager.ConvertToInt32(valuesList[13]);
            preLock.m_Item[3] = TableManager.ConvertToInt32(valuesList[15]);
            // 0x11 and 0x12 are columns 17 and 18, which sit between the last number slot at 16
            // and Priority at 19.
            preLock.m_MovePosX = TableManager.ConvertToInt32(valuesList[0x11]);
            preLock.m_MovePosY = TableManager.ConvertToInt32(valuesList[0x12]);
            preLock.m_Name = valuesList[3];
            // Number slot k comes from column 10+2k. For example, slot 3 reads 0x10, which is
            // column 16, and is paired with item slot 3 from column 15.
            preLock.m_Number[0] = TableManager.ConvertToInt32(valuesList[10]);
            preLock.m_Number[1] = TableManager.ConvertToInt32(valuesList[12]);
            preLock.m_Number[2] = TableManager.ConvertToInt32(valuesList[14]);
            preLock.m_Number[3] = TableManager.ConvertToInt32(valuesList[0x10]);
            preLock.m_PreReqFunction = TableManager.ConvertToInt32(valuesList[7]);
            preLock.m_PreReqLevel = TableManager.ConvertToInt32(valuesList[6]);
            preLock.m_PreReqStory = TableManager.ConvertToInt32(valuesList[8]);
            // Primarykey comes from column 20, the last one. Priority is column 0x13, which is 19.
            preLock.m_Primarykey = TableManager.ConvertToInt32(valuesList[20]);
            preLock.m_Priority = TableManager.ConvertToInt32(valuesList[0x13]);
            return preLock;
        }

        /// <summary>
        /// Gives the column position of each field, with hex values from 0x10 (16) to 0x15 (21).
        /// The literal indices in SerializableTable must stay equal to these.
        /// </summary>
        private enum _ID
        {
            ID_DESC = 5,
            ID_ICON = 2,
            ID_ID = 0,
            ID_ISPREUNLOCK = 4,
            ID_ITEM1 = 9,
            ID_ITEM2 = 11,
            ID_ITEM3 = 13,
            ID_ITEM4 = 15,
            ID_MOVEPOSX = 0x11,
            ID_MOVEPOSY = 0x12,
            ID_NAME = 3,
            ID_NUMBER1 = 10,
            ID_NUMBER2 = 12,
            ID_NUMBER3 = 14,
            ID_NUMBER4 = 0x10,
            ID_PREREQFUNCTION = 7,
            ID_PREREQLEVEL = 6,
            ID_PREREQSTORY = 8,
            ID_PRIMARYKEY = 20,
            ID_PRIORITY = 0x13,
            INVLAID_INDEX = -1,
            MAX_RECORD = 0x15
        }
    }
}
