/*
 * Holds one camera configuration row read from a text table: three position floats, three rotation
 * floats and an integer id. LoadTable wraps SerializableTable in a SerializableTable delegate and
 * passes it with the table path to TableManager.ReaderPList. ReaderPList calls it once per row
 * with that row split into strings and fills the caller's dictionary.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [Serializable]
    public class Tab_OpenUICameraCfg
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile; it is used for the read and in every error
        /// message below.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/OpenUICameraCfg.txt";
        private float m_CamPosX;
        private float m_CamPosY;
        private float m_CamPosZ;
        private float m_CamRotX;
        private float m_CamRotY;
        private float m_CamRotZ;
        private int m_Id;
        private static SerializableTable<Tab_OpenUICameraCfg> s_Serializer;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public float CamPosX =>
            this.m_CamPosX;

        public float CamPosY =>
            this.m_CamPosY;

        public float CamPosZ =>
            this.m_CamPosZ;

        public float CamRotX =>
            this.m_CamRotX;

        public float CamRotY =>
            this.m_CamRotY;

        public float CamRotZ =>
            this.m_CamRotZ;

        public int Id =>
            this.m_Id;

        public static bool LoadTable(Dictionary<int, List<Tab_OpenUICameraCfg>> _tab)
        {
            // A false result from ReaderPList becomes a TableException, so LoadTable either throws
            // or returns true and never returns false.
            if (!TableManager.ReaderPList<Tab_OpenUICameraCfg>(GetInstanceFile(), new SerializableTable<Tab_OpenUICameraCfg>(Tab_OpenUICameraCfg.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_OpenUICameraCfg SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly 8 fields, which equals MAX_RECORD; 7 or 9 fields throw, and
            // the message shows the expected and actual counts.
            if (valuesList.Length != 8)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), Tab_OpenUICameraCfg._ID.MAX_RECORD, valuesList.Length });
            }
            // Column 0 is the id and columns 2–7 hold position X/Y/Z then rotation X/Y/Z; column 1
            // is never read.
            return new Tab_OpenUICameraCfg { m_CamPosX = TableManager.ConvertToSingle(valuesList[2]), m_CamPosY = TableManager.ConvertToSingle(valuesList[3]), m_CamPosZ = TableManager.ConvertToSingle(valuesList[4]), m_CamRotX = TableManager.ConvertToSingle(valuesList[5]), m_CamRotY = TableManager.ConvertToSingle(valuesList[6]), m_CamRotZ = TableManager.ConvertToSingle(valuesList[7]), m_Id = TableManager.ConvertToInt32(valuesList[0]) };
        }

        /// <summary>
        /// Column positions of each field. The length check above uses the literal 8 rather than
        /// MAX_RECORD, so adding a column means changing both.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CAM_POSX = 2,
            ID_CAM_POSY = 3,
            ID_CAM_POSZ = 4,
            ID_CAM_ROTX = 5,
            ID_CAM_ROTY = 6,
            ID_CAM_ROTZ = 7,
            MAX_RECORD = 8
        }
    }
}
