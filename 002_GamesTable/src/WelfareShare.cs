/*
 * Reads each row of Table/WelfareShare.txt into a Tab_WelfareShare record whose values can only be
 * read through getters. LoadTable passes the file path, the caller's dictionary and
 * SerializableTable, as the row parser, to TableManager.ReaderPList. It turns a false result into
 * a TableException. SerializableTable requires each row to hold exactly MAX_RECORD fields. It
 * copies text columns as they are and converts number columns with TableManager.ConvertToInt32.
 * Column 1 has no name and is never read, so data starts at index 2. Four broken-texture names go
 * into a fixed array that callers read by index.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using UnityEngine;

namespace Games.Table
{	
	    public partial class Tab_WelfareShare
    {
		#region Column
        /// <summary>
        /// Column positions within a row, matching the indexes read from valuesList in
        /// SerializableTable. Index 1 has no entry but still counts: MAX_RECORD is one past
        /// ID_DEPENDONID (12), so it is 13, and every row must hold 13 fields.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
			/// <summary>
			///编号
			/// </summary>
            ID_ID = 0,
			/// <summary>
			///功能标题
			/// </summary>
            ID_TITLE = 2,
			/// <summary>
			///累计登陆天数
			/// </summary>
            ID_LOGINDAYS = 3,
			/// <summary>
			///加载大背景图
			/// </summary>
            ID_FULLTEX = 4,
			/// <summary>
			///加载角色图
			/// </summary>
            ID_WHOLETEX = 5,
            /// <summary>
            /// These four consecutive columns, 6 to 9, fill m_BrokenTex[0] to m_BrokenTex[3] in
            /// order.
            /// </summary>
            ID_BROKENTEX0 = 6,
            ID_BROKENTEX1 = 7,
            ID_BROKENTEX2 = 8,
            ID_BROKENTEX3 = 9,
			/// <summary>
			///预览
			/// </summary>
            ID_PREVIEWID = 10,
			/// <summary>
			///正式道具
			/// </summary>
            ID_DROPID = 11,
			/// <summary>
			///前置条件
			/// </summary>
            ID_DEPENDONID = 12,
			/// <summary>
			///record max item count
			/// </summary>
            MAX_RECORD,
        } ;
		#endregion
    }


    [System.Serializable]
    public partial class Tab_WelfareShare
    {		
		#region Field
		
		/// <summary>
		///文件
		/// </summary>
		const string TAB_FILE_DATA = "Table/WelfareShare.txt";
		
					        private System.Int32 m_Id;
				/// <summary>
		///编号
		/// </summary>
		public System.Int32 Id
		{
			get
			{
				return m_Id;
			}
		}
				        private System.String m_Title;
				/// <summary>
		///功能标题
		/// </summary>
		public System.String Title
		{
			get
			{
				return m_Title;
			}
		}
				        private System.Int32 m_LoginDays;
				/// <summary>
		///累计登陆天数
		/// </summary>
		public System.Int32 LoginDays
		{
			get
			{
				return m_LoginDays;
			}
		}
				        private System.String m_FullTex;
				/// <summary>
		///加载大背景图
		/// </summary>
		public System.String FullTex
		{
			get
			{
				return m_FullTex;
			}
		}
				        private System.String m_WholeTex;
				/// <summary>
		///加载角色图
		/// </summary>
		public System.String WholeTex
		{
			get
			{
				return m_WholeTex;
			}
		}
				        /// <summary>
				        /// The size 4 is repeated in getBrokenTexCount, in the bounds check of
				        /// GetBrokenTexbyIndex and in the four assignments in SerializableTable, so
				        /// all of them must change together.
				        /// </summary>
				        private System.String[] m_BrokenTex = new System.String[4];
		public int getBrokenTexCount() { return 4; }
		/// <summary>
		///4
		/// </summary>
		public System.String GetBrokenTexbyIndex(int idx)
		{
			// An index outside 0 to 3, such as -1 or 4, returns string.Empty instead of throwing.
			if (idx < 0 || idx >= 4)
			{
				return string.Empty;
			}
			
			return m_BrokenTex[idx];
		}				        private System.Int32 m_PreviewId;
				/// <summary>
		///预览
		/// </summary>
		public System.Int32 PreviewId
		{
			get
			{
				return m_PreviewId;
			}
		}
				        private System.Int32 m_DropId;
				/// <summary>
		///正式道具
		/// </summary>
		public System.Int32 DropId
		{
			get
			{
				return m_DropId;
			}
		}
				        private System.Int32 m_DependOnId;
				/// <summary>
		///前置条件
		/// </summary>
		public System.Int32 DependOnId
		{
			get
			{
				return m_DependOnId;
			}
		}
				
		#endregion
		


		
		
		/// <summary>
		/// Get Instance File in Table/WelfareShareData
		/// </summary>
		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
		
		
		private static SerializableTable< Tab_WelfareShare> s_SerializableTable = null;
		
		
		/// <summary>
		/// LoadTable in each Tab_ file instance
		/// </summary>
		static public bool LoadTable(Dictionary<int, List<Tab_WelfareShare>> _tab)
        {
		    
			// A false result from the reader becomes an exception, so callers see either true or a
			// TableException, never false.
			if(false == TableManager.ReaderPList<Tab_WelfareShare>(GetInstanceFile(), SerializableTable,_tab)){
				 throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		
		
		/// <summary>
		/// Serializable data line with Data Container
		/// </summary>
		static public Tab_WelfareShare SerializableTable(string[] valuesList, int skey)
		{
		    // The length is checked before any indexing. A row with 12 or 14 fields throws here,
		    // which also keeps the later read of valuesList[12] in range.
		    if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				 throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_WelfareShare._ID.MAX_RECORD, valuesList.Length);
			}
			 		
			var newData = new Tab_WelfareShare();
			 	
			
								                                                //1编号
                    newData.m_Id = TableManager.ConvertToInt32(valuesList[0]);
												                                                //2功能标题
                    newData.m_Title = valuesList[2];
												                                                //3累计登陆天数
                    newData.m_LoginDays = TableManager.ConvertToInt32(valuesList[3]);
												                                                //4加载大背景图
                    newData.m_FullTex = valuesList[4];
												                                                //5加载角色图
                    newData.m_WholeTex = valuesList[5];
                            // The texture names are stored as raw strings with no conversion or
                            // trimming.
                            newData.m_BrokenTex[0] = valuesList[6];
                            newData.m_BrokenTex[1] = valuesList[7];
                            newData.m_BrokenTex[2] = valuesList[8];
                            newData.m_BrokenTex[3] = valuesList[9];
	                        	                                                //10预览
                    newData.m_PreviewId = TableManager.ConvertToInt32(valuesList[10]);
												                                                //11正式道具
                    newData.m_DropId = TableManager.ConvertToInt32(valuesList[11]);
												                                                //12前置条件
                    newData.m_DependOnId = TableManager.ConvertToInt32(valuesList[12]);
										
			
			return newData;
		}
	
		
		    }
}
