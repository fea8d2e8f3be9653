/*
 * Parses rows of the GatherPos text table into records of two int values and four float values.
 * SerializableTable requires exactly 7 columns. It converts Id and SceneID with ConvertToInt32,
 * and the three Pos columns and FaceDirection with ConvertToSingle. LoadTable feeds it to
 * ReaderPList and throws a TableException if that reader returns false.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    /// <summary>
    /// Get-only properties expose the parsed values. A record built with the public constructor
    /// reports 0 for every field.
    /// </summary>
    [System.Serializable()]
    public class Tab_GatherPos
    {
        private const string TAB_FILE_DATA = "Table/GatherPos.txt";
        
        /// <summary>
        /// Column 1 has no member. PosX, PosY and PosZ sit at 3, 4 and 5 in that order, with
        /// FaceDirection last at 6.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SCENEID = 2,
            ID_POSX = 3,
            ID_POSY = 4,
            ID_POSZ = 5,
            ID_FACEDIRECTION = 6,
            MAX_RECORD = 7,
        }
        
        /// <summary>
        /// The four float fields keep the single-precision values returned by ConvertToSingle;
        /// nothing here rounds or combines them.
        /// </summary>
        private float m_FaceDirection;
        
        private int m_Id;
        
        private float m_PosX;
        
        private float m_PosY;
        
        private float m_PosZ;
        
        private int m_SceneID;
        
        private static SerializableTable<Tab_GatherPos> s_SerializableTable;
        
        public Tab_GatherPos()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public float FaceDirection
        {
            get
            {
                return this.m_FaceDirection;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public float PosX
        {
            get
            {
                return this.m_PosX;
            }
        }
        
        public float PosY
        {
            get
            {
                return this.m_PosY;
            }
        }
        
        public float PosZ
        {
            get
            {
                return this.m_PosZ;
            }
        }
        
        public int SceneID
        {
            get
            {
                return this.m_SceneID;
            }
        }
        
        /// <summary>
        /// Returns true or throws a TableException naming the file; it never returns false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GatherPos>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_GatherPos>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// The column check comes first, so a 6-column row is rejected before FaceDirection at
        /// position 6 would be read past the end of the array.
        /// </summary>
        public static Tab_GatherPos SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_GatherPos a = new Tab_GatherPos();
            a.m_FaceDirection = TableManager.ConvertToSingle(valuesList[((int)(_ID.ID_FACEDIRECTION))]);
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            a.m_PosX = TableManager.ConvertToSingle(valuesList[((int)(_ID.ID_POSX))]);
            a.m_PosY = TableManager.ConvertToSingle(valuesList[((int)(_ID.ID_POSY))]);
            a.m_PosZ = TableManager.ConvertToSingle(valuesList[((int)(_ID.ID_POSZ))]);
            a.m_SceneID = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_SCENEID))]);
            return a;
        }
    }
}
