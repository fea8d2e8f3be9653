/*
 * Turns each row of the scene NPC table into a read-only Tab_SceneNpc: the scene it is placed in,
 * its position and facing, head flag and function icon, greeting range, idle animation and bubble
 * settings, and separate day and night data and dialog ids. LoadTable passes SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary and throws if reading fails.
 * SerializableTable checks the row width, then fills each private field from its column. Ints go
 * through ConvertToInt32, floats through ConvertToSingle, and text is stored as read.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// An NPC placed in a scene: where it stands and faces, its head flag and function icon, and
    /// what it plays while idle.
    /// </summary>
    [System.Serializable]
    public class Tab_SceneNpc
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/SceneNpc.txt";
        //表格数据的定义
        private enum _ID
        {
            /// <summary>
            /// These are zero-based column indexes. Column 1 has no member and is never read, but
            /// it is counted in the row width.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SCENEID = 2,
            ID_POSX = 3,
            ID_POSY = 4,
            ID_POSZ = 5,
            ID_FACEDIRECTION = 6,
            ID_MISCID = 7,
            ID_HEADFLAG = 8,
            ID_ISCANCHANGEHEADFLAG = 9,
            ID_FUNCICON = 10,
            ID_FUNCNAME = 11,
            ID_CANBESELECT = 12,
            ID_HELLORANGE = 13,
            ID_HELLOFACETO = 14,
            ID_EFFECTID = 15,
            ID_RANDOMANIM = 16,
            ID_RANDOMBUBBLE = 17,
            ID_RANDOMBUBBLEINTERVAL = 18,
            ID_REPLACEID = 19,
            ID_DATAID = 20,
            ID_DIALOGID = 21,
            ID_NIGHTDATAID = 22,
            ID_NIGHTDIALOGID = 23,
            ID_CREATERULE = 24,
            /// <summary>
            /// MAX_RECORD follows ID_CREATERULE at 24, so every row must have exactly 25 columns.
            /// </summary>
            MAX_RECORD,
        }

        private int m_CanBeSelect;
        public int CanBeSelect
        {
            get {
                return m_CanBeSelect;
            }
        }

        /// <summary>
        /// Read from column 24, the last column of a row.
        /// </summary>
        private int m_CreateRule;
        public int CreateRule
        {
            get {
                return m_CreateRule;
            }
        }

        /// <summary>
        /// The day values come from DataID (column 20) and DialogID (column 21). The night values,
        /// NightDataID and NightDialogID, are read from columns 22 and 23. This class keeps all
        /// four and does not choose between them.
        /// </summary>
        private int m_DataID;
        public int DataID
        {
            get {
                return m_DataID;
            }
        }

        private int m_DialogID;
        public int DialogID
        {
            get {
                return m_DialogID;
            }
        }

        private int m_EffectID;
        public int EffectID
        {
            get {
                return m_EffectID;
            }
        }

        /// <summary>
        /// Read as a float from column 6, unlike most number columns here, which are ints.
        /// </summary>
        private float m_FaceDirection;
        public float FaceDirection
        {
            get {
                return m_FaceDirection;
            }
        }

        /// <summary>
        /// FuncIcon (column 10) and FuncName (column 11) are kept as the strings read.
        /// </summary>
        private string m_FuncIcon;
        public string FuncIcon
        {
            get {
                return m_FuncIcon;
            }
        }

        private string m_FuncName;
        public string FuncName
        {
            get {
                return m_FuncName;
            }
        }

        /// <summary>
        /// Read from column 8. IsCanChangeHeadFlag comes from column 9 as its own int, and nothing
        /// here ties the two together.
        /// </summary>
        private int m_HeadFlag;
        public int HeadFlag
        {
            get {
                return m_HeadFlag;
            }
        }

        private int m_HelloFaceTo;
        public int HelloFaceTo
        {
            get {
                return m_HelloFaceTo;
            }
        }

        /// <summary>
        /// Read as a float from column 13. HelloFaceTo, from column 14, stays an int.
        /// </summary>
        private float m_HelloRange;
        public float HelloRange
        {
            get {
                return m_HelloRange;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private int m_IsCanChangeHeadFlag;
        public int IsCanChangeHeadFlag
        {
            get {
                return m_IsCanChangeHeadFlag;
            }
        }

        private int m_MiscID;
        public int MiscID
        {
            get {
                return m_MiscID;
            }
        }

        private int m_NightDataID;
        public int NightDataID
        {
            get {
                return m_NightDataID;
            }
        }

        private int m_NightDialogID;
        public int NightDialogID
        {
            get {
                return m_NightDialogID;
            }
        }

        /// <summary>
        /// PosX, PosY and PosZ come from columns 3, 4 and 5 as floats, giving a full 3D position.
        /// </summary>
        private float m_PosX;
        public float PosX
        {
            get {
                return m_PosX;
            }
        }

        private float m_PosY;
        public float PosY
        {
            get {
                return m_PosY;
            }
        }

        private float m_PosZ;
        public float PosZ
        {
            get {
                return m_PosZ;
            }
        }

        private int m_RandomAnim;
        public int RandomAnim
        {
            get {
                return m_RandomAnim;
            }
        }

        private int m_RandomBubble;
        public int RandomBubble
        {
            get {
                return m_RandomBubble;
            }
        }

        /// <summary>
        /// Read as a float from column 18. RandomAnim (column 16) and RandomBubble (column 17) are
        /// ints.
        /// </summary>
        private float m_RandomBubbleInterval;
        public float RandomBubbleInterval
        {
            get {
                return m_RandomBubbleInterval;
            }
        }

        private int m_ReplaceId;
        public int ReplaceId
        {
            get {
                return m_ReplaceId;
            }
        }

        /// <summary>
        /// Read from column 2, the first column after the skipped one.
        /// </summary>
        private int m_SceneID;
        public int SceneID
        {
            get {
                return m_SceneID;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_SceneNpc> > _tab)
        {
            // Each key of the caller's dictionary maps to a list, so several NPC rows can sit
            // under one key. SerializableTable is passed to ReaderPList as the row parser.
            if(! TableManager.ReaderPList<Tab_SceneNpc>(GetInstanceFile(), SerializableTable, _tab))
            {
                // A failed read throws, so LoadTable returns true or does not return at all.
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_SceneNpc SerializableTable(string[] valuesList, int skey)
        {
            // Only rows of exactly 25 columns pass. A 24-column row throws here instead of failing
            // later when column 24 is read.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_SceneNpc._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_SceneNpc _item = new Tab_SceneNpc();
            _item.m_CanBeSelect = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_CANBESELECT]);
            _item.m_EffectID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_EFFECTID]);
            // Five columns go through ConvertToSingle: face direction, hello range, the three
            // position coordinates and the bubble interval. Every other number column uses
            // ConvertToInt32.
            _item.m_FaceDirection = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneNpc._ID.ID_FACEDIRECTION]);
            _item.m_FuncIcon = valuesList[(int)Tab_SceneNpc._ID.ID_FUNCICON];
            _item.m_FuncName = valuesList[(int)Tab_SceneNpc._ID.ID_FUNCNAME];
            _item.m_HeadFlag = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_HEADFLAG]);
            _item.m_HelloFaceTo = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_HELLOFACETO]);
            _item.m_HelloRange = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneNpc._ID.ID_HELLORANGE]);
            _item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_ID]);
            _item.m_IsCanChangeHeadFlag = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_ISCANCHANGEHEADFLAG]);
            _item.m_MiscID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_MISCID]);
            _item.m_PosX = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneNpc._ID.ID_POSX]);
            _item.m_PosY = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneNpc._ID.ID_POSY]);
            _item.m_PosZ = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneNpc._ID.ID_POSZ]);
            _item.m_RandomAnim = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_RANDOMANIM]);
            _item.m_RandomBubble = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_RANDOMBUBBLE]);
            _item.m_RandomBubbleInterval = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneNpc._ID.ID_RANDOMBUBBLEINTERVAL]);
            _item.m_ReplaceId = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_REPLACEID]);
            _item.m_SceneID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_SCENEID]);
            // Fields are filled by enum name, not column order, so these last five lines can sit
            // after the others without changing the result.
            _item.m_DataID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_DATAID]);
            _item.m_DialogID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_DIALOGID]);
            _item.m_NightDataID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_NIGHTDATAID]);
            _item.m_NightDialogID = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_NIGHTDIALOGID]);
            _item.m_CreateRule = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpc._ID.ID_CREATERULE]);

            return _item;
        }

    }

}
