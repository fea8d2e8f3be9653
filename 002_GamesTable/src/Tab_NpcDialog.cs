/*
 * Parses one row of the NpcDialog table file into a read-only record. It holds the dialog text, an
 * NPC name, an opening text, a fake object id with its animation, a sound id and up to three
 * options. Each option is spread across six parallel arrays for type, subtype, content, int, float
 * and string parameters, and the same index in every array is the same option. LoadTable hands the
 * file path and SerializableTable to TableManager.ReaderPList. SerializableTable checks for
 * exactly 26 fields before converting the int and float columns and storing text columns
 * unchanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PandoraLogger;
namespace Games.Table
{
    [System.Serializable]
    public class Tab_NpcDialog
    {
        private string m_Dialog;
    	private int m_FakeObjAnim;
    	private int m_FakeObjID;
    	private int m_Id;
    	private string m_NpcName;
    	private string m_OpenDialog;
    	/// <summary>
    	/// The six option arrays below each hold 3 entries, and every count getter and index getter
    	/// repeats the literal 3.
    	/// </summary>
    	private string[] m_OptionContent = new string[3];
    	private float[] m_OptionFloatParam = new float[3];
    	private int[] m_OptionIntParam = new int[3];
    	private string[] m_OptionStringParam = new string[3];
    	private int[] m_OptionSubType = new int[3];
    	private int[] m_OptionType = new int[3];
    	private int m_SoundID;

        private const string TAB_FILE_DATA = "Table/NpcDialog.txt";

        #region Serializable Data

        /// <summary>
        /// Row layout: id at 0, column 1 unread, scalars in 2 to 7, then three blocks of six option
        /// columns. Option k starts at 8 + 6 × (k - 1), so option 2 spans columns 14 to 19.
        /// MAX_RECORD (26) is the exact field count.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
        	ID_ID = 0x0,
        	ID_DIALOG = 0x2,
        	ID_FAKEOBJID = 0x3,
        	ID_FAKEOBJANIM = 0x4,
        	ID_NPCNAME = 0x5,
        	ID_SOUNDID = 0x6,
        	ID_OPENDIALOG = 0x7,
        	ID_OPTIONTYPE1 = 0x8,
        	ID_OPTIONSUBTYPE1 = 0x9,
        	ID_OPTIONCONTENT1 = 0xa,
        	ID_OPTIONINTPARAM1 = 0xb,
        	ID_OPTIONFLOATPARAM1 = 0xc,
        	ID_OPTIONSTRINGPARAM1 = 0xd,
        	ID_OPTIONTYPE2 = 0xe,
        	ID_OPTIONSUBTYPE2 = 0xf,
        	ID_OPTIONCONTENT2 = 0x10,
        	ID_OPTIONINTPARAM2 = 0x11,
        	ID_OPTIONFLOATPARAM2 = 0x12,
        	ID_OPTIONSTRINGPARAM2 = 0x13,
        	ID_OPTIONTYPE3 = 0x14,
        	ID_OPTIONSUBTYPE3 = 0x15,
        	ID_OPTIONCONTENT3 = 0x16,
        	ID_OPTIONINTPARAM3 = 0x17,
        	ID_OPTIONFLOATPARAM3 = 0x18,
        	ID_OPTIONSTRINGPARAM3 = 0x19,
        	MAX_RECORD = 0x1a,
        }

        #endregion

        #region Static Mehtod

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        #endregion

        #region Instance Ptotery

        public string Dialog
        {
            get 
            {
                return m_Dialog;
            }
        }

        public int FakeObjAnim
        {
            get 
            {
                return m_FakeObjAnim;
            }
        }

        public int FakeObjID
        {
            get 
            {
                return m_FakeObjID;
            }
        }

        public int Id
        {
            get 
            {
                return m_Id;
            }
        }

        public string NpcName
        {
            get 
            {
                return m_NpcName;
            }
        }

        public string OpenDialog
        {
            get 
            {
                return m_OpenDialog;
            }
        }

        public int getOptionContentCount()
        {
            return 3;
        }
        
        /// <summary>
        /// For idx outside 0..2 the fallback is string.Empty. A missing option therefore reads as
        /// empty text rather than null.
        /// </summary>
        public string GetOptionContentbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_OptionContent[idx];
            }

            return string.Empty;
        }

        public int getOptionFloatParamCount()
        {
            return 3;
        }
        
        /// <summary>
        /// The out-of-range fallback here is 0f, unlike the -1 returned by the int getters.
        /// </summary>
        public float GetOptionFloatParambyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_OptionFloatParam[idx];
            }

            return 0f;
        }

        public int getOptionIntParamCount()
        {
            return 3;
        }
        
        /// <summary>
        /// Returns -1 for idx outside 0..2. The subtype and type getters below use the same
        /// fallback.
        /// </summary>
        public int GetOptionIntParambyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_OptionIntParam[idx];
            }

            return -1;
        }

        public int getOptionStringParamCount()
        {
            return 3;
        }
        
        /// <summary>
        /// Like the content getter, this falls back to string.Empty outside 0..2.
        /// </summary>
        public string GetOptionStringParambyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_OptionStringParam[idx];
            }

            return string.Empty;
        }

        public int getOptionSubTypeCount()
        {
            return 3;
        }
        
        public int GetOptionSubTypebyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_OptionSubType[idx];
            }

            return -1;
        }

        public int getOptionTypeCount()
        {
            return 3;
        }
        
        public int GetOptionTypebyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_OptionType[idx];
            }

            return -1;
        }

        public int SoundID
        {
            get 
            {
                return m_SoundID;
            }
        }

        #endregion

        #region Method

        public static bool LoadTable(Dictionary<int, List<Tab_NpcDialog>> _tab)
        {
            // A failed read throws a TableException with this file's path instead of returning
            // false.
            if (!TableManager.ReaderPList<Tab_NpcDialog>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static Tab_NpcDialog SerializableTable(string[] valuesList, int skey)
        {
            // The row must have exactly 26 fields. A row that supplies only the first option
            // block, at 14 fields, stops here.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_NpcDialog tabNpcDialog = new Tab_NpcDialog();
			        
			// Text columns are stored unchanged. Only numeric columns go through TableManager
			// conversions.
			tabNpcDialog.m_Dialog = valuesList[(int)_ID.ID_DIALOG];
			tabNpcDialog.m_FakeObjAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJANIM]);
			tabNpcDialog.m_FakeObjID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]);
			// read ITEM ID
			tabNpcDialog.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tabNpcDialog.m_NpcName = valuesList[(int)_ID.ID_NPCNAME];
			tabNpcDialog.m_OpenDialog = valuesList[(int)_ID.ID_OPENDIALOG];
			// Content for option k reads column 10 + 6 × (k - 1): columns 10, 16 and 22 fill slots
			// 0, 1 and 2.
			tabNpcDialog.m_OptionContent[0] = valuesList[(int)_ID.ID_OPTIONCONTENT1];
			tabNpcDialog.m_OptionContent[1] = valuesList[(int)_ID.ID_OPTIONCONTENT2];
			tabNpcDialog.m_OptionContent[2] = valuesList[(int)_ID.ID_OPTIONCONTENT3];
			// Float parameters use TableManager.ConvertToSingle and read columns 12, 18 and 24.
			tabNpcDialog.m_OptionFloatParam[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OPTIONFLOATPARAM1]);
			tabNpcDialog.m_OptionFloatParam[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OPTIONFLOATPARAM2]);
			tabNpcDialog.m_OptionFloatParam[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OPTIONFLOATPARAM3]);
			tabNpcDialog.m_OptionIntParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONINTPARAM1]);
			tabNpcDialog.m_OptionIntParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONINTPARAM2]);
			tabNpcDialog.m_OptionIntParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONINTPARAM3]);
			// String parameters are copied as text from columns 13, 19 and 25.
			tabNpcDialog.m_OptionStringParam[0] = valuesList[(int)_ID.ID_OPTIONSTRINGPARAM1];
			tabNpcDialog.m_OptionStringParam[1] = valuesList[(int)_ID.ID_OPTIONSTRINGPARAM2];
			tabNpcDialog.m_OptionStringParam[2] = valuesList[(int)_ID.ID_OPTIONSTRINGPARAM3];
			// Subtypes read columns 9, 15 and 21, one column after each option's type.
			tabNpcDialog.m_OptionSubType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONSUBTYPE1]);
			tabNpcDialog.m_OptionSubType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONSUBTYPE2]);
			tabNpcDialog.m_OptionSubType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONSUBTYPE3]);
			// Types read the first column of each option block: 8, 14 and 20.
			tabNpcDialog.m_OptionType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONTYPE1]);
			tabNpcDialog.m_OptionType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONTYPE2]);
			tabNpcDialog.m_OptionType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPTIONTYPE3]);
			// SoundID is read last, though its column, 6, lies among the scalars before the option
			// blocks.
			tabNpcDialog.m_SoundID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
    
            return tabNpcDialog;
        }
        #endregion	
    }
}
