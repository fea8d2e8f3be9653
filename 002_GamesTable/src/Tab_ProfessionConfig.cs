/*
 * Holds one row of the ProfessionConfig table: scalar ids and flags, two strings, and five
 * fixed-size arrays for animations, environment types, skins, skin icons and sounds. LoadTable
 * passes the file path and SerializableTable as the row callback to TableManager.ReaderPList, and
 * throws if the read fails. SerializableTable requires 24 fields and reads columns 0 and 2 through
 * 23. Column groups in the file do not follow the field order: the sound columns sit between the
 * animation and skin columns, and the environment types come after the skins. Each array is read
 * through a count method and a range-checked by-index method.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_ProfessionConfig
    {
        private const string TAB_FILE_DATA = "Table/ProfessionConfig.txt";
        /// <summary>
        /// Arrays are sized to their column groups: five animation columns (8 to 12), three
        /// environment columns (18 to 20), three skins (15 to 17), three skin icons (21 to 23) and
        /// two sounds (13 and 14).
        /// </summary>
        private int[] m_AnimationID = new int[5];
        private int[] m_EnvType = new int[3];
        private int m_FakeObjId;
        private int m_HeroID;
        private int m_Id;
        private int m_IsOpen;
        private string m_ModelPath;
        private int m_OpenCondition;
        private string m_ProNameIcon;
        private int[] m_Skin = new int[3];
        private string[] m_SkinIcon = new string[3];
        private int[] m_SoundID = new int[2];
        private static SerializableTable<Tab_ProfessionConfig> s_TableReader;

        public static string GetInstanceFile()
        {
            return "Table/ProfessionConfig.txt";
        }

        /// <summary>
        /// Returns the fixed length of m_AnimationID. The other count methods below likewise return
        /// their own array's length: 3, 3, 3 and 2.
        /// </summary>
        public int getAnimationIDCount()
        {
            return 5;
        }

        /// <summary>
        /// Indexes outside 0 to 4 give -1 rather than an exception, so a stored -1 cannot be told
        /// apart from a miss.
        /// </summary>
        public int GetAnimationIDbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 5))
            {
                return this.m_AnimationID[idx];
            }
            return -1;
        }

        public int getEnvTypeCount()
        {
            return 3;
        }

        /// <summary>
        /// Index 2 returns the value from column 20, and index 3 is already out of range and
        /// returns -1.
        /// </summary>
        public int GetEnvTypebyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_EnvType[idx];
            }
            return -1;
        }

        public int FakeObjId
        {
            get
            {
                return this.m_FakeObjId;
            }
        }

        public int HeroID
        {
            get
            {
                return this.m_HeroID;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int IsOpen
        {
            get
            {
                return this.m_IsOpen;
            }
        }

        public string ModelPath
        {
            get
            {
                return this.m_ModelPath;
            }
        }

        public int OpenCondition
        {
            get
            {
                return this.m_OpenCondition;
            }
        }

        public string ProNameIcon
        {
            get
            {
                return this.m_ProNameIcon;
            }
        }

        public int getSkinCount()
        {
            return 3;
        }

        public int GetSkinbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_Skin[idx];
            }
            return -1;
        }

        public int getSkinIconCount()
        {
            return 3;
        }

        /// <summary>
        /// The icons are strings, so a miss returns string.Empty instead of -1. An empty cell and a
        /// bad index can therefore look alike.
        /// </summary>
        public string GetSkinIconbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_SkinIcon[idx];
            }
            return string.Empty;
        }

        public int getSoundIDCount()
        {
            return 2;
        }

        public int GetSoundIDbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 2))
            {
                return this.m_SoundID[idx];
            }
            return -1;
        }

        /// <summary>
        /// Only true comes back; a failed ReaderPList surfaces as a TableException that names the
        /// file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ProfessionConfig>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ProfessionConfig>(GetInstanceFile(), new SerializableTable<Tab_ProfessionConfig>(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_ProfessionConfig SerializableTable(string[] valuesList, int skey)
        {
            // 0x18 is 24, the value of _ID.MAX_RECORD. Any other field count stops the row before
            // any array is touched.
            if (valuesList.Length != 0x18)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_ProfessionConfig config = new Tab_ProfessionConfig();
            // The animation ids take columns 8 to 12 in order, so m_AnimationID[i] reads column
            // 8+i.
            config.m_AnimationID[0] = TableManager.ConvertToInt32(valuesList[8]);
            config.m_AnimationID[1] = TableManager.ConvertToInt32(valuesList[9]);
            config.m_AnimationID[2] = TableManager.ConvertToInt32(valuesList[10]);
            config.m_AnimationID[3] = TableManager.ConvertToInt32(valuesList[11]);
            config.m_AnimationID[4] = TableManager.ConvertToInt32(valuesList[12]);
            // The environment types are columns 18, 19 and 20 (0x12, 0x13, 20), placed in the file
            // after the skin columns.
            config.m_EnvType[0] = TableManager.ConvertToInt32(valuesList[0x12]);
            config.m_EnvType[1] = TableManager.ConvertToInt32(valuesList[0x13]);
            config.m_EnvType[2] = TableManager.ConvertToInt32(valuesList[20]);
            // The single-value fields use columns 2 to 7 and are assigned in name order, not
            // column order. Each reads its own column, so the order of these assignments has no
            // effect.
            config.m_FakeObjId = TableManager.ConvertToInt32(valuesList[6]);
            config.m_HeroID = TableManager.ConvertToInt32(valuesList[7]);
            config.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            config.m_IsOpen = TableManager.ConvertToInt32(valuesList[4]);
            config.m_ModelPath = valuesList[5];
            config.m_OpenCondition = TableManager.ConvertToInt32(valuesList[3]);
            config.m_ProNameIcon = valuesList[2];
            // The skins come from columns 15 to 17, so m_Skin[i] reads column 15+i, for example
            // index 2 reads 0x11, which is 17.
            config.m_Skin[0] = TableManager.ConvertToInt32(valuesList[15]);
            config.m_Skin[1] = TableManager.ConvertToInt32(valuesList[0x10]);
            config.m_Skin[2] = TableManager.ConvertToInt32(valuesList[0x11]);
            // The skin icons fill the last three columns (21 to 23) and are stored as strings
            // without conversion.
            config.m_SkinIcon[0] = valuesList[0x15];
            config.m_SkinIcon[1] = valuesList[0x16];
            config.m_SkinIcon[2] = valuesList[0x17];
            // The two sound ids occupy columns 13 and 14, between the animation and skin groups.
            config.m_SoundID[0] = TableManager.ConvertToInt32(valuesList[13]);
            config.m_SoundID[1] = TableManager.ConvertToInt32(valuesList[14]);
            return config;
        }

        /// <summary>
        /// Gives the column positions; the literals used in SerializableTable repeat these values
        /// and must change together with them.
        /// </summary>
        private enum _ID
        {
            ID_ANIMATIONID0 = 8,
            ID_ANIMATIONID1 = 9,
            ID_ANIMATIONID2 = 10,
            ID_ANIMATIONID3 = 11,
            ID_ANIMATIONID4 = 12,
            ID_ENVTYPE0 = 0x12,
            ID_ENVTYPE1 = 0x13,
            ID_ENVTYPE2 = 20,
            ID_FAKEOBJID = 6,
            ID_HEROID = 7,
            ID_ID = 0,
            ID_ISOPEN = 4,
            ID_MODELPATH = 5,
            ID_OPENCONDITION = 3,
            ID_PRONAMEICON = 2,
            ID_SKIN0 = 15,
            ID_SKIN1 = 0x10,
            ID_SKIN2 = 0x11,
            ID_SKINICON0 = 0x15,
            ID_SKINICON1 = 0x16,
            ID_SKINICON2 = 0x17,
            ID_SOUNDID0 = 13,
            ID_SOUNDID1 = 14,
            INVLAID_INDEX = -1,
            MAX_RECORD = 0x18
        }
    }
}
