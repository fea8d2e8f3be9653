/*
 * Builds one read-only record per row of the DrawCardUP tab file. Each row has 29 columns holding
 * textures, three card ids, three groups of sound id, sound position and detail-button position,
 * two official textures, two titles and an activity card id. LoadTable passes the path,
 * SerializableTable and the caller's dictionary to TableManager.ReaderPList, and throws a
 * TableException when that call returns false. SerializableTable checks the row length, then
 * spreads the numbered columns into fixed-size private arrays. Each pair of count and by-index
 * methods reads an array back with a bounds check, returning a fallback value instead of throwing.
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
        /// Tab_DrawCardUP
        /// </summary>
        [Serializable]
        public class Tab_DrawCardUP
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardUP.txt";
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// id=0, advance_texture=2, activity_texture=3, card1=4, card2=5, card3=6, sound_id_1=7, sound_pos_x_1=8, sound_pos_y_1=9, detail_btn_pos_x_1=10, detail_btn_pos_y_1=11, sound_id_2=12, sound_pos_x_2=13, sound_pos_y_2=14, detail_btn_pos_x_2=15, detail_btn_pos_y_2=16, sound_id_3=17, sound_pos_x_3=18, sound_pos_y_3=19, detail_btn_pos_x_3=20, detail_btn_pos_y_3=21, card_texture=22, official_texture=23, official_texture=24, draw_card_btn_desc=25, title=26, title=27, activity_card_id=28
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// Column 1 has no member and is never read. Columns 7 to 21 come in three groups
                /// of five, one group per slot: sound id, sound x, sound y, detail-button x and
                /// detail-button y. So slot 2 starts at column 12 and slot 3 at column 17.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //id
                ID_ADVANCETEXTURE				=2, //advance_texture
                ID_ACTIVITYTEXTURE				=3, //activity_texture
                ID_CARD1				=4, //card1
                ID_CARD2				=5, //card2
                ID_CARD3				=6, //card3
                ID_SOUNDID_1				=7, //sound_id_1
                ID_SOUNDPOSX_1				=8, //sound_pos_x_1
                ID_SOUNDPOSY_1				=9, //sound_pos_y_1
                ID_DETAILBTNPOSX_1				=10, //detail_btn_pos_x_1
                ID_DETAILBTNPOSY_1				=11, //detail_btn_pos_y_1
                ID_SOUNDID_2				=12, //sound_id_2
                ID_SOUNDPOSX_2				=13, //sound_pos_x_2
                ID_SOUNDPOSY_2				=14, //sound_pos_y_2
                ID_DETAILBTNPOSX_2				=15, //detail_btn_pos_x_2
                ID_DETAILBTNPOSY_2				=16, //detail_btn_pos_y_2
                ID_SOUNDID_3				=17, //sound_id_3
                ID_SOUNDPOSX_3				=18, //sound_pos_x_3
                ID_SOUNDPOSY_3				=19, //sound_pos_y_3
                ID_DETAILBTNPOSX_3				=20, //detail_btn_pos_x_3
                ID_DETAILBTNPOSY_3				=21, //detail_btn_pos_y_3
                ID_CARDTEXTURE				=22, //card_texture
                ID_OFFICIALTEXTURE				=23, //official_texture
                ID_OFFICIALTEXTURE1				=24, //official_texture
                ID_DRAWCARDBTNDESC				=25, //draw_card_btn_desc
                ID_TITLE0				=26, //title
                ID_TITLE1				=27, //title
                ID_ACTIVITYCARDID				=28, //activity_card_id
                /// <summary>
                /// 28 + 1 = 29, the exact number of values each row must hold.
                /// </summary>
                MAX_RECORD
            }
            /// <summary>
            /// id
            /// </summary>
            int m_Id;
            /// <summary>
            /// advance_texture
            /// </summary>
            string m_AdvanceTexture;
            /// <summary>
            /// activity_texture
            /// </summary>
            string m_ActivityTexture;
            /// <summary>
            /// card1
            /// </summary>
            int[] m_Card = new int[3];
            /// <summary>
            /// sound_id_1
            /// </summary>
            int[] m_SoundId = new int[3];
            /// <summary>
            /// sound_pos_x_1
            /// </summary>
            float[] m_SoundPosX = new float[3];
            /// <summary>
            /// sound_pos_y_1
            /// </summary>
            float[] m_SoundPosY = new float[3];
            /// <summary>
            /// detail_btn_pos_x_1
            /// </summary>
            float[] m_DetailBtnPosX = new float[3];
            /// <summary>
            /// detail_btn_pos_y_1
            /// </summary>
            float[] m_DetailBtnPosY = new float[3];
            /// <summary>
            /// card_texture
            /// </summary>
            string m_CardTexture;
            /// <summary>
            /// official_texture
            /// </summary>
            string[] m_OfficialTexture = new string[2];
            /// <summary>
            /// draw_card_btn_desc
            /// </summary>
            string m_DrawCardBtnDesc;
            /// <summary>
            /// title
            /// </summary>
            string[] m_Title = new string[2];
            /// <summary>
            /// activity_card_id
            /// </summary>
            int m_ActivityCardID;
            /// <summary>
            /// Tab_DrawCardUP
            /// </summary>
            public Tab_DrawCardUP()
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
            /// advance_texture
            /// </summary>
            public string AdvanceTexture
            {
                get { return m_AdvanceTexture; }
            }
            /// <summary>
            /// activity_texture
            /// </summary>
            public string ActivityTexture
            {
                get { return m_ActivityTexture; }
            }
            /// <summary>
            /// card1
            /// </summary>
            public int getCardCount()
            {
                // Hard-coded to match the three-element m_Card array. If the array is resized
                // without changing this count, callers will iterate over the wrong range.
                return 3;
            }
 			/// <summary>
 			/// Indexes 0 to 2 return the card ids from columns 4, 5 and 6. Any other index, such as
 			/// -1 or 3, returns -1 instead of throwing.
 			/// </summary>
 			public int GetCardbyIndex(int idx)
 			{
 				if(idx>=0 && idx<3)
                {
                    return m_Card[idx];
                }
                // A card id of -1 stored in the table looks the same to the caller as an
                // out-of-range index.
                return -1;
            }
            /// <summary>
            /// sound_id_1
            /// </summary>
            public int getSoundIdCount()
            {
                // Matches the three-element m_SoundId array.
                return 3;
            }
 			/// <summary>
 			/// Index 0 gives column 7, index 1 gives column 12 and index 2 gives column 17. Other
 			/// indexes return -1.
 			/// </summary>
 			public int GetSoundIdbyIndex(int idx)
 			{
 				if(idx>=0 && idx<3)
                {
                    return m_SoundId[idx];
                }
                return -1;
            }
            /// <summary>
            /// sound_pos_x_1
            /// </summary>
            public int getSoundPosXCount()
            {
                return 3;
            }
 			/// <summary>
 			/// Slots 0, 1 and 2 map to columns 8, 13 and 18. An out-of-range index returns 0f,
 			/// which cannot be told apart from a stored position of zero.
 			/// </summary>
 			public float GetSoundPosXbyIndex(int idx)
 			{
 				if(idx>=0 && idx<3)
                {
                    return m_SoundPosX[idx];
                }
                return 0f;
            }
            /// <summary>
            /// sound_pos_y_1
            /// </summary>
            public int getSoundPosYCount()
            {
                return 3;
            }
 			/// <summary>
 			/// Slots 0, 1 and 2 map to columns 9, 14 and 19. Out-of-range indexes return 0f.
 			/// </summary>
 			public float GetSoundPosYbyIndex(int idx)
 			{
 				if(idx>=0 && idx<3)
                {
                    return m_SoundPosY[idx];
                }
                return 0f;
            }
            /// <summary>
            /// detail_btn_pos_x_1
            /// </summary>
            public int getDetailBtnPosXCount()
            {
                return 3;
            }
 			/// <summary>
 			/// Slots 0, 1 and 2 map to columns 10, 15 and 20, with 0f returned outside 0 to 2.
 			/// </summary>
 			public float GetDetailBtnPosXbyIndex(int idx)
 			{
 				if(idx>=0 && idx<3)
                {
                    return m_DetailBtnPosX[idx];
                }
                return 0f;
            }
            /// <summary>
            /// detail_btn_pos_y_1
            /// </summary>
            public int getDetailBtnPosYCount()
            {
                return 3;
            }
 			/// <summary>
 			/// Slots 0, 1 and 2 map to columns 11, 16 and 21, with 0f returned outside 0 to 2.
 			/// </summary>
 			public float GetDetailBtnPosYbyIndex(int idx)
 			{
 				if(idx>=0 && idx<3)
                {
                    return m_DetailBtnPosY[idx];
                }
                return 0f;
            }
            /// <summary>
            /// card_texture
            /// </summary>
            public string CardTexture
            {
                get { return m_CardTexture; }
            }
            /// <summary>
            /// official_texture
            /// </summary>
            public int getOfficialTextureCount()
            {
                // Two, matching m_OfficialTexture and the two official_texture columns, 23 and 24.
                return 2;
            }
 			/// <summary>
 			/// Index 0 gives column 23 and index 1 gives column 24. Any other index returns
 			/// string.Empty, not null.
 			/// </summary>
 			public string GetOfficialTexturebyIndex(int idx)
 			{
 				if(idx>=0 && idx<2)
                {
                    return m_OfficialTexture[idx];
                }
                return string.Empty;
            }
            /// <summary>
            /// draw_card_btn_desc
            /// </summary>
            public string DrawCardBtnDesc
            {
                get { return m_DrawCardBtnDesc; }
            }
            /// <summary>
            /// title
            /// </summary>
            public int getTitleCount()
            {
                // Two, matching m_Title and the two title columns.
                return 2;
            }
 			/// <summary>
 			/// Title slots 0 and 1 hold columns 26 and 27. Out-of-range indexes return
 			/// string.Empty.
 			/// </summary>
 			public string GetTitlebyIndex(int idx)
 			{
 				if(idx>=0 && idx<2)
                {
                    return m_Title[idx];
                }
                return string.Empty;
            }
            /// <summary>
            /// activity_card_id
            /// </summary>
            public int ActivityCardID
            {
                get { return m_ActivityCardID; }
            }
            /// <summary>
            /// 加载表数据
            /// </summary>
            /// <param name="_tab"></param>
            /// <returns></returns>
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardUP>> _tab)
            {
                // Returns true or throws; false never reaches the caller.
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
            public static Tab_DrawCardUP SerializableTable(string[] valuesList, int skey)
            {
                // The check runs before any array is written. A 28-value row throws with the file
                // name, 29 and 28, and no half-filled record is returned.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                // The arrays are created by field initializers, so each new record owns its own
                // three- and two-element arrays before they are filled below.
                Tab_DrawCardUP rd = new Tab_DrawCardUP();
                rd.m_ActivityCardID		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVITYCARDID]);
                rd.m_ActivityTexture		=valuesList[(int)_ID.ID_ACTIVITYTEXTURE];
                rd.m_AdvanceTexture		=valuesList[(int)_ID.ID_ADVANCETEXTURE];
                // Each slot gets its own column. All three cards, sound ids and positions must be
                // written here, because an unwritten slot would keep its default of 0 or null.
                rd.m_Card[0]    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARD1]);
                rd.m_Card[1]    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARD2]);
                rd.m_Card[2]    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARD3]);
                rd.m_CardTexture		=valuesList[(int)_ID.ID_CARDTEXTURE];
                // Position columns go through TableManager.ConvertToSingle, so these arrays hold
                // floats; the card and sound ids use ConvertToInt32 instead.
                rd.m_DetailBtnPosX[0]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DETAILBTNPOSX_1]);
                rd.m_DetailBtnPosX[1]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DETAILBTNPOSX_2]);
                rd.m_DetailBtnPosX[2]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DETAILBTNPOSX_3]);
                rd.m_DetailBtnPosY[0]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DETAILBTNPOSY_1]);
                rd.m_DetailBtnPosY[1]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DETAILBTNPOSY_2]);
                rd.m_DetailBtnPosY[2]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DETAILBTNPOSY_3]);
                rd.m_DrawCardBtnDesc		=valuesList[(int)_ID.ID_DRAWCARDBTNDESC];
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                // The two official_texture cells are stored as raw strings in order: column 23
                // goes to slot 0 and column 24 to slot 1.
                rd.m_OfficialTexture[0]		=valuesList[(int)_ID.ID_OFFICIALTEXTURE];
                rd.m_OfficialTexture[1]		=valuesList[(int)_ID.ID_OFFICIALTEXTURE1];
                // Sound ids come from the first column of each five-column group: 7, 12 and 17.
                rd.m_SoundId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID_1]);
                rd.m_SoundId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID_2]);
                rd.m_SoundId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID_3]);
                rd.m_SoundPosX[0]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SOUNDPOSX_1]);
                rd.m_SoundPosX[1]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SOUNDPOSX_2]);
                rd.m_SoundPosX[2]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SOUNDPOSX_3]);
                rd.m_SoundPosY[0]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SOUNDPOSY_1]);
                rd.m_SoundPosY[1]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SOUNDPOSY_2]);
                rd.m_SoundPosY[2]		=TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SOUNDPOSY_3]);
                // The titles likewise keep the raw text of columns 26 and 27, in slots 0 and 1.
                rd.m_Title[0]		=valuesList[(int)_ID.ID_TITLE0];
                rd.m_Title[1]		=valuesList[(int)_ID.ID_TITLE1];
                return rd;
            }
        }
    }
}
