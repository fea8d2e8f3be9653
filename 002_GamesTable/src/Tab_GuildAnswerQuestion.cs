/*
 * Parses rows of the GuildAnswerQuestion text table into records with an Id and a ClassId, both
 * converted with ConvertToInt32, plus Content and KeyWord kept as raw strings. LoadTable hands
 * SerializableTable to TableManager.ReaderPList and throws a TableException when that returns
 * false.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    [System.Serializable()]
    public class Tab_GuildAnswerQuestion
    {
        private const string TAB_FILE_DATA = "Table/GuildAnswerQuestion.txt";
        
        /// <summary>
        /// Five columns per row: Id at 0, ClassId at 2, Content at 3 and KeyWord at 4; column 1 is
        /// not read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CLASSID = 2,
            ID_CONTENT = 3,
            ID_KEYWORD = 4,
            MAX_RECORD = 5,
        }
        
        private int m_ClassId;
        
        private string m_Content;
        
        private int m_Id;
        
        /// <summary>
        /// Content and KeyWord are stored untouched; this class does no matching or splitting on
        /// either.
        /// </summary>
        private string m_KeyWord;
        
        private static SerializableTable<Tab_GuildAnswerQuestion> s_SerializableTable;
        
        public Tab_GuildAnswerQuestion()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int ClassId
        {
            get
            {
                return this.m_ClassId;
            }
        }
        
        public string Content
        {
            get
            {
                return this.m_Content;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public string KeyWord
        {
            get
            {
                return this.m_KeyWord;
            }
        }
        
        /// <summary>
        /// The bool return is always true; a failed read throws instead.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildAnswerQuestion>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_GuildAnswerQuestion>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// The length check guards the fixed positions below. A 4-column row throws before KeyWord
        /// at position 4 is read, and a 6-column row throws rather than having a column ignored.
        /// </summary>
        public static Tab_GuildAnswerQuestion SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_GuildAnswerQuestion a = new Tab_GuildAnswerQuestion();
            a.m_ClassId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_CLASSID))]);
            a.m_Content = valuesList[((int)(_ID.ID_CONTENT))];
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            a.m_KeyWord = valuesList[((int)(_ID.ID_KEYWORD))];
            return a;
        }
    }
}
