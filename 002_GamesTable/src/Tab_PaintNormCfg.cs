/*
 * Holds layout numbers for one normalized paint entry: integer width and height, offsets and a
 * normalized scale, draw-card offsets, borders and scale, a UV rectangle with a UseUV flag,
 * story-memory borders, team draw-card placement and a FairOffsetY. SerializableTable maps a
 * 36-column row onto these fields. Ten consecutive columns go into the fixed DrawCardOffsetY
 * array, which callers read through a count method and a bounds-checked index getter instead of a
 * property. LoadTable drives the read through TableManager.ReaderPList, which calls
 * SerializableTable for each row and fills the supplied dictionary.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [Serializable]
    public class Tab_PaintNormCfg
    {
        private const string TAB_FILE_DATA = "Table/PaintNormCfg.txt";
        private float m_DrawCardBorderLeft;
        private float m_DrawCardBorderRight;
        private float m_DrawCardOffsetX;
        /// <summary>
        /// The field initializer allocates ten slots for each instance before SerializableTable
        /// fills them, so every loaded row has all ten set. The size 10 is repeated as a literal in
        /// getDrawCardOffsetYCount and GetDrawCardOffsetYbyIndex and must stay in step with this
        /// allocation.
        /// </summary>
        private float[] m_DrawCardOffsetY = new float[10];
        private float m_DrawCardScale;
        private float m_FairOffsetY;
        private int m_Height;
        private int m_Id;
        private float m_NormalizedScale;
        private float m_OffsetX;
        private float m_OffsetY;
        private float m_StoryMemoryBorderBottom;
        private float m_StoryMemoryBorderTop;
        private float m_TeamDrawCardBottom;
        private float m_TeamDrawCardLeft;
        private float m_TeamDrawCardRight;
        private float m_TeamDrawCardScale;
        private float m_TeamDrawCardTop;
        private float m_TeamDrawCardX;
        private float m_TeamDrawCardY;
        private float m_UVHeight;
        private float m_UVWidth;
        private float m_UVX;
        private float m_UVY;
        private int m_UseUV;
        private int m_Width;
        private static SerializableTable<Tab_PaintNormCfg> s_Serializer;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public float DrawCardBorderLeft =>
            this.m_DrawCardBorderLeft;

        public float DrawCardBorderRight =>
            this.m_DrawCardBorderRight;

        public float DrawCardOffsetX =>
            this.m_DrawCardOffsetX;

        /// <summary>
        /// Returns a fixed 10 that matches the allocation above; it is not read from the array's
        /// length.
        /// </summary>
        public int getDrawCardOffsetYCount() => 
            10;

        /// <summary>
        /// An out-of-range index returns 0f instead of throwing. For example, idx 9 returns the
        /// value read from column 17, while idx 10 or -1 returns 0f, which callers cannot tell
        /// apart from a stored zero.
        /// </summary>
        public float GetDrawCardOffsetYbyIndex(int idx) => 
            ((idx >= 0) && (idx < 10)) ? this.m_DrawCardOffsetY[idx] : 0f;

        public float DrawCardScale =>
            this.m_DrawCardScale;

        public float FairOffsetY =>
            this.m_FairOffsetY;

        public int Height =>
            this.m_Height;

        public int Id =>
            this.m_Id;

        public float NormalizedScale =>
            this.m_NormalizedScale;

        public float OffsetX =>
            this.m_OffsetX;

        public float OffsetY =>
            this.m_OffsetY;

        public float StoryMemoryBorderBottom =>
            this.m_StoryMemoryBorderBottom;

        public float StoryMemoryBorderTop =>
            this.m_StoryMemoryBorderTop;

        public float TeamDrawCardBottom =>
            this.m_TeamDrawCardBottom;

        public float TeamDrawCardLeft =>
            this.m_TeamDrawCardLeft;

        public float TeamDrawCardRight =>
            this.m_TeamDrawCardRight;

        public float TeamDrawCardScale =>
            this.m_TeamDrawCardScale;

        public float TeamDrawCardTop =>
            this.m_TeamDrawCardTop;

        public float TeamDrawCardX =>
            this.m_TeamDrawCardX;

        public float TeamDrawCardY =>
            this.m_TeamDrawCardY;

        public float UVHeight =>
            this.m_UVHeight;

        public float UVWidth =>
            this.m_UVWidth;

        public float UVX =>
            this.m_UVX;

        public float UVY =>
            this.m_UVY;

        public int UseUV =>
            this.m_UseUV;

        public int Width =>
            this.m_Width;

        public static bool LoadTable(Dictionary<int, List<Tab_PaintNormCfg>> _tab)
        {
            // Either ReaderPList succeeds and this returns true, or a TableException naming the
            // file is thrown.
            if (!TableManager.ReaderPList<Tab_PaintNormCfg>(GetInstanceFile(), new SerializableTable<Tab_PaintNormCfg>(Tab_PaintNormCfg.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PaintNormCfg SerializableTable(string[] valuesList, int skey)
        {
            // 0x24 is 36 columns, equal to MAX_RECORD; any other count throws before cfg is
            // created.
            if (valuesList.Length != 0x24)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), Tab_PaintNormCfg._ID.MAX_RECORD, valuesList.Length });
            }
            // The plain constructor runs the field initializer, so m_DrawCardOffsetY already
            // exists for the indexed assignments below.
            Tab_PaintNormCfg cfg = new Tab_PaintNormCfg();
            cfg.m_DrawCardBorderLeft = TableManager.ConvertToSingle(valuesList[0x12]);
            cfg.m_DrawCardBorderRight = TableManager.ConvertToSingle(valuesList[0x13]);
            cfg.m_DrawCardOffsetX = TableManager.ConvertToSingle(valuesList[7]);
            // Columns 8 through 0x11 (17) fill slots 0 through 9 in order, so slot n comes from
            // column n + 8. The enum names for these columns count from 1, so ID_DRAWCARDOFFSETY_1
            // is slot 0.
            cfg.m_DrawCardOffsetY[0] = TableManager.ConvertToSingle(valuesList[8]);
            cfg.m_DrawCardOffsetY[1] = TableManager.ConvertToSingle(valuesList[9]);
            cfg.m_DrawCardOffsetY[2] = TableManager.ConvertToSingle(valuesList[10]);
            cfg.m_DrawCardOffsetY[3] = TableManager.ConvertToSingle(valuesList[11]);
            cfg.m_DrawCardOffsetY[4] = TableManager.ConvertToSingle(valuesList[12]);
            cfg.m_DrawCardOffsetY[5] = TableManager.ConvertToSingle(valuesList[13]);
            cfg.m_DrawCardOffsetY[6] = TableManager.ConvertToSingle(valuesList[14]);
            cfg.m_DrawCardOffsetY[7] = TableManager.ConvertToSingle(valuesList[15]);
            cfg.m_DrawCardOffsetY[8] = TableManager.ConvertToSingle(valuesList[0x10]);
            cfg.m_DrawCardOffsetY[9] = TableManager.ConvertToSingle(valuesList[0x11]);
            // Decimal and hex literals are mixed here: 20 is the scale column, between the borders
            // at 0x12–0x13 (18–19) and UseUV at 0x15 (21).
            cfg.m_DrawCardScale = TableManager.ConvertToSingle(valuesList[20]);
            // FairOffsetY comes from the last column, 0x23 (35).
            cfg.m_FairOffsetY = TableManager.ConvertToSingle(valuesList[0x23]);
            cfg.m_Height = TableManager.ConvertToInt32(valuesList[3]);
            cfg.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            cfg.m_NormalizedScale = TableManager.ConvertToSingle(valuesList[6]);
            cfg.m_OffsetX = TableManager.ConvertToSingle(valuesList[4]);
            cfg.m_OffsetY = TableManager.ConvertToSingle(valuesList[5]);
            // Bottom is read from 0x1b (27) and top from 0x1a (26), the reverse of the assignment
            // order.
            cfg.m_StoryMemoryBorderBottom = TableManager.ConvertToSingle(valuesList[0x1b]);
            cfg.m_StoryMemoryBorderTop = TableManager.ConvertToSingle(valuesList[0x1a]);
            // The team draw-card values span columns 28–34: X 0x1c, Y 0x1d, top 30, bottom 0x1f,
            // left 0x20, right 0x21, scale 0x22.
            cfg.m_TeamDrawCardBottom = TableManager.ConvertToSingle(valuesList[0x1f]);
            cfg.m_TeamDrawCardLeft = TableManager.ConvertToSingle(valuesList[0x20]);
            cfg.m_TeamDrawCardRight = TableManager.ConvertToSingle(valuesList[0x21]);
            cfg.m_TeamDrawCardScale = TableManager.ConvertToSingle(valuesList[0x22]);
            cfg.m_TeamDrawCardTop = TableManager.ConvertToSingle(valuesList[30]);
            cfg.m_TeamDrawCardX = TableManager.ConvertToSingle(valuesList[0x1c]);
            cfg.m_TeamDrawCardY = TableManager.ConvertToSingle(valuesList[0x1d]);
            // UV rectangle columns: X 0x16 (22), Y 0x17 (23), width 0x18 (24), height 0x19 (25);
            // UseUV at 0x15 comes just before them.
            cfg.m_UVHeight = TableManager.ConvertToSingle(valuesList[0x19]);
            cfg.m_UVWidth = TableManager.ConvertToSingle(valuesList[0x18]);
            cfg.m_UVX = TableManager.ConvertToSingle(valuesList[0x16]);
            cfg.m_UVY = TableManager.ConvertToSingle(valuesList[0x17]);
            cfg.m_UseUV = TableManager.ConvertToInt32(valuesList[0x15]);
            // Width comes from column 2 and height from column 3; column 1 is never read.
            cfg.m_Width = TableManager.ConvertToInt32(valuesList[2]);
            return cfg;
        }

        /// <summary>
        /// Column position of each field in a row, matching the literals in SerializableTable;
        /// MAX_RECORD appears only in the error message.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_WIDTH = 2,
            ID_HEIGHT = 3,
            ID_OFFSETX = 4,
            ID_OFFSETY = 5,
            ID_NORMALIZEDSCALE = 6,
            ID_DRAWCARDOFFSETX = 7,
            ID_DRAWCARDOFFSETY_1 = 8,
            ID_DRAWCARDOFFSETY_2 = 9,
            ID_DRAWCARDOFFSETY_3 = 10,
            ID_DRAWCARDOFFSETY_4 = 11,
            ID_DRAWCARDOFFSETY_5 = 12,
            ID_DRAWCARDOFFSETY_6 = 13,
            ID_DRAWCARDOFFSETY_7 = 14,
            ID_DRAWCARDOFFSETY_8 = 15,
            ID_DRAWCARDOFFSETY_9 = 0x10,
            ID_DRAWCARDOFFSETY_10 = 0x11,
            ID_DRAWCARDBORDERLEFT = 0x12,
            ID_DRAWCARDBORDERRIGHT = 0x13,
            ID_DRAWCARDSCALE = 20,
            ID_USEUV = 0x15,
            ID_UVX = 0x16,
            ID_UVY = 0x17,
            ID_UVWIDTH = 0x18,
            ID_UVHEIGHT = 0x19,
            ID_STORYMEMORYBORDERTOP = 0x1a,
            ID_STORYMEMORYBORDERBOTTOM = 0x1b,
            ID_TEAMDRAWCARDX = 0x1c,
            ID_TEAMDRAWCARDY = 0x1d,
            ID_TEAMDRAWCARDTOP = 30,
            ID_TEAMDRAWCARDBOTTOM = 0x1f,
            ID_TEAMDRAWCARDLEFT = 0x20,
            ID_TEAMDRAWCARDRIGHT = 0x21,
            ID_TEAMDRAWCARDSCALE = 0x22,
            ID_FAIROFFSETY = 0x23,
            MAX_RECORD = 0x24
        }
    }
}
