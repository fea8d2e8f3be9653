/*
 * Reads Table/HeroPiece.txt into Tab_HeroPiece rows of three integers: the row's Id, a HeroId and
 * a PieceIndex. LoadTable passes the path and SerializableTable to TableManager.ReaderPList and
 * turns a failed load into a TableException, so it only ever returns true.
 */
namespace Games.Table{
    using System;
    using System.Collections.Generic;
    
    [Serializable()]
    public class Tab_HeroPiece
    {
        private int m_HeroId;
        private int m_Id;
        private int m_PieceIndex;
        private const string TAB_FILE_DATA="Table/HeroPiece.txt";
        /// <summary>
        /// Columns 0, 2 and 3 are read. Column 1 has no entry, which is why MAX_RECORD is 4 for
        /// three stored values.
        /// </summary>
        private enum _ID 
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_HEROID = 2,
            ID_PIECEINDEX = 3,
            MAX_RECORD = 4,
        }
        
        private static SerializableTable<Tab_HeroPiece> s_SerializableDelegate;
        
        public Tab_HeroPiece()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int HeroId
        {
            get
            {
                return this.m_HeroId;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int PieceIndex
        {
            get
            {
                return this.m_PieceIndex;
            }
        }
        
        public static bool LoadTable(Dictionary<int, List<Tab_HeroPiece>> _tab)
        {
            if (TableManager.ReaderPList<Tab_HeroPiece>(GetInstanceFile(), SerializableTable, _tab))
            {
                return true;
            }
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                        GetInstanceFile()});
        }
        
        /// <summary>
        /// Checks for exactly 4 cells, then converts cells 2, 0 and 3 with ConvertToInt32 into
        /// HeroId, Id and PieceIndex. HeroId is stored as converted, without a lookup in any other
        /// table.
        /// </summary>
        public static Tab_HeroPiece SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != 4))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            GetInstanceFile(), 
                            _ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_HeroPiece SerializableClass = new Tab_HeroPiece();
            SerializableClass.m_HeroId = TableManager.ConvertToInt32(valuesList[2]);
            SerializableClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            SerializableClass.m_PieceIndex = TableManager.ConvertToInt32(valuesList[3]);
            return SerializableClass;
        }
    }
}
