namespace Games.Table
{
    /// <summary>
    /// One record per row of Table/CharModelPoint.txt. It maps a model type id to the
    /// attachment-point names used for effects, weapons and head info. All the fields except
    /// ModelTypeId are kept as raw strings.
    /// </summary>
    [System.Serializable()]
    public class Tab_CharModelPoint
    {
        private static SerializableTable<Tab_CharModelPoint> _ins;
        
    private const string TAB_FILE_DATA = "Table/CharModelPoint.txt";
        #region Fields

        #endregion

        #region Field Properties
		///<summary>
		/// 背后点
		///</summary>
        public string BackPointPath { get { return m_BackPointPath; } } 
		private string m_BackPointPath;
		///<summary>
		/// 体中心点
		///</summary>
        public string CenterPointPath { get { return m_CenterPointPath; } } 
		private string m_CenterPointPath;
		///<summary>
		/// 头顶点
		///</summary>
        public string HeadInfoPoint { get { return m_HeadInfoPoint; } } 
		private string m_HeadInfoPoint;
		///<summary>
		/// 头部挂点
		///</summary>
        public string HeadPointPath { get { return m_HeadPointPath; } } 
		private string m_HeadPointPath;
		///<summary>
		/// 左小腿
		///</summary>
        public string LCalfPoint { get { return m_LCalfPoint; } } 
		private string m_LCalfPoint;
		///<summary>
		/// 左攻击基点
		///</summary>
        public string LDummyPoint { get { return m_LDummyPoint; } } 
		private string m_LDummyPoint;
		///<summary>
		/// 左脚挂点
		///</summary>
        public string LFootPointPath { get { return m_LFootPointPath; } } 
		private string m_LFootPointPath;
		///<summary>
		/// 左大臂
		///</summary>
        public string LForeArmPoint { get { return m_LForeArmPoint; } } 
		private string m_LForeArmPoint;
		///<summary>
		/// 左手挂点
		///</summary>
        public string LHandPointPath { get { return m_LHandPointPath; } } 
		private string m_LHandPointPath;
		///<summary>
		/// 脸是值不必变， 用表id
		///</summary>
        public int ModelTypeId { get { return m_ModelTypeId; } } 
		private int m_ModelTypeId;
		///<summary>
		/// 颈部点
		///</summary>
        public string NeckPoint { get { return m_NeckPoint; } } 
		private string m_NeckPoint;
		///<summary>
		/// 右小腿
		///</summary>
        public string RCalfPoint { get { return m_RCalfPoint; } } 
		private string m_RCalfPoint;
		///<summary>
		/// 右攻击基点
		///</summary>
        public string RDummyPoint { get { return m_RDummyPoint; } } 
		private string m_RDummyPoint;
		///<summary>
		/// 右脚挂点
		///</summary>
        public string RFootPointPath { get { return m_RFootPointPath; } } 
		private string m_RFootPointPath;
		///<summary>
		/// 右大臂
		///</summary>
        public string RForeArmPoint { get { return m_RForeArmPoint; } } 
		private string m_RForeArmPoint;
		///<summary>
		/// 右手挂点
		///</summary>
        public string RHandPointPath { get { return m_RHandPointPath; } } 
		private string m_RHandPointPath;
		///<summary>
		/// 灵装挂点
		///</summary>
        public string SoulWarePoint { get { return m_SoulWarePoint; } } 
		private string m_SoulWarePoint;
		///<summary>
		/// 左武器挂点零点
		///</summary>
        public string WeaponL { get { return m_WeaponL; } } 
		private string m_WeaponL;
		///<summary>
		/// 右武器挂点零点
		///</summary>
        public string WeaponR { get { return m_WeaponR; } } 
		private string m_WeaponR;
        #endregion

