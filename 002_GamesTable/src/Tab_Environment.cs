/*
 * Turns each row of the environment table file into a read-only record and fills a caller-supplied
 * dictionary with them. LoadTable gives TableManager.ReaderPList the file path and a delegate to
 * SerializableTable, which builds one record from each row's split string values. Each row must
 * have exactly ten columns, and column 1 is never read. Once built, a record exposes its columns
 * only through getters, and the two screen-effect values are reached by index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


using PandoraLogger;




namespace Games.Table
{
    [Serializable]
    public class Tab_Environment
    {
        /// <summary>
        /// Path handed to the reader and also quoted in both load error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/Environment.txt";

        private string m_CameraRockEffect;
        private string m_ColorCorrectionLUT;
        private int m_EnvirType;
        private string m_FogEffect;
        private int m_Id;
        /// <summary>
        /// Allocated with each instance so SerializableTable can fill slots 0 and 1 directly; the
        /// size must stay equal to the 2 returned by getScreenEffCount.
        /// </summary>
        private int[] m_ScreenEff = new int[2];
        private int m_SoundID;
        private int m_SwitchSoundID;

        private static SerializableTable<Tab_Environment> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string CameraRockEffect
        {
            get
            {
                return this.m_CameraRockEffect;
            }
        }

        public string ColorCorrectionLUT
        {
            get
            {
                return this.m_ColorCorrectionLUT;
            }
        }

        public int EnvirType
        {
            get
            {
                return this.m_EnvirType;
            }
        }

        public string FogEffect
        {
            get
            {
                return this.m_FogEffect;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
		public int SoundID
		{
			get
			{
				return this.m_SoundID;
			}
		}
        public int SwitchSoundID
        {
            get
            {
                return this.m_SwitchSoundID;
            }
        }

        /// <summary>
        /// Either returns true or throws, so a caller never sees false; the dictionary is only
        /// passed on to the reader here.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Environment>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Environment>(GetInstanceFile(), new SerializableTable<Tab_Environment>(Tab_Environment.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_Environment SerializableTable(string[] valuesList, int skey)
        {
            // The literal 10 must change together with MAX_RECORD and the _ID positions if a
            // column is added.
            if (valuesList.Length != 10)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_Environment tab_Environment = new Tab_Environment();
            tab_Environment.m_CameraRockEffect = valuesList[5];
            tab_Environment.m_ColorCorrectionLUT = valuesList[6];
            tab_Environment.m_EnvirType = TableManager.ConvertToInt32(valuesList[2]);
            tab_Environment.m_FogEffect = valuesList[4];
            tab_Environment.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Columns 8 and 9 land in ScreenEff slots 0 and 1, so GetScreenEffbyIndex(1) returns
            // column 9.
            tab_Environment.m_ScreenEff[0] = TableManager.ConvertToInt32(valuesList[8]);
            tab_Environment.m_ScreenEff[1] = TableManager.ConvertToInt32(valuesList[9]);
            tab_Environment.m_SoundID = TableManager.ConvertToInt32(valuesList[3]);
            tab_Environment.m_SwitchSoundID = TableManager.ConvertToInt32(valuesList[7]);
            return tab_Environment;
        }

        public int getScreenEffCount()
        {
            return 2;
        }

        /// <summary>
        /// Any index outside 0..1, for example -1 or 2, returns -1, so a caller cannot tell that
        /// result from a column that parsed to -1.
        /// </summary>
        public int GetScreenEffbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 2))
            {
                return this.m_ScreenEff[idx];
            }
            return -1;
        }

        /// <summary>
        /// Column positions read by SerializableTable; position 1 has no entry because that column
        /// is skipped.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ENVIRTYPE = 2,
            ID_SOUNDID = 3,
            ID_FOGEFFECT = 4,
            ID_CAMERAROCKEFFECT = 5,
            ID_COLORCORRECTIONLUT = 6,
            ID_SWITCHSOUNDID = 7,
            ID_SCREENEFF_0 = 8,
            ID_SCREENEFF_1 = 9, 
            MAX_RECORD = 10
        }
    }
}
