/*
 * Holds one row of the achievement table from Table/Achievement.txt, together with the static code
 * that loads it. LoadTable passes the file path, SerializableTable as the row builder, and the
 * caller's dictionary to TableManager.ReaderPList, and turns a failed read into a TableException.
 * SerializableTable checks that a row has exactly MAX_RECORD fields, then copies each column into
 * a private field. Two columns stay as raw strings and the rest go through
 * TableManager.ConvertToInt32. Repeated columns are gathered into fixed arrays, read through index
 * getters that return -1 outside their range.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_Achievement
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/Achievement.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Values are field positions within a row. Position 1 has no name and is never read,
            /// but it must still be present for the length check to pass.
            /// </summary>
            ID_ID = 0,
            ID_CLASSID = 2,
            ID_RESETTYPE = 3,
            ID_ACHIEVEMENTTYPE = 4,
            ID_ACHIEVEMENTSUBTYPE = 5,
            ID_POINT = 6,
            ID_LEVEL = 7,
            ID_UNLOCKHEROID = 8,
            ID_ACTIVATEHEROID = 9,
            ID_SHARECLOUDIMAGENAME = 10,
            ID_NAMEDIC = 11,
            ID_DESCDICID = 12,
            /// <summary>
            /// The four requirement columns are consecutive, 13 to 16, and fill m_NeedParam[0] to
            /// m_NeedParam[3] in order.
            /// </summary>
            ID_NEEDPARAM1 = 13,
            ID_NEEDPARAM2 = 14,
            ID_NEEDPARAM3 = 15,
            ID_NEEDPARAM4 = 16,
            /// <summary>
            /// Award ids and counts alternate from 17 to 22, so AWARDID1 and AWARDCOUNT1 sit side
            /// by side. They land at index 0 of m_AwardId and m_AwardCount respectively.
            /// </summary>
            ID_AWARDID1 = 17,
            ID_AWARDCOUNT1 = 18,
            ID_AWARDID2 = 19,
            ID_AWARDCOUNT2 = 20,
            ID_AWARDID3 = 21,
            ID_AWARDCOUNT3 = 22,
            ID_DROPID = 23,
            ID_NEEDFUNCTION = 24,
            ID_GAINID = 25,
            ID_EXTRAAWARDFUNCTION = 26,
            ID_EXTRAAWARDDROPID = 27,
            ID_EXTRAAWARDAWARDID = 28,
            ID_EXTRAAWARDAWARDCOUNT = 29,
            ID_ACTIVITYAWARDEXTRAID = 30,
            /// <summary>
            /// MAX_RECORD follows ID_ACTIVITYAWARDEXTRAID (30), so it is 31, the exact field count
            /// each row must have.
            /// </summary>
            MAX_RECORD,
        }

        private int m_AchievementSubType;
        public int AchievementSubType
        {
            get {
                return m_AchievementSubType;
            }
        }

        private int m_AchievementType;
        public int AchievementType
        {
            get {
                return m_AchievementType;
            }
        }

        private int m_ActivateHeroId;
        public int ActivateHeroId
        {
            get {
                return m_ActivateHeroId;
            }
        }

        private int m_ActivityAwardExtraId;
        public int ActivityAwardExtraId
        {
            get {
                return m_ActivityAwardExtraId;
            }
        }

        /// <summary>
        /// Holds the award count for each of the three reward slots. Slot i pairs with
        /// m_AwardId[i], so the two arrays are read with the same index.
        /// </summary>
        private int[] m_AwardCount = new int[3];
        public int getAwardCountCount()
        {
            return 3;
        }
        /// <summary>
        /// Returns the count for idx 0 to 2 and -1 otherwise; for example, idx 3 returns -1. A
        /// stored -1 would look the same, so loop only up to getAwardCountCount().
        /// </summary>
        public int GetAwardCountbyIndex(int idx)
        {
            if( idx >= 0 && idx < 3 ){
                return m_AwardCount[idx];
            }
            return -1;
        }

        /// <summary>
        /// Holds the award id for each of the three reward slots, filled from columns 17, 19 and
        /// 21.
        /// </summary>
        private int[] m_AwardId = new int[3];
        public int getAwardIdCount()
        {
            return 3;
        }
        /// <summary>
        /// Uses the same bounds rule as the count getter: valid idx is 0 to 2, and anything else
        /// gives -1.
        /// </summary>
        public int GetAwardIdbyIndex(int idx)
        {
            if( idx >= 0 && idx < 3 ){
                return m_AwardId[idx];
            }
            return -1;
        }

        private int m_ClassId;
        public int ClassId
        {
            get {
                return m_ClassId;
            }
        }

        private int m_DescDicId;
        public int DescDicId
        {
            get {
                return m_DescDicId;
            }
        }

        private int m_DropId;
        public int DropId
        {
            get {
                return m_DropId;
            }
        }

        private int m_ExtraAwardAwardCount;
        public int ExtraAwardAwardCount
        {
            get {
                return m_ExtraAwardAwardCount;
            }
        }

        private int m_ExtraAwardAwardId;
        public int ExtraAwardAwardId
        {
            get {
                return m_ExtraAwardAwardId;
            }
        }

        private int m_ExtraAwardDropId;
        public int ExtraAwardDropId
        {
            get {
                return m_ExtraAwardDropId;
            }
        }

        private int m_ExtraAwardFunction;
        public int ExtraAwardFunction
        {
            get {
                return m_ExtraAwardFunction;
            }
        }

        private int m_GainId;
        public int GainId
        {
            get {
                return m_GainId;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private int m_Level;
        public int Level
        {
            get {
                return m_Level;
            }
        }

        /// <summary>
        /// Kept as the raw field text, with no integer conversion, unlike most columns.
        /// </summary>
        private string m_NameDic;
        public string NameDic
        {
            get {
                return m_NameDic;
            }
        }

        private int m_NeedFunction;
        public int NeedFunction
        {
            get {
                return m_NeedFunction;
            }
        }

        /// <summary>
        /// Holds four requirement values taken from columns 13 to 16 in order.
        /// </summary>
        private int[] m_NeedParam = new int[4];
        public int getNeedParamCount()
        {
            return 4;
        }
        /// <summary>
        /// Valid idx is 0 to 3; any other index returns -1.
        /// </summary>
        public int GetNeedParambyIndex(int idx)
        {
            if( idx >= 0 && idx < 4 ){
                return m_NeedParam[idx];
            }
            return -1;
        }

        private int m_Point;
        public int Point
        {
            get {
                return m_Point;
            }
        }

        private int m_ResetType;
        public int ResetType
        {
            get {
                return m_ResetType;
            }
        }

        /// <summary>
        /// Also stored as raw text, taken from column 10.
        /// </summary>
        private string m_ShareCloudImageName;
        public string ShareCloudImageName
        {
            get {
                return m_ShareCloudImageName;
            }
        }

        private int m_UnlockHeroId;
        public int UnlockHeroId
        {
            get {
                return m_UnlockHeroId;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_Achievement> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_Achievement>(GetInstanceFile(), (SerializableTable<Tab_Achievement>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		/// <summary>
		/// Builds one row from a line's fields. LoadTable hands this method to ReaderPList as its
		/// SerializableTable delegate.
		/// </summary>
		public static Tab_Achievement SerializableTable(string[] valuesList, int skey)
        {
            
            // The check runs before any indexing, so a 30-field line fails here with a
            // TableException naming the file, not with an index error further down. A 32-field
            // line is rejected too.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_Achievement._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_Achievement _item = new Tab_Achievement();
			// Fields are assigned in name order, not column order. Each line reads a fixed index,
			// so the order of these lines has no effect.
			_item.m_AchievementSubType = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_ACHIEVEMENTSUBTYPE]);
			_item.m_AchievementType = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_ACHIEVEMENTTYPE]);
			_item.m_ActivateHeroId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_ACTIVATEHEROID]);
			_item.m_ActivityAwardExtraId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_ACTIVITYAWARDEXTRAID]);
			// The slot arrays are filled by hand: index 0 from the ...1 column, index 1 from ...2,
			// and index 2 from ...3.
			_item.m_AwardCount[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_AWARDCOUNT1]);
			_item.m_AwardCount[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_AWARDCOUNT2]);
			_item.m_AwardCount[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_AWARDCOUNT3]);
			_item.m_AwardId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_AWARDID1]);
			_item.m_AwardId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_AWARDID2]);
			_item.m_AwardId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_AWARDID3]);
			_item.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_CLASSID]);
			_item.m_DescDicId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_DESCDICID]);
			_item.m_DropId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_DROPID]);
			_item.m_ExtraAwardAwardCount = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_EXTRAAWARDAWARDCOUNT]);
			_item.m_ExtraAwardAwardId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_EXTRAAWARDAWARDID]);
			_item.m_ExtraAwardDropId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_EXTRAAWARDDROPID]);
			_item.m_ExtraAwardFunction = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_EXTRAAWARDFUNCTION]);
			_item.m_GainId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_GAINID]);
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_ID]);
			_item.m_Level = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_LEVEL]);
			// One of the two columns assigned without ConvertToInt32.
			_item.m_NameDic = valuesList[(int)Tab_Achievement._ID.ID_NAMEDIC];
			_item.m_NeedFunction = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_NEEDFUNCTION]);
			_item.m_NeedParam[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_NEEDPARAM1]);
			_item.m_NeedParam[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_NEEDPARAM2]);
			_item.m_NeedParam[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_NEEDPARAM3]);
			_item.m_NeedParam[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_NEEDPARAM4]);
			_item.m_Point = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_POINT]);
			_item.m_ResetType = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_RESETTYPE]);
			_item.m_ShareCloudImageName = valuesList[(int)Tab_Achievement._ID.ID_SHARECLOUDIMAGENAME];
			_item.m_UnlockHeroId = TableManager.ConvertToInt32(valuesList[(int)Tab_Achievement._ID.ID_UNLOCKHEROID]);

			return _item;
            
        }

    }

}
