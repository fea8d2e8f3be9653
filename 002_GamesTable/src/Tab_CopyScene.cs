/*
 * Parses each row of the CopyScene text table into a record of thirteen integers plus four
 * strings. LoadTable passes SerializableTable to TableManager.ReaderPList, which fills the
 * caller's dictionary of rows. SerializableTable validates the column count and converts each cell
 * by its literal index. The fields are private and set only in SerializableTable, so callers read
 * a record through the getters alone.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CopyScene
    {
        /// <summary>
        /// Path given to ReaderPList and echoed in both exception messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/CopyScene.txt";
        
        private int m_BattleId;
        private int m_BattleRoomCfgId;
        private int m_CardRankId;
        /// <summary>
        /// Read from column 14 and kept as a plain integer; this class does no lookup against other
        /// tables.
        /// </summary>
        private int m_CopySceneGroupId;
        /// <summary>
        /// The four string fields (columns 2, 3, 4 and 7) are kept as the raw cell text. Every
        /// other field is parsed with TableManager.ConvertToInt32.
        /// </summary>
        private string m_CopySceneName;
        private int m_CopySceneRule;
        private int m_DropPreviewId;
        private int m_FirstWinDropId;
        private int m_FirstWinDropPreviewId;
        private int m_Id;
        private string m_LinkCopySceneName;
        private int m_RankId;
        private int m_RecommendLv;
        private int m_Strategy;
        private int m_TeamCopySceneRule;
        private string m_Texture;
        private string m_UnitEntryCopySceneName;
        
        /// <summary>
        /// The object initializer in SerializableTable relies on this parameterless constructor;
        /// fields stay at their default values until the initializer assigns them.
        /// </summary>
        public Tab_CopyScene () 
        {
        }
        
        public static string GetInstanceFile()
        {
            return Tab_CopyScene.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// Column positions; column 1 has no entry and is never read. The numbers are repeated as
        /// literals in SerializableTable, so moving a column means changing both places, and adding
        /// one also means raising MAX_RECORD.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_COPYSCENENAME = 2,
            ID_LINKCOPYSCENENAME = 3,
            ID_UNITENTRYCOPYSCENENAME = 4,
            ID_COPYSCENERULE = 5,
            ID_TEAMCOPYSCENERULE = 6,
            ID_TEXTURE = 7,
            ID_BATTLEID = 8,
            ID_DROPPREVIEWID = 9,
            ID_RANKID = 10,
            ID_CARDRANKID = 11,
            ID_RECOMMENDLV = 12,
            ID_STRATEGY = 13,
            ID_COPYSCENEGROUPID = 14,
            ID_FIRSTWINDROPID = 15,
            ID_FIRSTWINDROPPREVIEWID = 16,
            ID_BATTLEROOMCFGID = 17,
            MAX_RECORD = 18
        }
        
        public int BattleId
        {
            get
            {
                return m_BattleId;
            }
        }
        
        public int BattleRoomCfgId
        {
            get
            {
                return m_BattleRoomCfgId;
            }
        }
        
        public int CardRankId
        {
            get
            {
                return m_CardRankId;
            }
        }
        
        public int CopySceneGroupId
        {
            get
            {
                return m_CopySceneGroupId;
            }
        }
        
        public string CopySceneName
        {
            get
            {
                return m_CopySceneName;
            }
        }
        
        public int CopySceneRule
        {
            get
            {
                return m_CopySceneRule;
            }
        }
        
        public int DropPreviewId
        {
            get
            {
                return m_DropPreviewId;
            }
        }
        
        public int FirstWinDropId
        {
            get
            {
                return m_FirstWinDropId;
            }
        }
        
        public int FirstWinDropPreviewId
        {
            get
            {
                return m_FirstWinDropPreviewId;
            }
        }
        
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        
        public string LinkCopySceneName
        {
            get
            {
                return m_LinkCopySceneName;
            }
        }
        
        public int RankId
        {
            get
            {
                return m_RankId;
            }
        }
        
        public int RecommendLv
        {
            get
            {
                return m_RecommendLv;
            }
        }
        
        public int Strategy
        {
            get
            {
                return m_Strategy;
            }
        }
        
        public int TeamCopySceneRule
        {
            get
            {
                return m_TeamCopySceneRule;
            }
        }
        
        public string Texture
        {
            get
            {
                return m_Texture;
            }
        }
        
        public string UnitEntryCopySceneName
        {
            get
            {
                return m_UnitEntryCopySceneName;
            }
        }
        
        /// <summary>
        /// Turns a false result from ReaderPList into a TableException carrying the file path, so a
        /// successful return is always true.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CopyScene>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CopyScene>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Any row without exactly 18 cells throws before a record is created. The initializer is
        /// ordered by field name, not by column, so cross-check with _ID when editing: for example,
        /// m_BattleId reads column 8, m_BattleRoomCfgId column 17 and m_CardRankId column 11. The @
        /// before valuesList is verbatim-identifier syntax and has no effect on the string cells.
        /// </summary>
        public static Tab_CopyScene SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != ((int)(Tab_CopyScene._ID.MAX_RECORD)))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_CopyScene._ID.MAX_RECORD, valuesList.Length);
            }
            return new Tab_CopyScene{m_BattleId = TableManager.ConvertToInt32(valuesList[8]), m_BattleRoomCfgId = TableManager.ConvertToInt32(valuesList[17]), m_CardRankId = TableManager.ConvertToInt32(valuesList[11]), m_CopySceneGroupId = TableManager.ConvertToInt32(valuesList[14]), m_CopySceneName = @valuesList[2], m_CopySceneRule = TableManager.ConvertToInt32(valuesList[5]), m_DropPreviewId = TableManager.ConvertToInt32(valuesList[9]), m_FirstWinDropId = TableManager.ConvertToInt32(valuesList[15]), m_FirstWinDropPreviewId = TableManager.ConvertToInt32(valuesList[16]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_LinkCopySceneName = @valuesList[3], m_RankId = TableManager.ConvertToInt32(valuesList[10]), m_RecommendLv = TableManager.ConvertToInt32(valuesList[12]), m_Strategy = TableManager.ConvertToInt32(valuesList[13]), m_TeamCopySceneRule = TableManager.ConvertToInt32(valuesList[6]), m_Texture = @valuesList[7], m_UnitEntryCopySceneName = @valuesList[4]};
        }
    }
    
}
