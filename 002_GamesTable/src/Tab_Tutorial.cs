/*
 * Turns each row of the tutorial step table file into a read-only record of 36 values. Most values
 * are ints, six are floats and seven are strings. LoadTable passes the file path,
 * SerializableTable as the row parser and the caller's dictionary to TableManager.ReaderPList, and
 * throws a TableException if that call returns false. SerializableTable accepts only rows of
 * exactly MAX_RECORD cells. It then reads each cell at its _ID position, converting it with
 * ConvertToInt32 or ConvertToSingle, or keeping it as a string. Only that method writes the
 * private fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
///////////////////////////////////////////////////////////////////////////////////////////////
//此文件由工具自动生成,请不要随意更改，否则会被覆盖
//如果有需要扩展或修改的,请新建一个类继承自本类实现
///////////////////////////////////////////////////////////////////////////////////////////////

namespace Games.Table
{
    ///////////////////////////////////////////////////////////////////////////////////////////////
    [System.Serializable]
    public class Tab_Tutorial
    {
        /// <summary>
        /// Relative path used for loading and quoted in both error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/Tutorial.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        //记录属性
        private enum _ID
        {
            /// <summary>
            /// Column positions. ID_ID is 0, and ID_FORCEMASK is pinned to 2, so cell 1 is skipped
            /// but still counted. The rest count up one by one to ID_WATERWAVE at 36.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,                                  //[标识ID]
            ID_FORCEMASK = 2,                           //[ForceMask]
            ID_FORCETARGET,                           //[ForceTarget]
            ID_FORCECLICK,                           //[ForceClick]
            ID_FORCEWIDTHREFIX,                       //[ForceWidthRefix]
            ID_FORCEHEIGHTREFIX,                       //[ForceHeightRefix]
            ID_FORCEOFFSETREFIXX,                       //[ForceOffsetRefixX]
            ID_FORCEOFFSETREFIXY,                       //[ForceOffsetRefixY]
            ID_RTTARGETSPRITENAME,                       //[RtTargetSpriteName]
            ID_RTTARGETWIDTH,                       //[RtTargetWidth]
            ID_RTTARGETHEIGHT,                       //[RtTargetHeight]
            ID_WEAKEFFECT,                       //[WeakEffect]
            ID_WEAKEFFECTSCALE,                       //[WeakEffectScale]
            ID_SHOWFINGER,                       //[ShowFinger]
            ID_FINGERPOSX,                       //[FingerPosX]
            ID_FINGERPOSY,                       //[FingerPosY]
            ID_FINGERROT,                       //[FingerRot]
            ID_TEXTTYPE,                       //[TextType]
            ID_BOTTOMCLICK,                       //[BottomClick]
            ID_BOTTOMTEXTMASK,                       //[BottomTextMask]
            ID_TEXTCONTENT,                       //[TextContent]
            ID_TEXTPOSX,                       //[TextPosX]
            ID_TEXTPOSY,                       //[TextPosY]
            ID_TEXTBGSPRITENAME,                       //[TextBgSpriteName]
            ID_TEXTTALKICON,                       //[TextTalkIcon]
            ID_COMICNAME,                       //[ComicName]
            ID_COMICWIDTH,                       //[ComicWidth]
            ID_COMICHEIGHT,                       //[ComicHeight]
            ID_FAKEOBJID,                       //[FakeObjId]
            ID_CAMFAKEOBJID,                       //[CamFakeObjId]
            ID_FAKEANIM,                       //[FakeAnim]
            ID_FAKENAME,                       //[FakeName]
            ID_SOUNDID,                       //[SoundId]
            ID_AUTOCLOSE,                       //[AutoClose]
            ID_VIDEO,                       //[Video]
            ID_WATERWAVE,                       //[WaterWave]

            /// <summary>
            /// Equals 37, the exact number of cells a row must have. Any member added, removed or
            /// moved above shifts later indexes and this count, so the data file must change with
            /// it.
            /// </summary>
            MAX_RECORD,                           //最大记录
        };
        /// <summary>
        /// Cell 34, parsed as an int.
        /// </summary>
        private int m_AutoClose = 0;     //[AutoClose]
        public int AutoClose
        {
            get
            {
                return m_AutoClose;
            }
        }
        /// <summary>
        /// Cell 19, parsed as an int.
        /// </summary>
        private int m_BottomClick = 0;     //[BottomClick]
        public int BottomClick
        {
            get
            {
                return m_BottomClick;
            }
        }
        /// <summary>
        /// Cell 20, parsed as an int.
        /// </summary>
        private int m_BottomTextMask = 0;     //[BottomTextMask]
        public int BottomTextMask
        {
            get
            {
                return m_BottomTextMask;
            }
        }
        /// <summary>
        /// Cell 30. It is read separately from FakeObjId in cell 29.
        /// </summary>
        private int m_CamFakeObjId = 0;     //[CamFakeObjId]
        public int CamFakeObjId
        {
            get
            {
                return m_CamFakeObjId;
            }
        }
        /// <summary>
        /// Cell 28. Like ComicWidth in cell 27 it is an int, whereas ComicName in cell 26 stays a
        /// string.
        /// </summary>
        private int m_ComicHeight = 0;     //[ComicHeight]
        public int ComicHeight
        {
            get
            {
                return m_ComicHeight;
            }
        }
        /// <summary>
        /// Cell 26, stored exactly as split from the row, with no conversion.
        /// </summary>
        private String m_ComicName = default(string);     //[ComicName]
        public string ComicName
        {
            get
            {
                return m_ComicName;
            }
        }
        private int m_ComicWidth = 0;     //[ComicWidth]
        public int ComicWidth
        {
            get
            {
                return m_ComicWidth;
            }
        }
        /// <summary>
        /// Cell 31, parsed as an int. FakeName, next to it in cell 32, is kept as a string.
        /// </summary>
        private int m_FakeAnim = 0;     //[FakeAnim]
        public int FakeAnim
        {
            get
            {
                return m_FakeAnim;
            }
        }
        /// <summary>
        /// Cell 32, kept as the raw string.
        /// </summary>
        private String m_FakeName = default(string);     //[FakeName]
        public string FakeName
        {
            get
            {
                return m_FakeName;
            }
        }
        private int m_FakeObjId = 0;     //[FakeObjId]
        public int FakeObjId
        {
            get
            {
                return m_FakeObjId;
            }
        }
        /// <summary>
        /// Cell 15, parsed with ConvertToSingle. It is one of the six float fields, together with
        /// FingerPosY, FingerRot, TextPosX, TextPosY and WeakEffectScale.
        /// </summary>
        private float m_FingerPosX = 0;     //[FingerPosX]
        public float FingerPosX
        {
            get
            {
                return m_FingerPosX;
            }
        }
        /// <summary>
        /// Cell 16, parsed as a float.
        /// </summary>
        private float m_FingerPosY = 0;     //[FingerPosY]
        public float FingerPosY
        {
            get
            {
                return m_FingerPosY;
            }
        }
        /// <summary>
        /// Cell 17, parsed as a float like the two finger positions before it.
        /// </summary>
        private float m_FingerRot = 0;     //[FingerRot]
        public float FingerRot
        {
            get
            {
                return m_FingerRot;
            }
        }
        /// <summary>
        /// Cell 4, parsed as an int.
        /// </summary>
        private int m_ForceClick = 0;     //[ForceClick]
        public int ForceClick
        {
            get
            {
                return m_ForceClick;
            }
        }
        /// <summary>
        /// Cell 6. It pairs with ForceWidthRefix in cell 5, and both are ints.
        /// </summary>
        private int m_ForceHeightRefix = 0;     //[ForceHeightRefix]
        public int ForceHeightRefix
        {
            get
            {
                return m_ForceHeightRefix;
            }
        }
        /// <summary>
        /// Cell 2, the first cell read after the skipped cell 1.
        /// </summary>
        private int m_ForceMask = 0;     //[ForceMask]
        public int ForceMask
        {
            get
            {
                return m_ForceMask;
            }
        }
        /// <summary>
        /// Cell 7. Unlike the finger and text positions, this offset and its Y partner in cell 8
        /// are parsed as ints, so a fractional cell value is not kept as a float here.
        /// </summary>
        private int m_ForceOffsetRefixX = 0;     //[ForceOffsetRefixX]
        public int ForceOffsetRefixX
        {
            get
            {
                return m_ForceOffsetRefixX;
            }
        }
        private int m_ForceOffsetRefixY = 0;     //[ForceOffsetRefixY]
        public int ForceOffsetRefixY
        {
            get
            {
                return m_ForceOffsetRefixY;
            }
        }
        /// <summary>
        /// Cell 3, parsed as an int.
        /// </summary>
        private int m_ForceTarget = 0;     //[ForceTarget]
        public int ForceTarget
        {
            get
            {
                return m_ForceTarget;
            }
        }
        /// <summary>
        /// Cell 5, parsed as an int.
        /// </summary>
        private int m_ForceWidthRefix = 0;     //[ForceWidthRefix]
        public int ForceWidthRefix
        {
            get
            {
                return m_ForceWidthRefix;
            }
        }
        /// <summary>
        /// Cell 0, the only field read from below the skipped column.
        /// </summary>
        private int m_Id = 0;     //[标识ID]
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        /// <summary>
        /// Cell 11. It pairs with RtTargetWidth in cell 10, and both are ints.
        /// </summary>
        private int m_RtTargetHeight = 0;     //[RtTargetHeight]
        public int RtTargetHeight
        {
            get
            {
                return m_RtTargetHeight;
            }
        }
        /// <summary>
        /// Cell 9, kept as the raw string.
        /// </summary>
        private String m_RtTargetSpriteName = default(string);     //[RtTargetSpriteName]
        public string RtTargetSpriteName
        {
            get
            {
                return m_RtTargetSpriteName;
            }
        }
        private int m_RtTargetWidth = 0;     //[RtTargetWidth]
        public int RtTargetWidth
        {
            get
            {
                return m_RtTargetWidth;
            }
        }
        /// <summary>
        /// Cell 14, parsed as an int. The finger position and rotation fields follow it in cells 15
        /// to 17.
        /// </summary>
        private int m_ShowFinger = 0;     //[ShowFinger]
        public int ShowFinger
        {
            get
            {
                return m_ShowFinger;
            }
        }
        /// <summary>
        /// Cell 33, parsed as an int.
        /// </summary>
        private int m_SoundId = 0;     //[SoundId]
        public int SoundId
        {
            get
            {
                return m_SoundId;
            }
        }
        /// <summary>
        /// Cell 24, kept as the raw string.
        /// </summary>
        private String m_TextBgSpriteName = default(string);     //[TextBgSpriteName]
        public string TextBgSpriteName
        {
            get
            {
                return m_TextBgSpriteName;
            }
        }
        /// <summary>
        /// Cell 21, stored unchanged. Any text in the cell is whatever the row splitter produced.
        /// </summary>
        private String m_TextContent = default(string);     //[TextContent]
        public string TextContent
        {
            get
            {
                return m_TextContent;
            }
        }
        /// <summary>
        /// Cell 22, parsed with ConvertToSingle.
        /// </summary>
        private float m_TextPosX = 0;     //[TextPosX]
        public float TextPosX
        {
            get
            {
                return m_TextPosX;
            }
        }
        /// <summary>
        /// Cell 23, parsed as a float.
        /// </summary>
        private float m_TextPosY = 0;     //[TextPosY]
        public float TextPosY
        {
            get
            {
                return m_TextPosY;
            }
        }
        /// <summary>
        /// Cell 25, kept as the raw string.
        /// </summary>
        private String m_TextTalkIcon = default(string);     //[TextTalkIcon]
        public string TextTalkIcon
        {
            get
            {
                return m_TextTalkIcon;
            }
        }
        /// <summary>
        /// Cell 18, parsed as an int.
        /// </summary>
        private int m_TextType = 0;     //[TextType]
        public int TextType
        {
            get
            {
                return m_TextType;
            }
        }
        /// <summary>
        /// Cell 35, parsed as an int.
        /// </summary>
        private int m_Video = 0;     //[Video]
        public int Video
        {
            get
            {
                return m_Video;
            }
        }
        /// <summary>
        /// Cell 36, the last column the row must contain.
        /// </summary>
        private int m_WaterWave = 0;     //[WaterWave]
        public int WaterWave
        {
            get
            {
                return m_WaterWave;
            }
        }
        /// <summary>
        /// Cell 12, parsed as an int. Its scale follows in cell 13 as a float.
        /// </summary>
        private int m_WeakEffect = 0;     //[WeakEffect]
        public int WeakEffect
        {
            get
            {
                return m_WeakEffect;
            }
        }
        /// <summary>
        /// Cell 13, the first float column in the row order.
        /// </summary>
        private float m_WeakEffectScale = 0;     //[WeakEffectScale]
        public float WeakEffectScale
        {
            get
            {
                return m_WeakEffectScale;
            }
        }

        //加载数据文件
        private static SerializableTable<Tab_Tutorial> tf;
        /// <summary>
        /// Never returns false. A failed read becomes a TableException naming this file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Tutorial>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Tutorial>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());

            return true;
        }

        //处理数据接口
        public static Tab_Tutorial SerializableTable(string[] valuesList, int skey)
        {
            // Rejects any row that is not exactly 37 cells long, in either direction, before
            // indexing. Every fixed index up to 36 below relies on this check.
            if (valuesList.Length != ((int)_ID.MAX_RECORD))
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            //解释并生成类
            Tab_Tutorial tab = new Tab_Tutorial();
            {
                // The assignments run in field-name order, not column order. Each reads its own
                // _ID index, so their order does not matter.
                tab.m_AutoClose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AUTOCLOSE]);
                tab.m_BottomClick = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BOTTOMCLICK]);
                tab.m_BottomTextMask = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BOTTOMTEXTMASK]);
                tab.m_CamFakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CAMFAKEOBJID]);
                tab.m_ComicHeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMICHEIGHT]);
                tab.m_ComicName = valuesList[(int)_ID.ID_COMICNAME];
                tab.m_ComicWidth = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMICWIDTH]);
                tab.m_FakeAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEANIM]);
                tab.m_FakeName = valuesList[(int)_ID.ID_FAKENAME];
                tab.m_FakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]);
                // The six float fields go through ConvertToSingle, and every other numeric field
                // goes through ConvertToInt32.
                tab.m_FingerPosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FINGERPOSX]);
                tab.m_FingerPosY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FINGERPOSY]);
                tab.m_FingerRot = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FINGERROT]);
                tab.m_ForceClick = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORCECLICK]);
                tab.m_ForceHeightRefix = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORCEHEIGHTREFIX]);
                tab.m_ForceMask = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORCEMASK]);
                tab.m_ForceOffsetRefixX = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORCEOFFSETREFIXX]);
                tab.m_ForceOffsetRefixY = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORCEOFFSETREFIXY]);
                tab.m_ForceTarget = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORCETARGET]);
                tab.m_ForceWidthRefix = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORCEWIDTHREFIX]);
                tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                tab.m_RtTargetHeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RTTARGETHEIGHT]);
                tab.m_RtTargetSpriteName = valuesList[(int)_ID.ID_RTTARGETSPRITENAME];
                tab.m_RtTargetWidth = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RTTARGETWIDTH]);
                tab.m_ShowFinger = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWFINGER]);
                tab.m_SoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
                tab.m_TextBgSpriteName = valuesList[(int)_ID.ID_TEXTBGSPRITENAME];
                tab.m_TextContent = valuesList[(int)_ID.ID_TEXTCONTENT];
                tab.m_TextPosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TEXTPOSX]);
                tab.m_TextPosY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TEXTPOSY]);
                tab.m_TextTalkIcon = valuesList[(int)_ID.ID_TEXTTALKICON];
                tab.m_TextType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEXTTYPE]);
                tab.m_Video = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VIDEO]);
                tab.m_WaterWave = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WATERWAVE]);
                tab.m_WeakEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAKEFFECT]);
                tab.m_WeakEffectScale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_WEAKEFFECTSCALE]);
            }

            return tab;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
}
