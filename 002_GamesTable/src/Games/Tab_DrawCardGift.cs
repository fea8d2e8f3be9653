/*
 * Turns each row of the gift tab file into a read-only record of ten values. LoadTable gives the
 * file path, SerializableTable and the caller's dictionary to TableManager.ReaderPList, and throws
 * a TableException if that call returns false. SerializableTable takes one row split into strings
 * and checks that it holds exactly MAX_RECORD values. It then fills the private fields by the
 * column numbers in _ID, converting nine columns to int and keeping the description as text. The
 * properties only return those fields, so a built record does not change.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PandoraLogger;

namespace Games
{
    namespace Table
    {
        /// <summary>
        /// Tab_DrawCardGift
        /// </summary>
        [Serializable]
        public class Tab_DrawCardGift
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardGift.txt";
            /// <summary>
            /// The same constant path is used by LoadTable for reading and by both methods in their
            /// error messages.
            /// </summary>
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// id=0, item_id=2, discription=3, price=4, card_rare=5, card_environment_type=6, drop_preview=7, time=8, percent=9, drop_id=10
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// Positions of the columns in one row. No member maps to 1, so column 1 is skipped
                /// when fields are filled, but it still counts toward the required row length.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //id
                ID_ITEMID				=2, //item_id
                ID_DISCRIPTION				=3, //discription
                ID_PRICE				=4, //price
                ID_CARDRARE				=5, //card_rare
                ID_CARDENVIRONMENTTYPE				=6, //card_environment_type
                ID_DROPPREVIEWID				=7, //drop_preview
                ID_TIME				=8, //time
                ID_PERCENT				=9, //percent
                ID_DROPID				=10, //drop_id
                /// <summary>
                /// Equals the last member plus one, 10 + 1 = 11, which is the exact number of
                /// values every row must carry. A new column needs its member placed before this
                /// one.
                /// </summary>
                MAX_RECORD
            }
            /// <summary>
            /// id
            /// </summary>
            int m_Id;
            /// <summary>
            /// item_id
            /// </summary>
            int m_ItemId;
            /// <summary>
            /// discription
            /// </summary>
            string m_Discription;
            /// <summary>
            /// price
            /// </summary>
            int m_Price;
            /// <summary>
            /// card_rare
            /// </summary>
            int m_CardRare;
            /// <summary>
            /// card_environment_type
            /// </summary>
            int m_CardEnvironmentType;
            /// <summary>
            /// drop_preview
            /// </summary>
            int m_DropPreviewId;
            /// <summary>
            /// time
            /// </summary>
            int m_Time;
            /// <summary>
            /// percent
            /// </summary>
            int m_Percent;
            /// <summary>
            /// drop_id
            /// </summary>
            int m_DropId;
            /// <summary>
            /// Tab_DrawCardGift
            /// </summary>
            public Tab_DrawCardGift()
            {
            }
            /// <summary>
            /// id
            /// </summary>
            public int Id
            {
                get { return m_Id; }
            }
            /// <summary>
            /// item_id
            /// </summary>
            public int ItemId
            {
                get { return m_ItemId; }
            }
            /// <summary>
            /// discription
            /// </summary>
            public string Discription
            {
                get { return m_Discription; }
            }
            /// <summary>
            /// price
            /// </summary>
            public int Price
            {
                get { return m_Price; }
            }
            /// <summary>
            /// card_rare
            /// </summary>
            public int CardRare
            {
                get { return m_CardRare; }
            }
            /// <summary>
            /// card_environment_type
            /// </summary>
            public int CardEnvironmentType
            {
                get { return m_CardEnvironmentType; }
            }
            /// <summary>
            /// drop_preview
            /// </summary>
            public int DropPreviewId
            {
                get { return m_DropPreviewId; }
            }
            /// <summary>
            /// time
            /// </summary>
            public int Time
            {
                get { return m_Time; }
            }
            /// <summary>
            /// percent
            /// </summary>
            public int Percent
            {
                get { return m_Percent; }
            }
            /// <summary>
            /// drop_id
            /// </summary>
            public int DropId
            {
                get { return m_DropId; }
            }
            /// <summary>
            /// 加载表数据
            /// </summary>
            /// <param name="_tab"></param>
            /// <returns></returns>
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardGift>> _tab)
            {
                // A failure from ReaderPList becomes an exception, so callers see either true or a
                // thrown TableException.
                if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
                {
                    throw (TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
                }
                return true;
            }
            /// <summary>
            /// 从表格式化数据
            /// </summary>
            /// <param name="valuesList"></param>
            /// <param name="skey"></param>
            /// <returns></returns>
            public static Tab_DrawCardGift SerializableTable(string[] valuesList, int skey)
            {
                // The check runs before the record is created. A 10-value row throws with the file
                // name, 11 and 10, and no partial record is produced.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                Tab_DrawCardGift rd = new Tab_DrawCardGift();
                // Each column is read into one field, so reordering these lines has no effect.
                // Nine columns, including price, time and percent, go through
                // TableManager.ConvertToInt32 and end up as whole numbers.
                rd.m_CardEnvironmentType		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDENVIRONMENTTYPE]);
                rd.m_CardRare		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDRARE]);
                rd.m_DropId		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
                rd.m_DropPreviewId=TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                rd.m_ItemId		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID]);
                rd.m_Percent		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PERCENT]);
                rd.m_Price		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE]);
                rd.m_Time		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TIME]);
                // The description at column 3 is the only value kept as the raw cell string.
                rd.m_Discription		=valuesList[(int)_ID.ID_DISCRIPTION];
                return rd;
            }
        }
    }
}
