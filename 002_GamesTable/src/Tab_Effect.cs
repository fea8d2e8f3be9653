/*
 * Loads Table/Effect.txt into Tab_Effect rows through TableManager.ReaderPList, with
 * SerializableTable parsing each row of 21 columns. The id comes from column 0, column 1 is
 * skipped, and columns 2 to 20 give the resource and parent names, an offset and rotation on three
 * axes, scale, timing, owner limits, sound and three flags. Names stay as raw strings, numbers go
 * through TableManager's converters, and flags through System.Convert.ToInt16. Values are set once
 * here and exposed through getters only.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One effect: the resource it loads, where it is bound and placed, its timing, its sound and
    /// how it is loaded and put away.
    /// </summary>
    [System.Serializable]
    public class Tab_Effect
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/Effect.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// EffectID is read from column 0, the same column that holds the row key.
            /// </summary>
            ID_EFFECTID = 0,
            /// <summary>
            /// Column 1 has no entry and is never read.
            /// </summary>
            ID_EFFECTNAME = 2,
            ID_EFFECTTYPE = 3,
            ID_PARENTNAME = 4,
            ID_X = 5,
            ID_Y = 6,
            ID_Z = 7,
            ID_ROTATIONX = 8,
            ID_ROTATIONY = 9,
            ID_ROTATIONZ = 10,
            ID_SCALE = 11,
            ID_BINDSCALETYPE = 12,
            ID_DELAYTIME = 13,
            ID_DURATION = 14,
            ID_FELLOWOWNERTYPE = 15,
            ID_MAXOWNNUM = 16,
            ID_SOUNDID = 17,
            ID_ISLOADSYNC = 18,
            ID_ISNOTIFYLOADED = 19,
            ID_ISONLYDEACTIVE = 20,
            /// <summary>
            /// MAX_RECORD follows ID_ISONLYDEACTIVE (20), so it is 21, the row width
            /// SerializableTable demands.
            /// </summary>
            MAX_RECORD,
        }

        private int m_BindScaleType;
        public int BindScaleType
        {
            get {
                return m_BindScaleType;
            }
        }

        private float m_DelayTime;
        public float DelayTime
        {
            get {
                return m_DelayTime;
            }
        }

        private float m_Duration;
        public float Duration
        {
            get {
                return m_Duration;
            }
        }

        private int m_EffectID;
        public int EffectID
        {
            get {
                return m_EffectID;
            }
        }

        private string m_EffectName;
        public string EffectName
        {
            get {
                return m_EffectName;
            }
        }

        private int m_EffectType;
        public int EffectType
        {
            get {
                return m_EffectType;
            }
        }

        private int m_FellowOwnerType;
        public int FellowOwnerType
        {
            get {
                return m_FellowOwnerType;
            }
        }

        private bool m_IsLoadSync;
        public bool IsLoadSync
        {
            get {
                return m_IsLoadSync;
            }
        }

        private bool m_IsNotifyLoaded;
        public bool IsNotifyLoaded
        {
            get {
                return m_IsNotifyLoaded;
            }
        }

        private bool m_IsOnlyDeactive;
        public bool IsOnlyDeactive
        {
            get {
                return m_IsOnlyDeactive;
            }
        }

        private int m_MaxOwnNum;
        public int MaxOwnNum
        {
            get {
                return m_MaxOwnNum;
            }
        }

        private string m_ParentName;
        public string ParentName
        {
            get {
                return m_ParentName;
            }
        }

        private float m_RotationX;
        public float RotationX
        {
            get {
                return m_RotationX;
            }
        }

        private float m_RotationY;
        public float RotationY
        {
            get {
                return m_RotationY;
            }
        }

        private float m_RotationZ;
        public float RotationZ
        {
            get {
                return m_RotationZ;
            }
        }

        private float m_Scale;
        public float Scale
        {
            get {
                return m_Scale;
            }
        }

        private int m_SoundID;
        public int SoundID
        {
            get {
                return m_SoundID;
            }
        }

        private float m_X;
        public float X
        {
            get {
                return m_X;
            }
        }

        private float m_Y;
        public float Y
        {
            get {
                return m_Y;
            }
        }

        private float m_Z;
        public float Z
        {
            get {
                return m_Z;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_Effect> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_Effect>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_Effect SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Example: a row with 20 columns throws here rather than failing on a missing
                // index further down.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_Effect._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_Effect _item = new Tab_Effect();
            _item.m_BindScaleType = TableManager.ConvertToInt32(valuesList[(int)Tab_Effect._ID.ID_BINDSCALETYPE]);
            _item.m_DelayTime = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_DELAYTIME]);
            _item.m_Duration = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_DURATION]);
            _item.m_EffectID = TableManager.ConvertToInt32(valuesList[(int)Tab_Effect._ID.ID_EFFECTID]);
            // Kept as the raw cell text; an empty cell gives an empty string, not null.
            _item.m_EffectName = valuesList[(int)Tab_Effect._ID.ID_EFFECTNAME];
            _item.m_EffectType = TableManager.ConvertToInt32(valuesList[(int)Tab_Effect._ID.ID_EFFECTTYPE]);
            _item.m_FellowOwnerType = TableManager.ConvertToInt32(valuesList[(int)Tab_Effect._ID.ID_FELLOWOWNERTYPE]);
            // Any integer other than 0 is true, so "1" or "-1" gives true and "0" gives false; a
            // non-numeric or empty cell throws FormatException, and a number outside the Int16
            // range throws OverflowException.
            _item.m_IsLoadSync = (System.Convert.ToInt16(valuesList[(int)Tab_Effect._ID.ID_ISLOADSYNC]) == 0) ? false : true;
            _item.m_IsNotifyLoaded = (System.Convert.ToInt16(valuesList[(int)Tab_Effect._ID.ID_ISNOTIFYLOADED]) == 0) ? false : true;
            _item.m_IsOnlyDeactive = (System.Convert.ToInt16(valuesList[(int)Tab_Effect._ID.ID_ISONLYDEACTIVE]) == 0) ? false : true;
            _item.m_MaxOwnNum = TableManager.ConvertToInt32(valuesList[(int)Tab_Effect._ID.ID_MAXOWNNUM]);
            // Raw cell text like EffectName; nothing here checks that it names anything.
            _item.m_ParentName = valuesList[(int)Tab_Effect._ID.ID_PARENTNAME];
            _item.m_RotationX = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_ROTATIONX]);
            _item.m_RotationY = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_ROTATIONY]);
            _item.m_RotationZ = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_ROTATIONZ]);
            _item.m_Scale = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_SCALE]);
            _item.m_SoundID = TableManager.ConvertToInt32(valuesList[(int)Tab_Effect._ID.ID_SOUNDID]);
            _item.m_X = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_X]);
            _item.m_Y = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_Y]);
            _item.m_Z = TableManager.ConvertToSingle(valuesList[(int)Tab_Effect._ID.ID_Z]);

            return _item;
        }

    }

}
