/*
 * Holds one row of the QuartzClass table: an Id, a GainId, image and text strings, and a nine-slot
 * OtherGain array. LoadTable passes the file path and SerializableTable as the row callback to
 * TableManager.ReaderPList and throws a TableException on failure. SerializableTable requires 19
 * fields and reads columns 0 and 2 through 18. OtherGain fills the last nine columns and is read
 * through getOtherGainCount and the range-checked GetOtherGainbyIndex.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_QuartzClass
    {
        private const string TAB_FILE_DATA = "Table/QuartzClass.txt";
        private string m_Atlas;
        private string m_Background;
        private int m_GainId;
        private string m_GainTips;
        private int m_Id;
        private string m_Name;
        /// <summary>
        /// Holds nine values from columns 10 to 18. The size must match getOtherGainCount and the
        /// bound in GetOtherGainbyIndex.
        /// </summary>
        private int[] m_OtherGain = new int[9];
        private string m_Pic;
        private string m_Shadow;
        private string m_SoulPic;
        private static SerializableTable<Tab_QuartzClass> s_TableReader;

        public static string GetInstanceFile()
        {
            return "Table/QuartzClass.txt";
        }

        public string Atlas
        {
            get
            {
                return this.m_Atlas;
            }
        }

        public string Background
        {
            get
            {
                return this.m_Background;
            }
        }

        public int GainId
        {
            get
            {
                return this.m_GainId;
            }
        }

        public string GainTips
        {
            get
            {
                return this.m_GainTips;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        /// <summary>
        /// Fixed at nine, the length of m_OtherGain, so valid indexes run from 0 to 8.
        /// </summary>
        public int getOtherGainCount()
        {
            return 9;
        }

        /// <summary>
        /// Returns -1 for an index below 0 or at 9 and above. A stored -1 looks the same as a miss.
        /// </summary>
        public int GetOtherGainbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 9))
            {
                return this.m_OtherGain[idx];
            }
            return -1;
        }

        public string Pic
        {
            get
            {
                return this.m_Pic;
            }
        }

        public string Shadow
        {
            get
            {
                return this.m_Shadow;
            }
        }

        public string SoulPic
        {
            get
            {
                return this.m_SoulPic;
            }
        }

        /// <summary>
        /// Returns true or throws. A false from ReaderPList becomes a TableException naming the
        /// file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_QuartzClass>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_QuartzClass>(GetInstanceFile(), new SerializableTable<Tab_QuartzClass>(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_QuartzClass SerializableTable(string[] valuesList, int skey)
        {
            // 0x13 is 19, the value of _ID.MAX_RECORD. Any other field count throws before the
            // object is filled.
            if (valuesList.Length != 0x13)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_QuartzClass quartzClass = new Tab_QuartzClass();
            // The string fields fill columns 2 to 8 without conversion: Name is 2, Atlas 3, Pic 4,
            // Shadow 5, Background 6, GainTips 7 and SoulPic 8. GainId at column 9 is the only
            // integer before the array.
            quartzClass.m_Atlas = valuesList[3];
            quartzClass.m_Background = valuesList[6];
            quartzClass.m_GainId = TableManager.ConvertToInt32(valuesList[9]);
            quartzClass.m_GainTips = valuesList[7];
            quartzClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            quartzClass.m_Name = valuesList[2];
            // OtherGain slot k comes from column 10+k, so slot 0 reads column 10 and slot 8 reads
            // 0x12, which is 18, the last column.
            quartzClass.m_OtherGain[0] = TableManager.ConvertToInt32(valuesList[10]);
            quartzClass.m_OtherGain[1] = TableManager.ConvertToInt32(valuesList[11]);
            quartzClass.m_OtherGain[2] = TableManager.ConvertToInt32(valuesList[12]);
            quartzClass.m_OtherGain[3] = TableManager.ConvertToInt32(valuesList[13]);
            quartzClass.m_OtherGain[4] = TableManager.ConvertToInt32(valuesList[14]);
            quartzClass.m_OtherGain[5] = TableManager.ConvertToInt32(valuesList[15]);
            quartzClass.m_OtherGain[6] = TableManager.ConvertToInt32(valuesList[0x10]);
            quartzClass.m_OtherGain[7] = TableManager.ConvertToInt32(valuesList[0x11]);
            quartzClass.m_OtherGain[8] = TableManager.ConvertToInt32(valuesList[0x12]);
            quartzClass.m_Pic = valuesList[4];
            quartzClass.m_Shadow = valuesList[5];
            quartzClass.m_SoulPic = valuesList[8];
            return quartzClass;
        }

        /// <summary>
        /// The enum names OtherGain from 1 to 9, while the array slots run from 0 to 8. So
        /// ID_OTHERGAIN1, at column 10, fills m_OtherGain[0].
        /// </summary>
        private enum _ID
        {
            ID_ATLAS = 3,
            ID_BACKGROUND = 6,
            ID_GAINID = 9,
            ID_GAINTIPS = 7,
            ID_ID = 0,
            ID_NAME = 2,
            ID_OTHERGAIN1 = 10,
            ID_OTHERGAIN2 = 11,
            ID_OTHERGAIN3 = 12,
            ID_OTHERGAIN4 = 13,
            ID_OTHERGAIN5 = 14,
            ID_OTHERGAIN6 = 15,
            ID_OTHERGAIN7 = 0x10,
            ID_OTHERGAIN8 = 0x11,
            ID_OTHERGAIN9 = 0x12,
            ID_PIC = 4,
            ID_SHADOW = 5,
            ID_SOULPIC = 8,
            INVLAID_INDEX = -1,
            MAX_RECORD = 0x13
        }
    }
}
