/*
 * Turns rows of the story memory table file into read-only Tab_StoryMemory records. LoadTable
 * gives TableManager.ReaderPList the file path from GetInstanceFile, the SerializableTable
 * converter and the caller's dictionary. A false return from ReaderPList becomes a TableException.
 * SerializableTable checks that a row has exactly MAX_RECORD (24) fields, then copies them into
 * the private fields at the positions named in the _ID enum. Numeric columns are parsed with
 * TableManager.ConvertToInt32. The seven TV and TV-title column pairs go into two fixed arrays
 * that are read through index-checked getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryMemory
    {
        /// <summary>
        /// Path of the data file. GetInstanceFile returns it unchanged, and both load error
        /// messages quote it.
        /// </summary>
        const string TAB_FILE_DATA = "Table/StoryMemory.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_StoryMemory> rs;

        private string m_ChapterDesc;
        public string ChapterDesc { get { return m_ChapterDesc; } }

        private string m_ChapterName;
        public string ChapterName { get { return m_ChapterName; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_PaintCfgID;
        public int PaintCfgID { get { return m_PaintCfgID; } }

        private string m_PaintName;
        public string PaintName { get { return m_PaintName; } }

        private string m_SectionDesc;
        public string SectionDesc { get { return m_SectionDesc; } }

        private string m_SectionName;
        public string SectionName { get { return m_SectionName; } }

        private int m_StoryLineID;
        public int StoryLineID { get { return m_StoryLineID; } }

        private int m_SubID;
        public int SubID { get { return m_SubID; } }


        /// <summary>
        /// Holds one value per TV1..TV7 column. Only SerializableTable fills it, so a record made
        /// with the plain constructor holds zeros here.
        /// </summary>
        private int[] m_TV = new int[7];
        public int getTVCount() { return 7; } 
        /// <summary>
        /// Returns -1 for an index outside 0..6, so GetTVbyIndex(7) gives -1. A caller cannot tell
        /// that result apart from a stored -1.
        /// </summary>
        public int GetTVbyIndex(int idx) { if(idx>=0 && idx < 7) return m_TV[idx]; return -1; }


        private string[] m_TVTitle = new string[7];
        public int getTVTitleCount() { return 7; } 
        /// <summary>
        /// An out-of-range index gives string.Empty instead of throwing. The count 7 is hard-coded
        /// and has to match the size of the array above.
        /// </summary>
        public string GetTVTitlebyIndex(int idx) { if(idx>=0 && idx < 7) return m_TVTitle[idx]; return string.Empty; }


        #region ITabParam
        /// <summary>
        /// Column positions within one row. Position 1 has no name, so SerializableTable never
        /// reads it. MAX_RECORD is the required field count, not a column.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SUBID = 2,
            ID_CHAPTERNAME = 3,
            ID_CHAPTERDESC = 4,
            ID_SECTIONNAME = 5,
            ID_SECTIONDESC = 6,
            ID_STORYLINEID = 7,
            ID_TV1 = 8,
            ID_TVTITLE1 = 9,
            ID_TV2 = 10,
            ID_TVTITLE2 = 11,
            ID_TV3 = 12,
            ID_TVTITLE3 = 13,
            ID_TV4 = 14,
            ID_TVTITLE4 = 15,
            ID_TV5 = 16,
            ID_TVTITLE5 = 17,
            ID_TV6 = 18,
            ID_TVTITLE6 = 19,
            ID_TV7 = 20,
            ID_TVTITLE7 = 21,
            ID_PAINTNAME = 22,
            ID_PAINTCFGID = 23,
            MAX_RECORD = 24,
        };

        /// <summary>
        /// Failure is reported by throwing, so a caller only ever gets true back.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_StoryMemory>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_StoryMemory>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_StoryMemory SerializableTable(string[] valuesList, int skey)
        {
            // A row with any other field count is rejected, for example 23 after a column is
            // removed from the file. This keeps every fixed index below in range.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_StoryMemory rs_ = new Tab_StoryMemory
            { 
                    m_ChapterDesc = valuesList[(ushort)_ID.ID_CHAPTERDESC], 
                    m_ChapterName = valuesList[(ushort)_ID.ID_CHAPTERNAME], 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_PaintCfgID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_PAINTCFGID]), 
                    m_PaintName = valuesList[(ushort)_ID.ID_PAINTNAME], 
                    m_SectionDesc = valuesList[(ushort)_ID.ID_SECTIONDESC], 
                    m_SectionName = valuesList[(ushort)_ID.ID_SECTIONNAME], 
                    m_StoryLineID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_STORYLINEID]), 
                    m_SubID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_SUBID])
 
            };

            // TV and title columns alternate in the file: TV1 at 8, title1 at 9, TV2 at 10, and so
            // on. Array slot i therefore comes from column 8 + 2i for TV values and 9 + 2i for
            // titles, so slot 6 reads columns 20 and 21.
            rs_.m_TV[0] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_TV1]);
            rs_.m_TV[1] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_TV2]);
            rs_.m_TV[2] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_TV3]);
            rs_.m_TV[3] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_TV4]);
            rs_.m_TV[4] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_TV5]);
            rs_.m_TV[5] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_TV6]);
            rs_.m_TV[6] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_TV7]);


            rs_.m_TVTitle[0] = valuesList[(ushort)_ID.ID_TVTITLE1];
            rs_.m_TVTitle[1] = valuesList[(ushort)_ID.ID_TVTITLE2];
            rs_.m_TVTitle[2] = valuesList[(ushort)_ID.ID_TVTITLE3];
            rs_.m_TVTitle[3] = valuesList[(ushort)_ID.ID_TVTITLE4];
            rs_.m_TVTitle[4] = valuesList[(ushort)_ID.ID_TVTITLE5];
            rs_.m_TVTitle[5] = valuesList[(ushort)_ID.ID_TVTITLE6];
            rs_.m_TVTitle[6] = valuesList[(ushort)_ID.ID_TVTITLE7];

            return rs_;

        }

        #endregion
    }
}
