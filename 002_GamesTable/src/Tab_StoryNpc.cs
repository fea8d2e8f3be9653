/*
 * Builds Tab_StoryNpc records from rows of the story NPC table file. LoadTable passes the file
 * path and the SerializableTable converter to TableManager.ReaderPList, and throws a
 * TableException if that call returns false. Each row must have exactly 11 fields. Integer columns
 * go through TableManager.ConvertToInt32, and the position and facing columns go through
 * TableManager.ConvertToSingle. Records expose their values only through get-only properties.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryNpc
    {
        const string TAB_FILE_DATA = "Table/StoryNpc.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_StoryNpc> rt;

        private int m_Animtion;
        public int Animtion { get { return m_Animtion; } }

        private int m_CanBeSelect;
        public int CanBeSelect { get { return m_CanBeSelect; } }

        private int m_CharModelId;
        public int CharModelId { get { return m_CharModelId; } }

        private int m_DyeColorID;
        public int DyeColorID { get { return m_DyeColorID; } }

        private int m_EffectID;
        public int EffectID { get { return m_EffectID; } }

        /// <summary>
        /// Parsed as a float, like the three position columns, while the other fields are ints.
        /// </summary>
        private float m_FaceDirection;
        public float FaceDirection { get { return m_FaceDirection; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private float m_PosX;
        public float PosX { get { return m_PosX; } }

        private float m_PosY;
        public float PosY { get { return m_PosY; } }

        private float m_PosZ;
        public float PosZ { get { return m_PosZ; } }


        #region ITabParam
        /// <summary>
        /// Field positions in a row. The parser skips index 1, and MAX_RECORD (11) is the exact
        /// length a row must have.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CHARMODELID = 2,
            ID_EFFECTID = 3,
            ID_DYECOLORID = 4,
            ID_POSX = 5,
            ID_POSY = 6,
            ID_POSZ = 7,
            ID_FACEDIRECTION = 8,
            ID_ANIMTION = 9,
            ID_CANBESELECT = 10,
            MAX_RECORD = 11,
        };

        /// <summary>
        /// Failure is reported by exception, so the bool result is always true when the method
        /// returns.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_StoryNpc>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_StoryNpc>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_StoryNpc SerializableTable(string[] valuesList, int skey)
        {
            // The length check comes first so every fixed index below stays inside the array. A
            // 10-field row throws here with a message naming both counts, not later when column 10
            // is read.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // The initializer lists fields in a different order from the columns. Each field is
            // matched to its column by its _ID constant, so reordering these lines changes
            // nothing, but changing an enum value moves which column feeds the field.
            return new Tab_StoryNpc
            { 
                    m_Animtion = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ANIMTION]), 
                    m_CanBeSelect = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_CANBESELECT]), 
                    m_CharModelId = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_CHARMODELID]), 
                    m_DyeColorID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_DYECOLORID]), 
                    m_EffectID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_EFFECTID]), 
                    m_FaceDirection = TableManager.ConvertToSingle( valuesList[(ushort)_ID.ID_FACEDIRECTION]), 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_PosX = TableManager.ConvertToSingle( valuesList[(ushort)_ID.ID_POSX]), 
                    m_PosY = TableManager.ConvertToSingle( valuesList[(ushort)_ID.ID_POSY]), 
                    m_PosZ = TableManager.ConvertToSingle( valuesList[(ushort)_ID.ID_POSZ])
 
            };

        }


        #endregion
    }
}
