/*
 * Reads rows of the teleport point table into Tab_TeleportPoint items through
 * TableManager.ReaderPList, with SerializableTable converting each row of five fields. An item
 * holds a scene id and a position given as x and z floats.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// A point that the player is teleported to: the scene and the position on its ground.
    /// </summary>
    [System.Serializable]
    public class Tab_TeleportPoint
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/TeleportPoint.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            /// <summary>
            /// Column 1 is not read, but a row must still carry it.
            /// </summary>
            ID_SCENEID = 2,
            ID_POSX = 3,
            ID_POSZ = 4,
            /// <summary>
            /// Equals 5, the field count that SerializableTable demands.
            /// </summary>
            MAX_RECORD,
        }

        /// <summary>
        /// X and Z lie on the ground plane, and this table has no height column.
        /// </summary>
        private float m_PosX;
        public float PosX
        {
            get {
                return m_PosX;
            }
        }

        private float m_PosZ;
        public float PosZ
        {
            get {
                return m_PosZ;
            }
        }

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
        public static bool LoadTable(Dictionary<int, List<Tab_TeleportPoint> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_TeleportPoint>(GetInstanceFile(), SerializableTable, _tab))
            {
                // Any read failure throws, so this method never returns false.
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_TeleportPoint SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // {1} prints the name MAX_RECORD instead of 5.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_TeleportPoint._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_TeleportPoint _item = new Tab_TeleportPoint();
            // Positions go through ConvertToSingle and the scene id through ConvertToInt32.
            _item.m_PosX = TableManager.ConvertToSingle(valuesList[(int)Tab_TeleportPoint._ID.ID_POSX]);
            _item.m_PosZ = TableManager.ConvertToSingle(valuesList[(int)Tab_TeleportPoint._ID.ID_POSZ]);
            _item.m_SceneID = TableManager.ConvertToInt32(valuesList[(int)Tab_TeleportPoint._ID.ID_SCENEID]);

            return _item;
        }

    }

}
