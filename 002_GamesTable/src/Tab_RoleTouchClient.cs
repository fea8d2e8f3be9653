/*
 * Describes one row of the RoleTouchClient table file. For each of four touch regions (head, arm,
 * leg and body) it holds an animation id, a sound id, a centre point, a direction, a radius and a
 * height, followed by entry and skin groups with an animation, a sound and talk text. The 40-cell
 * layout packs each region into eight consecutive columns: head starts at 2, arm at 10, leg at 18
 * and body at 26, with entry at 34 and skin at 37. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row parser, and every value is then read back through get-only
 * properties.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_RoleTouchClient
    {
        private const string TAB_FILE_DATA = "Table/RoleTouchClient.txt";

        /// <summary>
        /// In each region, the Animation, Sound and Direction fields are ints parsed with
        /// ConvertToInt32. The CenterX/Y/Z, Radius and Height fields are floats parsed with
        /// ConvertToSingle.
        /// </summary>
        private int m_ArmAnimation;
        private float m_ArmCenterX;
        private float m_ArmCenterY;
        private float m_ArmCenterZ;
        private int m_ArmDirection;
        private float m_ArmHeight;
        private float m_ArmRadius;
        private int m_ArmSound;
        private int m_BodyAnimation;
        private float m_BodyCenterX;
        private float m_BodyCenterY;
        private float m_BodyCenterZ;
        private int m_BodyDirection;
        private float m_BodyHeight;
        private float m_BodyRadius;
        private int m_BodySound;
        private int m_EnterAnimation;
        private int m_EnterSound;
        /// <summary>
        /// EnterTalk and SkinTalk are the only string fields; they hold the raw cell text with no
        /// conversion.
        /// </summary>
        private string m_EnterTalk;
        private int m_HeadAnimation;
        private float m_HeadCenterX;
        private float m_HeadCenterY;
        private float m_HeadCenterZ;
        private int m_HeadDirection;
        private float m_HeadHeight;
        private float m_HeadRadius;
        private int m_HeadSound;
        private int m_Id;
        private int m_LegAnimation;
        private float m_LegCenterX;
        private float m_LegCenterY;
        private float m_LegCenterZ;
        private int m_LegDirection;
        private float m_LegHeight;
        private float m_LegRadius;
        private int m_LegSound;
        private int m_SkinAnimation;
        private int m_SkinSound;
        private string m_SkinTalk;

        public Tab_RoleTouchClient()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        /// <summary>
        /// These properties only expose the parsed fields; nothing in this class changes them after
        /// SerializableTable builds the object.
        /// </summary>
        public int ArmAnimation { get { return m_ArmAnimation; } }
        public float ArmCenterX { get { return m_ArmCenterX; } }
        public float ArmCenterY { get { return m_ArmCenterY; } }
        public float ArmCenterZ { get { return m_ArmCenterZ; } }
        public int ArmDirection { get { return m_ArmDirection; } }
        public float ArmHeight { get { return m_ArmHeight; } }
        public float ArmRadius { get { return m_ArmRadius; } }
        public int ArmSound { get { return m_ArmSound; } }
        public int BodyAnimation { get { return m_BodyAnimation; } }
        public float BodyCenterX { get { return m_BodyCenterX; } }
        public float BodyCenterY { get { return m_BodyCenterY; } }
        public float BodyCenterZ { get { return m_BodyCenterZ; } }
        public int BodyDirection { get { return m_BodyDirection; } }
        public float BodyHeight { get { return m_BodyHeight; } }
        public float BodyRadius { get { return m_BodyRadius; } }
        public int BodySound { get { return m_BodySound; } }
        public int EnterAnimation { get { return m_EnterAnimation; } }
        public int EnterSound { get { return m_EnterSound; } }
        public string EnterTalk { get { return m_EnterTalk; } }
        public int HeadAnimation { get { return m_HeadAnimation; } }
        public float HeadCenterX { get { return m_HeadCenterX; } }
        public float HeadCenterY { get { return m_HeadCenterY; } }
        public float HeadCenterZ { get { return m_HeadCenterZ; } }
        public int HeadDirection { get { return m_HeadDirection; } }
        public float HeadHeight { get { return m_HeadHeight; } }
        public float HeadRadius { get { return m_HeadRadius; } }
        public int HeadSound { get { return m_HeadSound; } }
        public int Id { get { return m_Id; } }
        public int LegAnimation { get { return m_LegAnimation; } }
        public float LegCenterX { get { return m_LegCenterX; } }
        public float LegCenterY { get { return m_LegCenterY; } }
        public float LegCenterZ { get { return m_LegCenterZ; } }
        public int LegDirection { get { return m_LegDirection; } }
        public float LegHeight { get { return m_LegHeight; } }
        public float LegRadius { get { return m_LegRadius; } }
        public int LegSound { get { return m_LegSound; } }
        public int SkinAnimation { get { return m_SkinAnimation; } }
        public int SkinSound { get { return m_SkinSound; } }
        public string SkinTalk { get { return m_SkinTalk; } }

        /// <summary>
        /// Returns true or throws a TableException naming the file, so callers that check the
        /// result never see false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RoleTouchClient>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RoleTouchClient>(Tab_RoleTouchClient.GetInstanceFile(), Tab_RoleTouchClient.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { Tab_RoleTouchClient.GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RoleTouchClient SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly 40 cells. The check comes before any indexing, since the
            // highest index read is 39.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { Tab_RoleTouchClient.GetInstanceFile(), Tab_RoleTouchClient._ID.MAX_RECORD, valuesList.Length });
            }
            Tab_RoleTouchClient _data = new Tab_RoleTouchClient();
            // Within each region's block of eight columns starting at base b, the order is
            // animation at b, sound at b+1, centre X/Y/Z at b+2..b+4, direction at b+5, radius at
            // b+6 and height at b+7. For the arm, b = 10, so radius is column 16 and height is
            // column 17.
            _data.m_ArmAnimation = TableManager.ConvertToInt32(valuesList[ 10]);
            _data.m_ArmCenterX = TableManager.ConvertToSingle(valuesList[ 12]);
            _data.m_ArmCenterY = TableManager.ConvertToSingle(valuesList[ 13]);
            _data.m_ArmCenterZ = TableManager.ConvertToSingle(valuesList[ 14]);
            _data.m_ArmDirection = TableManager.ConvertToInt32(valuesList[ 15]);
            // Height is read from the later column of the pair and radius from the earlier one.
            // The assignments follow field-name order, not column order, so check each index
            // against _ID when editing.
            _data.m_ArmHeight = TableManager.ConvertToSingle(valuesList[ 17]);
            _data.m_ArmRadius = TableManager.ConvertToSingle(valuesList[ 16]);
            _data.m_ArmSound = TableManager.ConvertToInt32(valuesList[ 11]);
            // The body block uses base 26, covering columns 26 to 33 in the same per-region order.
            _data.m_BodyAnimation = TableManager.ConvertToInt32(valuesList[ 26]);
            _data.m_BodyCenterX = TableManager.ConvertToSingle(valuesList[ 28]);
            _data.m_BodyCenterY = TableManager.ConvertToSingle(valuesList[ 29]);
            _data.m_BodyCenterZ = TableManager.ConvertToSingle(valuesList[ 30]);
            _data.m_BodyDirection = TableManager.ConvertToInt32(valuesList[ 31]);
            _data.m_BodyHeight = TableManager.ConvertToSingle(valuesList[ 33]);
            _data.m_BodyRadius = TableManager.ConvertToSingle(valuesList[ 32]);
            _data.m_BodySound = TableManager.ConvertToInt32(valuesList[ 27]);
            // Entry fields take columns 34, 35 and 36, in the order animation, sound, talk.
            _data.m_EnterAnimation = TableManager.ConvertToInt32(valuesList[ 34]);
            _data.m_EnterSound = TableManager.ConvertToInt32(valuesList[ 35]);
            _data.m_EnterTalk = valuesList[ 36];
            // The head block uses base 2: animation at 2, sound at 3, centre at 4..6, direction at
            // 7, radius at 8 and height at 9.
            _data.m_HeadAnimation = TableManager.ConvertToInt32(valuesList[ 2]);
            _data.m_HeadCenterX = TableManager.ConvertToSingle(valuesList[ 4]);
            _data.m_HeadCenterY = TableManager.ConvertToSingle(valuesList[ 5]);
            _data.m_HeadCenterZ = TableManager.ConvertToSingle(valuesList[ 6]);
            _data.m_HeadDirection = TableManager.ConvertToInt32(valuesList[ 7]);
            _data.m_HeadHeight = TableManager.ConvertToSingle(valuesList[ 9]);
            _data.m_HeadRadius = TableManager.ConvertToSingle(valuesList[ 8]);
            _data.m_HeadSound = TableManager.ConvertToInt32(valuesList[ 3]);
            _data.m_Id = TableManager.ConvertToInt32(valuesList[ 0]);
            // The leg block uses base 18, so its radius is column 24 and its height column 25.
            _data.m_LegAnimation = TableManager.ConvertToInt32(valuesList[ 18]);
            _data.m_LegCenterX = TableManager.ConvertToSingle(valuesList[ 20]);
            _data.m_LegCenterY = TableManager.ConvertToSingle(valuesList[ 21]);
            _data.m_LegCenterZ = TableManager.ConvertToSingle(valuesList[ 22]);
            _data.m_LegDirection = TableManager.ConvertToInt32(valuesList[ 23]);
            _data.m_LegHeight = TableManager.ConvertToSingle(valuesList[ 25]);
            _data.m_LegRadius = TableManager.ConvertToSingle(valuesList[ 24]);
            _data.m_LegSound = TableManager.ConvertToInt32(valuesList[ 19]);
            // Skin fields follow the same animation, sound, talk order, in columns 37, 38 and 39.
            _data.m_SkinAnimation = TableManager.ConvertToInt32(valuesList[ 37]);
            _data.m_SkinSound = TableManager.ConvertToInt32(valuesList[ 38]);
            _data.m_SkinTalk = valuesList[ 39];
            return _data;
        }

        /// <summary>
        /// Column positions of the 40-cell layout. Only MAX_RECORD is read by the parser, whose
        /// literal indices match these values, so moving a column means updating both.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,//ID
            ID_HEADANIMATION = 2,//头
            ID_HEADSOUND = 3,//头
            ID_HEADCENTERX = 4,//头
            ID_HEADCENTERY = 5,//头
            ID_HEADCENTERZ = 6,//头
            ID_HEADDIRECTION = 7,//头
            ID_HEADRADIUS = 8,//头
            ID_HEADHEIGHT = 9,//头
            ID_ARMANIMATION = 10,//手
            ID_ARMSOUND = 11,//手
            ID_ARMCENTERX = 12,//手
            ID_ARMCENTERY = 13,//手
            ID_ARMCENTERZ = 14,//手
            ID_ARMDIRECTION = 15,//手
            ID_ARMRADIUS = 16,//手
            ID_ARMHEIGHT = 17,//手
            ID_LEGANIMATION = 18,//脚
            ID_LEGSOUND = 19,//脚
            ID_LEGCENTERX = 20,//脚
            ID_LEGCENTERY = 21,//脚
            ID_LEGCENTERZ = 22,//脚
            ID_LEGDIRECTION = 23,//脚
            ID_LEGRADIUS = 24,//脚
            ID_LEGHEIGHT = 25,//脚
            ID_BODYANIMATION = 26,//身体
            ID_BODYSOUND = 27,//身体
            ID_BODYCENTERX = 28,//身体
            ID_BODYCENTERY = 29,//身体
            ID_BODYCENTERZ = 30,//身体
            ID_BODYDIRECTION = 31,//身体
            ID_BODYRADIUS = 32,//身体
            ID_BODYHEIGHT = 33,//身体
            ID_ENTERANIMATION = 34,//进场
            ID_ENTERSOUND = 35,//进场
            ID_ENTERTALK = 36,//进场
            ID_SKINANIMATION = 37,//皮肤
            ID_SKINSOUND = 38,//皮肤
            ID_SKINTALK = 39,//皮肤

            MAX_RECORD = 40
        }
    }
}
