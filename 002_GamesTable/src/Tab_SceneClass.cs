/*
 * Turns each row of the scene table into a read-only Tab_SceneClass describing a scene: the
 * resource it loads, its type, music, camera config, three environment ids, a default entry point
 * and its loading-screen settings. LoadTable passes SerializableTable to TableManager.ReaderPList
 * with the caller's dictionary and throws on failure. SerializableTable checks the row width, then
 * fills private fields. Ints go through ConvertToInt32, the two entry coordinates through
 * ConvertToSingle, and the text columns are stored as read.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One scene of the game: the engine scene it loads, its music, camera, light environments, entry
    /// point and loading screen, keyed by the scene id.
    /// </summary>
    [System.Serializable]
    public class Tab_SceneClass
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/SceneClass.txt";
        //表格数据的定义
        private enum _ID
        {
            /// <summary>
            /// These are zero-based column indexes. Column 1 has no member and is not read, but it
            /// is counted, which makes MAX_RECORD 16.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_SCENERESOURCE = 3,
            ID_TYPE = 4,
            ID_BGMUSIC = 5,
            ID_CAMERACFGID = 6,
            ID_DEFAULTENV = 7,
            ID_DAYENVID = 8,
            ID_NIGHTEVNID = 9,
            ID_DEFAULTENTRYX = 10,
            ID_DEFAULTENTRYZ = 11,
            ID_LOADINGTYPE = 12,
            ID_LOADINGSHOWLEVEL = 13,
            ID_LOADINGSOUND = 14,
            ID_LOADINGTEXTURE = 15,
            MAX_RECORD,
        }

        private int m_BGMusic;
        public int BGMusic
        {
            get {
                return m_BGMusic;
            }
        }

        private int m_CameraCfgID;
        public int CameraCfgID
        {
            get {
                return m_CameraCfgID;
            }
        }

        /// <summary>
        /// Day (column 8), night (column 9) and default (column 7) environments are stored as three
        /// separate ints. Nothing in this class chooses between them.
        /// </summary>
        private int m_DayEnvID;
        public int DayEnvID
        {
            get {
                return m_DayEnvID;
            }
        }

        /// <summary>
        /// The entry point is read as floats, the only non-integer numbers in this table. Only X
        /// and Z are stored, from columns 10 and 11; there is no Y column.
        /// </summary>
        private float m_DefaultEntryX;
        public float DefaultEntryX
        {
            get {
                return m_DefaultEntryX;
            }
        }

        private float m_DefaultEntryZ;
        public float DefaultEntryZ
        {
            get {
                return m_DefaultEntryZ;
            }
        }

        private int m_DefaultEnv;
        public int DefaultEnv
        {
            get {
                return m_DefaultEnv;
            }
        }

        /// <summary>
        /// LoadingType, LoadingShowLevel, LoadingSound and LoadingTexture come from columns 12 to
        /// 15, the last four of the row.
        /// </summary>
        private int m_LoadingShowLevel;
        public int LoadingShowLevel
        {
            get {
                return m_LoadingShowLevel;
            }
        }

        private int m_LoadingSound;
        public int LoadingSound
        {
            get {
                return m_LoadingSound;
            }
        }

        private string m_LoadingTexture;
        public string LoadingTexture
        {
            get {
                return m_LoadingTexture;
            }
        }

        private int m_LoadingType;
        public int LoadingType
        {
            get {
                return m_LoadingType;
            }
        }

        private string m_Name;
        public string Name
        {
            get {
                return m_Name;
            }
        }

        private int m_NightEvnID;
        public int NightEvnID
        {
            get {
                return m_NightEvnID;
            }
        }

        /// <summary>
        /// Read from column 3 and kept as a string, separate from the display name in column 2.
        /// </summary>
        private string m_SceneResource;
        public string SceneResource
        {
            get {
                return m_SceneResource;
            }
        }

        private int m_Type;
        public int Type
        {
            get {
                return m_Type;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_SceneClass> > _tab)
        {
            // The dictionary maps each key to a list, so it can hold several rows under one key;
            // it is filled by ReaderPList using SerializableTable.
            if(! TableManager.ReaderPList<Tab_SceneClass>(GetInstanceFile(), SerializableTable, _tab))
            {
                // A false result from the reader becomes an exception, so the true below is the
                // only value returned.
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_SceneClass SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly 16 columns. Anything else throws before a value is read, so
            // the reads below never run past the end of the array.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_SceneClass._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_SceneClass _item = new Tab_SceneClass();
            _item.m_BGMusic = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_BGMUSIC]);
            _item.m_CameraCfgID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_CAMERACFGID]);
            _item.m_DayEnvID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_DAYENVID]);
            // ConvertToSingle is used here and for Z because these two fields are floats, while
            // the other number columns use ConvertToInt32.
            _item.m_DefaultEntryX = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneClass._ID.ID_DEFAULTENTRYX]);
            _item.m_DefaultEntryZ = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneClass._ID.ID_DEFAULTENTRYZ]);
            _item.m_DefaultEnv = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_DEFAULTENV]);
            _item.m_LoadingShowLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_LOADINGSHOWLEVEL]);
            _item.m_LoadingSound = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_LOADINGSOUND]);
            _item.m_LoadingTexture = valuesList[(int)Tab_SceneClass._ID.ID_LOADINGTEXTURE];
            _item.m_LoadingType = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_LOADINGTYPE]);
            _item.m_Name = valuesList[(int)Tab_SceneClass._ID.ID_NAME];
            _item.m_NightEvnID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_NIGHTEVNID]);
            // Stored as read, with no conversion or lookup here.
            _item.m_SceneResource = valuesList[(int)Tab_SceneClass._ID.ID_SCENERESOURCE];
            _item.m_Type = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneClass._ID.ID_TYPE]);

            return _item;
        }

    }

}