        /// <summary>
        /// These are zero-based column indices. Column 1 is skipped because ID_CENTERPOINTPATH is
        /// forced to 2, yet it still counts toward the row width. Inserting a member moves every
        /// column after it.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ///<summary>
			/// 脸是值不必变， 用表id
			///</summary>
            ID_MODELTYPEID,
			///<summary>
			/// 体中心点
			///</summary>
            ID_CENTERPOINTPATH = 2,
			///<summary>
			/// 背后点
			///</summary>
            ID_BACKPOINTPATH,
			///<summary>
			/// 头部挂点
			///</summary>
            ID_HEADPOINTPATH,
			///<summary>
			/// 颈部点
			///</summary>
            ID_NECKPOINT,
			///<summary>
			/// 左手挂点
			///</summary>
            ID_LHANDPOINTPATH,
			///<summary>
			/// 右手挂点
			///</summary>
            ID_RHANDPOINTPATH,
			///<summary>
			/// 左脚挂点
			///</summary>
            ID_LFOOTPOINTPATH,
			///<summary>
			/// 右脚挂点
			///</summary>
            ID_RFOOTPOINTPATH,
			///<summary>
			/// 左武器挂点零点
			///</summary>
            ID_WEAPONL,
			///<summary>
			/// 右武器挂点零点
			///</summary>
            ID_WEAPONR,
			///<summary>
			/// 左大臂
			///</summary>
            ID_LFOREARMPOINT,
			///<summary>
			/// 右大臂
			///</summary>
            ID_RFOREARMPOINT,
			///<summary>
			/// 左小腿
			///</summary>
            ID_LCALFPOINT,
			///<summary>
			/// 右小腿
			///</summary>
            ID_RCALFPOINT,
			///<summary>
			/// 灵装挂点
			///</summary>
            ID_SOULWAREPOINT,
			///<summary>
			/// 左攻击基点
			///</summary>
            ID_LDUMMYPOINT,
			///<summary>
			/// 右攻击基点
			///</summary>
            ID_RDUMMYPOINT,
			///<summary>
			/// 头顶点
			///</summary>
            ID_HEADINFOPOINT,

            /// <summary>
            /// A row must have exactly 20 columns, that is indices 0 to 19, with ID_HEADINFOPOINT
            /// last.
            /// </summary>
            MAX_RECORD,
        }
		///<summary>
		/// 文件名
		///</summary>
        public static string GetInstanceFile()
        {
			return TAB_FILE_DATA;
		}

        /// <summary>
        /// Throws on a failed read, so the only value this method ever returns is true.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CharModelPoint>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CharModelPoint>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            
            return true;
        }

        public static Tab_CharModelPoint SerializableTable(string[] valuesList, int skey)
        {
            // A width mismatch throws, so a row with an extra or missing column cannot map point
            // names onto the wrong fields.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            // Only ModelTypeId is converted. Every other cell is stored as-is, including empty
            // strings.
            return new Tab_CharModelPoint
            {
				//vo 和 对象基础数据赋值
				m_BackPointPath = valuesList[(int)_ID.ID_BACKPOINTPATH],
				m_CenterPointPath = valuesList[(int)_ID.ID_CENTERPOINTPATH],
				m_HeadInfoPoint = valuesList[(int)_ID.ID_HEADINFOPOINT],
				m_HeadPointPath = valuesList[(int)_ID.ID_HEADPOINTPATH],
				m_LCalfPoint = valuesList[(int)_ID.ID_LCALFPOINT],
				m_LDummyPoint = valuesList[(int)_ID.ID_LDUMMYPOINT],
				m_LFootPointPath = valuesList[(int)_ID.ID_LFOOTPOINTPATH],
				m_LForeArmPoint = valuesList[(int)_ID.ID_LFOREARMPOINT],
				m_LHandPointPath = valuesList[(int)_ID.ID_LHANDPOINTPATH],
				m_ModelTypeId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MODELTYPEID]),
				m_NeckPoint = valuesList[(int)_ID.ID_NECKPOINT],
				m_RCalfPoint = valuesList[(int)_ID.ID_RCALFPOINT],
				m_RDummyPoint = valuesList[(int)_ID.ID_RDUMMYPOINT],
				m_RFootPointPath = valuesList[(int)_ID.ID_RFOOTPOINTPATH],
				m_RForeArmPoint = valuesList[(int)_ID.ID_RFOREARMPOINT],
				m_RHandPointPath = valuesList[(int)_ID.ID_RHANDPOINTPATH],
				m_SoulWarePoint = valuesList[(int)_ID.ID_SOULWAREPOINT],
				m_WeaponL = valuesList[(int)_ID.ID_WEAPONL],
				m_WeaponR = valuesList[(int)_ID.ID_WEAPONR],
            }; 
        }

        #region VOCreator

        #endregion

    }
}
