/*
 * Parses one row of the NPCMisc table file into a read-only record of integer settings: logic and
 * cooldown types, click and success animations, success and failure effects and tips, award delay,
 * drop, after-reward behaviour, ten generic parameters and three random-position values. LoadTable
 * passes the file path and SerializableTable to TableManager.ReaderPList and throws if reading
 * fails. SerializableTable checks for exactly 29 fields and converts every one with
 * TableManager.ConvertToInt32, so this table holds no strings or floats.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PandoraLogger;
namespace Games.Table
{
    [System.Serializable]
    public class Tab_NPCMisc
    {
        /// <summary>
        /// The scalars are declared in name order, but in the row they follow the enum's column
        /// order, which is different.
        /// </summary>
        private int m_AfterRewardDialog;
    	private int m_AfterRewardType;
    	private int m_AwardDelay;
    	private int m_ClickAnim;
    	private int m_ClickMainAnim;
    	private int m_CoolDownType;
    	private int m_Drop;
    	private int m_FailEffect;
    	private int m_FailTip;
    	private int m_Id;
    	private int m_LogicType;
    	/// <summary>
    	/// Ten generic parameters. Their meaning is not given here, and getParamCount and
    	/// GetParambyIndex repeat the size 10.
    	/// </summary>
    	private int[] m_Param = new int[10];
    	/// <summary>
    	/// Three values. getRandPosCount and GetRandPosbyIndex repeat the size 3.
    	/// </summary>
    	private int[] m_RandPos = new int[3];
    	private int m_SucAnim;
    	private int m_SucAnimTime;
    	private int m_SucEffect;
    	private int m_SucclTip;

        private const string TAB_FILE_DATA = "Table/NPCMisc.txt";

        #region Serializable Data

        /// <summary>
        /// Row layout: id at 0, column 1 unread, fourteen scalars in columns 2 to 15, the ten
        /// parameters in 16 to 25 and the three random-position values in 26 to 28. MAX_RECORD (29)
        /// is the required field count.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
        	ID_ID = 0x0,
        	ID_LOGICTYPE = 0x2,
        	ID_COOLDOWNTYPE = 0x3,
        	ID_CLICKANIM = 0x4,
        	ID_CLICKMAINANIM = 0x5,
        	ID_SUCANIM = 0x6,
        	ID_SUCANIMTIME = 0x7,
        	ID_SUCEFFECT = 0x8,
        	ID_FAILEFFECT = 0x9,
        	ID_FAILTIP = 0xa,
        	ID_SUCCLTIP = 0xb,
        	ID_AWARDDELAY = 0xc,
        	ID_DROP = 0xd,
        	ID_AFTERREWARDTYPE = 0xe,
        	ID_AFTERREWARDDIALOG = 0xf,
        	ID_PARAM_0 = 0x10,
        	ID_PARAM_1 = 0x11,
        	ID_PARAM_2 = 0x12,
        	ID_PARAM_3 = 0x13,
        	ID_PARAM_4 = 0x14,
        	ID_PARAM_5 = 0x15,
        	ID_PARAM_6 = 0x16,
        	ID_PARAM_7 = 0x17,
        	ID_PARAM_8 = 0x18,
        	ID_PARAM_9 = 0x19,
        	ID_RANDPOS_0 = 0x1a,
        	ID_RANDPOS_1 = 0x1b,
        	ID_RANDPOS_2 = 0x1c,
        	MAX_RECORD = 0x1d,
        }

        #endregion

        #region Static Mehtod

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        #endregion

        #region Instance Ptotery

        public int AfterRewardDialog
        {
            get 
            {
                return m_AfterRewardDialog;
            }
        }

        public int AfterRewardType
        {
            get 
            {
                return m_AfterRewardType;
            }
        }

        public int AwardDelay
        {
            get 
            {
                return m_AwardDelay;
            }
        }

        public int ClickAnim
        {
            get 
            {
                return m_ClickAnim;
            }
        }

        public int ClickMainAnim
        {
            get 
            {
                return m_ClickMainAnim;
            }
        }

        public int CoolDownType
        {
            get 
            {
                return m_CoolDownType;
            }
        }

        public int Drop
        {
            get 
            {
                return m_Drop;
            }
        }

        public int FailEffect
        {
            get 
            {
                return m_FailEffect;
            }
        }

        public int FailTip
        {
            get 
            {
                return m_FailTip;
            }
        }

        public int Id
        {
            get 
            {
                return m_Id;
            }
        }

        public int LogicType
        {
            get 
            {
                return m_LogicType;
            }
        }

        /// <summary>
        /// This returns the literal 10, not the array's length, so it has to be kept in step with
        /// the array by hand.
        /// </summary>
        public int getParamCount()
        {
            return 10;
        }
        
        /// <summary>
        /// Valid idx is 0..9 and anything else returns -1, so a caller looping to getParamCount
        /// never hits the fallback.
        /// </summary>
        public int GetParambyIndex(int idx)
        {
            if (idx >= 0 && idx < 10)
            {
                return m_Param[idx];
            }

            return -1;
        }

        public int getRandPosCount()
        {
            return 3;
        }
        
        /// <summary>
        /// Accepts idx 0..2 only. Any other value, such as 3, returns -1.
        /// </summary>
        public int GetRandPosbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_RandPos[idx];
            }

            return -1;
        }

        public int SucAnim
        {
            get 
            {
                return m_SucAnim;
            }
        }

        public int SucAnimTime
        {
            get 
            {
                return m_SucAnimTime;
            }
        }

        public int SucEffect
        {
            get 
            {
                return m_SucEffect;
            }
        }

        public int SucclTip
        {
            get 
            {
                return m_SucclTip;
            }
        }

        #endregion

        #region Method

        public static bool LoadTable(Dictionary<int, List<Tab_NPCMisc>> _tab)
        {
            // A false result from the reader becomes a TableException carrying the file path, so
            // this method never returns false.
            if (!TableManager.ReaderPList<Tab_NPCMisc>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static Tab_NPCMisc SerializableTable(string[] valuesList, int skey)
        {
            // The row must have exactly 29 fields. With 28, for example, the check fails here
            // rather than throwing an index error further down.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_NPCMisc tabNPCMisc = new Tab_NPCMisc();
			        
			// Fields are filled in name order. AfterRewardDialog comes first but reads column 15,
			// and AfterRewardType reads column 14. Each line uses its own enum index, so statement
			// order has no effect.
			tabNPCMisc.m_AfterRewardDialog = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFTERREWARDDIALOG]);
			tabNPCMisc.m_AfterRewardType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFTERREWARDTYPE]);
			tabNPCMisc.m_AwardDelay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDDELAY]);
			tabNPCMisc.m_ClickAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLICKANIM]);
			tabNPCMisc.m_ClickMainAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLICKMAINANIM]);
			tabNPCMisc.m_CoolDownType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COOLDOWNTYPE]);
			tabNPCMisc.m_Drop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROP]);
			tabNPCMisc.m_FailEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAILEFFECT]);
			tabNPCMisc.m_FailTip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAILTIP]);
			// read ITEM ID
			tabNPCMisc.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tabNPCMisc.m_LogicType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOGICTYPE]);

			// Param i comes from column 16 + i. For example, m_Param[0] reads column 16 and
			// m_Param[9] reads column 25.
			tabNPCMisc.m_Param[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_0]);
			tabNPCMisc.m_Param[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_1]);
			tabNPCMisc.m_Param[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_2]);
			tabNPCMisc.m_Param[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_3]);
			tabNPCMisc.m_Param[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_4]);
			tabNPCMisc.m_Param[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_5]);
			tabNPCMisc.m_Param[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_6]);
			tabNPCMisc.m_Param[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_7]);
			tabNPCMisc.m_Param[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_8]);
			tabNPCMisc.m_Param[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_9]);

			// RandPos i comes from column 26 + i, so the last one reads column 28, the final field
			// of the row.
			tabNPCMisc.m_RandPos[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANDPOS_0]);
			tabNPCMisc.m_RandPos[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANDPOS_1]);
			tabNPCMisc.m_RandPos[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANDPOS_2]);
			// The success fields come after the arrays only because of name order. They sit in
			// columns 6, 7, 8 and 11, between the scalars above.
			tabNPCMisc.m_SucAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUCANIM]);
			tabNPCMisc.m_SucAnimTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUCANIMTIME]);
			tabNPCMisc.m_SucEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUCEFFECT]);
			tabNPCMisc.m_SucclTip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUCCLTIP]);
    
            return tabNPCMisc;
        }
        #endregion	
    }
}
