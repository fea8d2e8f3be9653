/*
 * Defines read-only record classes, one per data file under Table/, each turning one row of string
 * fields into a typed object. Loading starts at a class's LoadTable, which passes the file path,
 * the caller's dictionary and the class's own SerializableTable to TableManager.ReaderPList, and
 * throws TableException if the reader reports failure. SerializableTable first checks that the row
 * has exactly as many fields as the class's private _ID enum declares. It then converts each field
 * at its enum index with TableManager.ConvertToInt32 or ConvertToSingle, or keeps it as the raw
 * string. Records expose values only through getters, and repeated columns live in fixed-size
 * arrays read through bounds-checked index methods.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	#region Model
	#region  Model
	/// <summary>
	/// Record for one row of the NPC head flag table: an id, four pairs of icon-name strings and
	/// one flag integer. Fields are written only inside SerializableTable. An instance made with
	/// the implicit public constructor keeps default values: a zero id and both arrays filled with
	/// null.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcHeadFlag
	{
            #region Normalization Define
            /// <summary>
            /// Path given to TableManager.ReaderPList and repeated in every load error message.
            /// GetInstanceFile is the only code that reads it.
            /// </summary>
            private const string TAB_FILE_DATA="Table/NpcHeadFlag.txt";
    		/// <summary>
    		/// Column positions within a row. Index 1 has no entry, so the second field of every
    		/// row is never read by this class. It still counts toward MAX_RECORD, the exact field
    		/// count a row must have: 11 here, indices 0 to 10.
    		/// </summary>
    		private enum _ID
		    {
			    /// <summary>
			    /// -1 lies outside the range of real columns, so it cannot collide with any field
			    /// index below.
			    /// </summary>
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲Id
			    /// <summary>
			    /// Icon pairs interleave: Normal k sits at column 2+2k and HightLight k at 3+2k.
			    /// For example, the third pair (k = 2) reads columns 6 and 7.
			    /// </summary>
			    ID_NORMAL1					= 2, 	// 图标名称
			    ID_HIGHTLIGHT1				= 3, 	// v显示
			    ID_NORMAL2					= 4, 	// 图标名称
			    ID_HIGHTLIGHT2				= 5, 	// 显示
			    ID_NORMAL3					= 6, 	// 图标名称
			    ID_HIGHTLIGHT3				= 7, 	// 显示
			    ID_NORMAL4					= 8, 	// 图标名称
			    ID_HIGHTLIGHT4				= 9, 	// 显示
			    /// <summary>
			    /// Flag sits at column 10, the last field, right after the fourth icon pair.
			    /// </summary>
			    ID_SHOWBOOTFLAG				= 10, 	// 显示
			    MAX_RECORD					= 11, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲Id
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 图标名称
		/// </summary>
		private string[] m_Normal = new string[4];
		/// <summary>
		/// v显示
		/// </summary>
		private string[] m_HightLight = new string[4];
		/// <summary>
		/// 显示
		/// </summary>
		private Int32 m_ShowBootFlag;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲Id
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 图标名称
		/// </summary>
		public String GetNormalbyIndex( int idx )
		{
			// Only indices 0 to 3 reach the array. Any other idx, negative or too large, yields
			// string.Empty instead of throwing, so an out-of-range request looks the same as a
			// cell read as an empty string.
			if ( idx>=0 && idx<4 )
				return m_Normal[idx];
			return string.Empty;
		}

		/// <summary>
		/// Hard-coded to match the length of m_Normal, so a loop over 0 to getNormalCount()-1 stays
		/// inside the bounds check of GetNormalbyIndex. Changing the array size means changing this
		/// value and that check together.
		/// </summary>
		public int getNormalCount()
		{
			return 4;
		}

		/// <summary>
		/// v显示
		/// </summary>
		public String GetHightLightbyIndex( int idx )
		{
			// Same bounds rule as GetNormalbyIndex: indices 0 to 3 return the stored string,
			// anything else string.Empty.
			if ( idx>=0 && idx<4 )
				return m_HightLight[idx];
			return string.Empty;
		}

		/// <summary>
		/// Fixed at 4 to match m_HightLight, mirroring getNormalCount.
		/// </summary>
		public int getHightLightCount()
		{
			return 4;
		}

		/// <summary>
		/// 显示
		/// </summary>
        public Int32 ShowBootFlag
		{
			get{ return m_ShowBootFlag; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		/// <summary>
		/// Static, so LoadTable and the error messages in SerializableTable can get the path
		/// without any record instance.
		/// </summary>
		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Fills the caller's dictionary through ReaderPList, passing SerializableTable as the
        /// converter from a row to a record. A false result from the reader becomes a
        /// TableException. The method therefore either returns true or throws, and callers need not
        /// test the bool.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_NpcHeadFlag>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcHeadFlag>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// Builds one record from a row already split into fields. The length must equal MAX_RECORD
        /// exactly: a row of 10 or 12 fields throws before any field is read. This check also keeps
        /// every fixed index below within the array.
        /// </summary>
        public static Tab_NpcHeadFlag SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            // Fields are filled in alphabetical order of name rather than column order. Each
            // assignment reads its own fixed index and writes its own field, so the order has no
            // effect on the result.
            var record = new Tab_NpcHeadFlag();

            // Icon names are stored as the raw strings from the row. Only the id and the flag pass
            // through ConvertToInt32.
            record.m_HightLight[0] = valuesList[(int)_ID.ID_HIGHTLIGHT1];
            record.m_HightLight[1] = valuesList[(int)_ID.ID_HIGHTLIGHT2];
            record.m_HightLight[2] = valuesList[(int)_ID.ID_HIGHTLIGHT3];
            record.m_HightLight[3] = valuesList[(int)_ID.ID_HIGHTLIGHT4];
            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_Normal[0] = valuesList[(int)_ID.ID_NORMAL1];
            record.m_Normal[1] = valuesList[(int)_ID.ID_NORMAL2];
            record.m_Normal[2] = valuesList[(int)_ID.ID_NORMAL3];
            record.m_Normal[3] = valuesList[(int)_ID.ID_NORMAL4];
            record.m_ShowBootFlag = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWBOOTFLAG]);

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Record for the bubble table: an id and a delay, given in milliseconds per the field comment.
	/// A row needs exactly three fields, of which only indices 0 and 2 are read.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcMiscBubble
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcMiscBubble.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲Id
			    /// <summary>
			    /// The delay sits at column 2 because column 1 is skipped, as in every table in
			    /// this namespace.
			    /// </summary>
			    ID_DELAYTIME				= 2,	// 结束后延时（毫秒）
			    MAX_RECORD					= 3, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲Id
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 结束后延时（毫秒）
		/// </summary>
		private Int32 m_DelayTime;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲Id
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 结束后延时（毫秒）
		/// </summary>
        public Int32 DelayTime
		{
			get{ return m_DelayTime; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Same flow as the other loaders: the reader fills _tab using SerializableTable, and a
        /// false result is raised as a TableException naming this file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_NpcMiscBubble>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcMiscBubble>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_NpcMiscBubble SerializableTable(string[] valuesList, int skey)
        {
            // A row of 3 fields passes. With only 2, index 2 would not exist; this check throws a
            // TableException first, so the indexer is never reached with a short row.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcMiscBubble();

            // Both columns are numeric and go through ConvertToInt32; no field of this table is
            // kept as a string.
            record.m_DelayTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DELAYTIME]);
            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Record for the dialog-and-disappear table: six integer columns at indices 0 and 2 to 6, each
	/// converted with ConvertToInt32. The integers are ids of dialogs or NPCs according to their
	/// comments. Nothing in this class checks that the referenced ids exist.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcMiscDialogAndDisappear
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcMiscDialogAndDisappear.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲Id
			    /// <summary>
			    /// Held as one Int32: the cell goes through ConvertToInt32 as a single number, not
			    /// split into several ids.
			    /// </summary>
			    ID_MISCDIALOGID				= 2, 	// 插曲ID列表
			    ID_NEEDACTIVENPCID			= 3, 	// 需要激活NpcID
			    ID_CHANGETO					= 4, 	// 触发的NpcId
			    ID_BEGINMISCID				= 5, 	// 组别开始ID
			    ID_NEXTMISCID				= 6,	// npc找到2时的下一个After插曲
			    MAX_RECORD					= 7, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲Id
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 插曲ID列表
		/// </summary>
		private Int32 m_MiscDialogId;
		/// <summary>
		/// 需要激活NpcID
		/// </summary>
		private Int32 m_NeedActiveNpcID;
		/// <summary>
		/// 触发的NpcId
		/// </summary>
		private Int32 m_ChangeTo;
		/// <summary>
		/// 组别开始ID
		/// </summary>
		private Int32 m_BeginMiscId;
		/// <summary>
		/// npc找到2时的下一个After插曲
		/// </summary>
		private Int32 m_NextMiscId;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲Id
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 插曲ID列表
		/// </summary>
        public Int32 MiscDialogId
		{
			get{ return m_MiscDialogId; }
		}
		/// <summary>
		/// 需要激活NpcID
		/// </summary>
        public Int32 NeedActiveNpcID
		{
			get{ return m_NeedActiveNpcID; }
		}
		/// <summary>
		/// 触发的NpcId
		/// </summary>
        public Int32 ChangeTo
		{
			get{ return m_ChangeTo; }
		}
		/// <summary>
		/// 组别开始ID
		/// </summary>
        public Int32 BeginMiscId
		{
			get{ return m_BeginMiscId; }
		}
		/// <summary>
		/// npc找到2时的下一个After插曲
		/// </summary>
        public Int32 NextMiscId
		{
			get{ return m_NextMiscId; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true or throws; the dictionary passed in is filled by ReaderPList, not by this
        /// method directly.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_NpcMiscDialogAndDisappear>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcMiscDialogAndDisappear>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_NpcMiscDialogAndDisappear SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 7 fields are required; a row written for the Disappear2 table, with 8
            // fields, is rejected here.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcMiscDialogAndDisappear();

            // Every field of this record is an Int32, so each line here is a plain conversion with
            // no string kept.
            record.m_BeginMiscId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BEGINMISCID]);
            record.m_ChangeTo = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANGETO]);
            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_MiscDialogId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISCDIALOGID]);
            record.m_NeedActiveNpcID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDACTIVENPCID]);
            record.m_NextMiscId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTMISCID]);

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Variant of the dialog-and-disappear row with eight fields instead of seven. It drops
	/// NeedActiveNpcID and adds ActiveRange and NextNpcId. This moves ChangeTo from column 4 to 3,
	/// BeginMiscId from 5 to 6 and NextMiscId from 6 to 7. Rows of the two files cannot be read
	/// with each other's class, and the length check alone (7 versus 8 fields) rejects them.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcMiscDialogAndDisappear2
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcMiscDialogAndDisappear2.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲Id
			    ID_MISCDIALOGID				= 2, 	// 插曲ID列表
			    ID_CHANGETO					= 3, 	// 触发的NpcId
			    /// <summary>
			    /// The range is stored as Int32, unlike the Single grid positions used by the
			    /// patrol and random-position tables.
			    /// </summary>
			    ID_ACTIVERANGE				= 4, 	// 激活范围
			    /// <summary>
			    /// NextNpcId at column 5 sits between the range and the group start id.
			    /// </summary>
			    ID_NEXTNPCID				= 5, 	// 则找其他Npc对话
			    ID_BEGINMISCID				= 6, 	// 组别开始ID
			    ID_NEXTMISCID				= 7,	// npc找到2时的下一个After插曲
			    MAX_RECORD					= 8, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲Id
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 插曲ID列表
		/// </summary>
		private Int32 m_MiscDialogId;
		/// <summary>
		/// 触发的NpcId
		/// </summary>
		private Int32 m_ChangeTo;
		/// <summary>
		/// 激活范围
		/// </summary>
		private Int32 m_ActiveRange;
		/// <summary>
		/// 则找其他Npc对话
		/// </summary>
		private Int32 m_NextNpcId;
		/// <summary>
		/// 组别开始ID
		/// </summary>
		private Int32 m_BeginMiscId;
		/// <summary>
		/// npc找到2时的下一个After插曲
		/// </summary>
		private Int32 m_NextMiscId;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲Id
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 插曲ID列表
		/// </summary>
        public Int32 MiscDialogId
		{
			get{ return m_MiscDialogId; }
		}
		/// <summary>
		/// 触发的NpcId
		/// </summary>
        public Int32 ChangeTo
		{
			get{ return m_ChangeTo; }
		}
		/// <summary>
		/// 激活范围
		/// </summary>
        public Int32 ActiveRange
		{
			get{ return m_ActiveRange; }
		}
		/// <summary>
		/// 则找其他Npc对话
		/// </summary>
        public Int32 NextNpcId
		{
			get{ return m_NextNpcId; }
		}
		/// <summary>
		/// 组别开始ID
		/// </summary>
        public Int32 BeginMiscId
		{
			get{ return m_BeginMiscId; }
		}
		/// <summary>
		/// npc找到2时的下一个After插曲
		/// </summary>
        public Int32 NextMiscId
		{
			get{ return m_NextMiscId; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_NpcMiscDialogAndDisappear2>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcMiscDialogAndDisappear2>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// Converts the 8 fields at indices 0 and 2 to 7; column 1 is never read, as in the other
        /// tables.
        /// </summary>
        public static Tab_NpcMiscDialogAndDisappear2 SerializableTable(string[] valuesList, int skey)
        {
            // A row one field short (7) or one field long (9) throws here with the file name and
            // the received count.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcMiscDialogAndDisappear2();

            record.m_ActiveRange = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVERANGE]);
            record.m_BeginMiscId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BEGINMISCID]);
            record.m_ChangeTo = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANGETO]);
            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_MiscDialogId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISCDIALOGID]);
            record.m_NextMiscId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTMISCID]);
            record.m_NextNpcId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTNPCID]);

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Record for the dialog-and-yelling table: an id, the text to send kept as a raw string, a
	/// dialog id and an NPC id. A row has five fields, and column 1 is not read.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcMiscDialogAndYelling
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcMiscDialogAndYelling.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲ID
			    /// <summary>
			    /// Content is the only string column here and comes right after the skipped column.
			    /// </summary>
			    ID_SENDCONTENT				= 2, 	// 内容
			    ID_MISCDIALOGID				= 3, 	// 插曲ID列表
			    ID_CHANGETONPC				= 4, 	// 触发的NpcId
			    MAX_RECORD					= 5, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲ID
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 内容
		/// </summary>
		private string m_SendContent;
		/// <summary>
		/// 插曲ID列表
		/// </summary>
		private Int32 m_MiscDialogID;
		/// <summary>
		/// 触发的NpcId
		/// </summary>
		private Int32 m_ChangeToNpc;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲ID
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 内容
		/// </summary>
        public String SendContent
		{
			get{ return m_SendContent; }
		}
		/// <summary>
		/// 插曲ID列表
		/// </summary>
        public Int32 MiscDialogID
		{
			get{ return m_MiscDialogID; }
		}
		/// <summary>
		/// 触发的NpcId
		/// </summary>
        public Int32 ChangeToNpc
		{
			get{ return m_ChangeToNpc; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_NpcMiscDialogAndYelling>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcMiscDialogAndYelling>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_NpcMiscDialogAndYelling SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 5 fields are required before any of the indices 2 to 4 are touched.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcMiscDialogAndYelling();

            record.m_ChangeToNpc = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANGETONPC]);
            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_MiscDialogID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISCDIALOGID]);
            // SendContent is copied as read from the row; this method does no conversion or
            // trimming.
            record.m_SendContent = valuesList[(int)_ID.ID_SENDCONTENT];

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// One step of an NPC patrol: a sequence number, a grid position, an action with its delay and
	/// repeat count, a dialog, a bubble with its time, a wait, a death flag and the next id. A row
	/// has 14 fields. The types matter when editing the file: PosX, PosZ, ArrBubbleTime and
	/// WaitingTime go through ConvertToSingle, while the other numbers go through ConvertToInt32.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcMiscPatrol
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcMiscPatrol.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲ID
			    /// <summary>
			    /// Index is kept as a separate column; nothing in this class sorts or checks steps
			    /// by it.
			    /// </summary>
			    ID_INDEX					= 2, 	// 序号
			    ID_POSX						= 3, 	// 格子位置X
			    ID_POSZ						= 4, 	// 格子位置Z
			    ID_ARRANIM					= 5, 	// 播放动作
			    /// <summary>
			    /// This delay is an Int32 in milliseconds per its comment. The bubble and waiting
			    /// times at columns 10 and 11 are Singles, so the two kinds of time use different
			    /// types.
			    /// </summary>
			    ID_ARRANIMTIME				= 6, 	// 动作延时（毫秒）
			    ID_ARRANIMCOUNT				= 7, 	// 动作次数
			    ID_MISCDIALOG				= 8, 	// 播放的插曲Id
			    ID_ARRBUBBLE				= 9, 	// 播放指定气泡
			    ID_ARRBUBBLETIME			= 10, 	// 气泡时间
			    ID_WAITINGTIME				= 11, 	// 等待时间
			    /// <summary>
			    /// Stored as an Int32 read from column 12; this class does not check its range or
			    /// treat it as a bool.
			    /// </summary>
			    ID_ARRDEAD					= 12, 	// 播放途中死亡
			    ID_NEXTID					= 13, 	// 切换插曲ID
			    MAX_RECORD					= 14, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲ID
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 序号
		/// </summary>
		private Int32 m_Index;
		/// <summary>
		/// 格子位置X
		/// </summary>
		private Single m_PosX;
		/// <summary>
		/// 格子位置Z
		/// </summary>
		private Single m_PosZ;
		/// <summary>
		/// 播放动作
		/// </summary>
		private Int32 m_ArrAnim;
		/// <summary>
		/// 动作延时（毫秒）
		/// </summary>
		private Int32 m_ArrAnimTime;
		/// <summary>
		/// 动作次数
		/// </summary>
		private Int32 m_ArrAnimCount;
		/// <summary>
		/// 播放的插曲Id
		/// </summary>
		private Int32 m_MiscDialog;
		/// <summary>
		/// 播放指定气泡
		/// </summary>
		private string m_ArrBubble;
		/// <summary>
		/// 气泡时间
		/// </summary>
		private Single m_ArrBubbleTime;
		/// <summary>
		/// 等待时间
		/// </summary>
		private Single m_WaitingTime;
		/// <summary>
		/// 播放途中死亡
		/// </summary>
		private Int32 m_ArrDead;
		/// <summary>
		/// 切换插曲ID
		/// </summary>
		private Int32 m_NextId;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲ID
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 序号
		/// </summary>
        public Int32 Index
		{
			get{ return m_Index; }
		}
		/// <summary>
		/// 格子位置X
		/// </summary>
        public Single PosX
		{
			get{ return m_PosX; }
		}
		/// <summary>
		/// 格子位置Z
		/// </summary>
        public Single PosZ
		{
			get{ return m_PosZ; }
		}
		/// <summary>
		/// 播放动作
		/// </summary>
        public Int32 ArrAnim
		{
			get{ return m_ArrAnim; }
		}
		/// <summary>
		/// 动作延时（毫秒）
		/// </summary>
        public Int32 ArrAnimTime
		{
			get{ return m_ArrAnimTime; }
		}
		/// <summary>
		/// 动作次数
		/// </summary>
        public Int32 ArrAnimCount
		{
			get{ return m_ArrAnimCount; }
		}
		/// <summary>
		/// 播放的插曲Id
		/// </summary>
        public Int32 MiscDialog
		{
			get{ return m_MiscDialog; }
		}
		/// <summary>
		/// 播放指定气泡
		/// </summary>
        public String ArrBubble
		{
			get{ return m_ArrBubble; }
		}
		/// <summary>
		/// 气泡时间
		/// </summary>
        public Single ArrBubbleTime
		{
			get{ return m_ArrBubbleTime; }
		}
		/// <summary>
		/// 等待时间
		/// </summary>
        public Single WaitingTime
		{
			get{ return m_WaitingTime; }
		}
		/// <summary>
		/// 播放途中死亡
		/// </summary>
        public Int32 ArrDead
		{
			get{ return m_ArrDead; }
		}
		/// <summary>
		/// 切换插曲ID
		/// </summary>
        public Int32 NextId
		{
			get{ return m_NextId; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_NpcMiscPatrol>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcMiscPatrol>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// Reads indices 0 and 2 to 13. Column 13 (NextId) is the last field, which is why
        /// MAX_RECORD is 14.
        /// </summary>
        public static Tab_NpcMiscPatrol SerializableTable(string[] valuesList, int skey)
        {
            // Checked first so that the reads up to index 13 below cannot run past the end of a
            // short row.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcMiscPatrol();

            record.m_ArrAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARRANIM]);
            record.m_ArrAnimCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARRANIMCOUNT]);
            record.m_ArrAnimTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARRANIMTIME]);
            // ArrBubble is the only field of this record kept as a raw string; all the others are
            // converted.
            record.m_ArrBubble = valuesList[(int)_ID.ID_ARRBUBBLE];
            record.m_ArrBubbleTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ARRBUBBLETIME]);
            record.m_ArrDead = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARRDEAD]);
            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_Index = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INDEX]);
            record.m_MiscDialog = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISCDIALOG]);
            record.m_NextId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTID]);
            // Grid coordinates are parsed as Single, so fractional positions in the file are kept
            // rather than cut to whole numbers by an integer conversion.
            record.m_PosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX]);
            record.m_PosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ]);
            record.m_WaitingTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_WAITINGTIME]);

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Record for a random-position table: an id and an X/Z grid position, with no Y column. A row
	/// has four fields; the positions are Single and the id is Int32.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcMiscRandPos
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcMiscRandPos.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲ID
			    ID_POSX						= 2, 	// 格子位置X
			    ID_POSZ						= 3, 	// 格子位置Z
			    MAX_RECORD					= 4, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲ID
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 格子位置X
		/// </summary>
		private Single m_PosX;
		/// <summary>
		/// 格子位置Z
		/// </summary>
		private Single m_PosZ;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲ID
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 格子位置X
		/// </summary>
        public Single PosX
		{
			get{ return m_PosX; }
		}
		/// <summary>
		/// 格子位置Z
		/// </summary>
        public Single PosZ
		{
			get{ return m_PosZ; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_NpcMiscRandPos>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcMiscRandPos>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// Converts three fields, indices 0, 2 and 3, once the row is confirmed to hold exactly 4.
        /// </summary>
        public static Tab_NpcMiscRandPos SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcMiscRandPos();

            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_PosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX]);
            record.m_PosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ]);

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Record holding a wait time, an NPC to change to and a dialog group for one id. The wait time
	/// is an Int32 here, unlike the Single WaitingTime of the patrol table.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcMiscWaiting
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcMiscWaiting.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲ID
			    ID_WATTINGTIME				= 2, 	// 触发后等待时间
			    ID_CHANGETONPC				= 3, 	// 触发后变换为指定Npc
			    ID_MISCDIALOGID				= 4, 	// 插曲对话组
			    MAX_RECORD					= 5, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲ID
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 触发后等待时间
		/// </summary>
		private Int32 m_WattingTime;
		/// <summary>
		/// 触发后变换为指定Npc
		/// </summary>
		private Int32 m_ChangeToNpc;
		/// <summary>
		/// 插曲对话组
		/// </summary>
		private Int32 m_MiscDialogId;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲ID
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 触发后等待时间
		/// </summary>
        public Int32 WattingTime
		{
			get{ return m_WattingTime; }
		}
		/// <summary>
		/// 触发后变换为指定Npc
		/// </summary>
        public Int32 ChangeToNpc
		{
			get{ return m_ChangeToNpc; }
		}
		/// <summary>
		/// 插曲对话组
		/// </summary>
        public Int32 MiscDialogId
		{
			get{ return m_MiscDialogId; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_NpcMiscWaiting>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcMiscWaiting>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// All four read columns are integers; a row must have exactly 5 fields, with column 1
        /// unread.
        /// </summary>
        public static Tab_NpcMiscWaiting SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcMiscWaiting();

            // Each value is converted independently, so the order of these four assignments does
            // not matter.
            record.m_ChangeToNpc = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANGETONPC]);
            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_MiscDialogId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISCDIALOGID]);
            record.m_WattingTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WATTINGTIME]);

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Record for a yelling entry: an id plus two string columns, content and letter paper, both
	/// stored as read. Only the id is converted.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcMiscYellingAndLetterPaper
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcMiscYellingAndLetterPaper.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 插曲ID
			    ID_SENDCONTENT				= 2, 	// 内容
			    ID_LETTERPAPER				= 3, 	// 字迹
			    MAX_RECORD					= 4, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 插曲ID
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 内容
		/// </summary>
		private string m_SendContent;
		/// <summary>
		/// 字迹
		/// </summary>
		private string m_LetterPaper;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 插曲ID
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 内容
		/// </summary>
        public String SendContent
		{
			get{ return m_SendContent; }
		}
		/// <summary>
		/// 字迹
		/// </summary>
        public String LetterPaper
		{
			get{ return m_LetterPaper; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_NpcMiscYellingAndLetterPaper>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcMiscYellingAndLetterPaper>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// Requires exactly 4 fields. Index 2 becomes SendContent and index 3 LetterPaper, with no
        /// conversion of either.
        /// </summary>
        public static Tab_NpcMiscYellingAndLetterPaper SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcMiscYellingAndLetterPaper();

            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_LetterPaper = valuesList[(int)_ID.ID_LETTERPAPER];
            record.m_SendContent = valuesList[(int)_ID.ID_SENDCONTENT];

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Record mapping a tip id to a string dictionary id. The row holds that number, not the text
	/// itself.
	/// </summary>
	[System.Serializable]
	public class Tab_NpcTips
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/NpcTips.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// 序号
			    ID_STRDICTIONARYID			= 2, 	// 多语言内容ID
			    MAX_RECORD					= 3, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// 序号
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 多语言内容ID
		/// </summary>
		private Int32 m_StrDictionaryId;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// 序号
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 多语言内容ID
		/// </summary>
        public Int32 StrDictionaryId
		{
			get{ return m_StrDictionaryId; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_NpcTips>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_NpcTips>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// The smallest row shape here alongside the bubble table: 3 fields, indices 0 and 2 read.
        /// </summary>
        public static Tab_NpcTips SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_NpcTips();

            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            record.m_StrDictionaryId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STRDICTIONARYID]);

            return record;
        }
        
        #endregion
	}
	/// <summary>
	/// Record for an offline mission. Name, description and rarity icon are strings; weight, battle
	/// count, time, stamina and recommended effectiveness are integers. It also holds three card
	/// ids, three key-content strings and four drop ids. A row needs exactly 20 fields, indices 0
	/// and 2 to 19.
	/// </summary>
	[System.Serializable]
	public class Tab_OfflineMissions
	{
            #region Normalization Define
            private const string TAB_FILE_DATA="Table/OfflineMissions.txt";
    		private enum _ID
		    {
			    INVLAID_INDEX = -1,
			    
			    ID_ID						= 0, 	// ID
			    ID_MISSNAME					= 2, 	// 名字
			    ID_DES						= 3, 	// 描述
			    ID_WEIGHT					= 4, 	// 权重
			    ID_MAXBATTLENUM				= 5, 	// 战斗场次数
			    ID_RAREICON					= 6, 	// 稀有度
			    ID_NEEDTIME					= 7, 	// 需要时间
			    ID_NEEDSTAMIN				= 8, 	// 需求体力
			    ID_COMBATEFFECTIVENESS		= 9, 	// 作战效能推荐值
			    /// <summary>
			    /// The up-card entries are numbered from 0 in the enum (columns 10 to 12), while
			    /// the key-content entries are numbered from 1 (columns 13 to 15). Both land in
			    /// arrays at slots 0 to 2.
			    /// </summary>
			    ID_UPCHANCECARD0			= 10, 	// up卡牌ID1
			    ID_UPCHANCECARD1			= 11, 	// up卡牌ID2
			    ID_UPCHANCECARD2			= 12, 	// up卡牌ID3
			    ID_KEYCONTENT1				= 13, 	// 关联字段1
			    ID_KEYCONTENT2				= 14, 	// 关联字段2
			    ID_KEYCONTENT3				= 15, 	// 关联字段3
			    /// <summary>
			    /// The drop columns alternate: a view id then a drop id, for the base set (16, 17)
			    /// and then the full set (18, 19).
			    /// </summary>
			    ID_BASEDROPPERVIEW			= 16, 	// 基础掉落内容
			    ID_BASEDROP					= 17, 	// 基础掉落
			    ID_FULLDROPPERVIEW			= 18, 	// 全掉落内容
			    ID_FULLDROP					= 19, 	// 全掉落
			    MAX_RECORD					= 20, 	// 记录最大数量
		    }
		#endregion
		#region Member
		/// <summary>
		/// ID
		/// </summary>
		private Int32 m_Id;
		/// <summary>
		/// 名字
		/// </summary>
		private string m_MissName;
		/// <summary>
		/// 描述
		/// </summary>
		private string m_Des;
		/// <summary>
		/// 权重
		/// </summary>
		private Int32 m_Weight;
		/// <summary>
		/// 战斗场次数
		/// </summary>
		private Int32 m_MaxBattleNum;
		/// <summary>
		/// 稀有度
		/// </summary>
		private string m_RareIcon;
		/// <summary>
		/// 需要时间
		/// </summary>
		private Int32 m_NeedTime;
		/// <summary>
		/// 需求体力
		/// </summary>
		private Int32 m_NeedStamin;
		/// <summary>
		/// 作战效能推荐值
		/// </summary>
		private Int32 m_CombatEffectiveness;
		/// <summary>
		/// up卡牌ID1
		/// </summary>
		private Int32[] m_UpChanceCard = new Int32[3];
		/// <summary>
		/// 关联字段1
		/// </summary>
		private string[] m_KeyContent = new string[3];
		/// <summary>
		/// 基础掉落内容
		/// </summary>
		private Int32 m_BaseDropperview;
		/// <summary>
		/// 基础掉落
		/// </summary>
		private Int32 m_BaseDrop;
		/// <summary>
		/// 全掉落内容
		/// </summary>
		private Int32 m_FullDropperview;
		/// <summary>
		/// 全掉落
		/// </summary>
		private Int32 m_FullDrop;

	    #endregion
    
    
		#region Property
		/// <summary>
		/// ID
		/// </summary>
        public Int32 Id
		{
			get{ return m_Id; }
		}
		/// <summary>
		/// 名字
		/// </summary>
        public String MissName
		{
			get{ return m_MissName; }
		}
		/// <summary>
		/// 描述
		/// </summary>
        public String Des
		{
			get{ return m_Des; }
		}
		/// <summary>
		/// 权重
		/// </summary>
        public Int32 Weight
		{
			get{ return m_Weight; }
		}
		/// <summary>
		/// 战斗场次数
		/// </summary>
        public Int32 MaxBattleNum
		{
			get{ return m_MaxBattleNum; }
		}
		/// <summary>
		/// 稀有度
		/// </summary>
        public String RareIcon
		{
			get{ return m_RareIcon; }
		}
		/// <summary>
		/// 需要时间
		/// </summary>
        public Int32 NeedTime
		{
			get{ return m_NeedTime; }
		}
		/// <summary>
		/// 需求体力
		/// </summary>
        public Int32 NeedStamin
		{
			get{ return m_NeedStamin; }
		}
		/// <summary>
		/// 作战效能推荐值
		/// </summary>
        public Int32 CombatEffectiveness
		{
			get{ return m_CombatEffectiveness; }
		}
		/// <summary>
		/// up卡牌ID1
		/// </summary>
		public Int32 GetUpChanceCardbyIndex( int idx )
		{
			// Slots 0 to 2 return the stored card id. Any other idx returns -1, so a caller cannot
			// tell an out-of-range request from a cell that itself held -1.
			if ( idx>=0 && idx<3 )
				return m_UpChanceCard[idx];
			return -1;
		}

		/// <summary>
		/// Fixed at 3 to match m_UpChanceCard, so a loop below this count always stays within
		/// GetUpChanceCardbyIndex's check.
		/// </summary>
		public int getUpChanceCardCount()
		{
			return 3;
		}

		/// <summary>
		/// 关联字段1
		/// </summary>
		public String GetKeyContentbyIndex( int idx )
		{
			// An out-of-range idx returns string.Empty, the string counterpart of the -1 returned
			// by GetUpChanceCardbyIndex.
			if ( idx>=0 && idx<3 )
				return m_KeyContent[idx];
			return string.Empty;
		}

		/// <summary>
		/// Fixed at 3 to match m_KeyContent; both arrays in this class have the same size.
		/// </summary>
		public int getKeyContentCount()
		{
			return 3;
		}

		/// <summary>
		/// 基础掉落内容
		/// </summary>
        public Int32 BaseDropperview
		{
			get{ return m_BaseDropperview; }
		}
		/// <summary>
		/// 基础掉落
		/// </summary>
        public Int32 BaseDrop
		{
			get{ return m_BaseDrop; }
		}
		/// <summary>
		/// 全掉落内容
		/// </summary>
        public Int32 FullDropperview
		{
			get{ return m_FullDropperview; }
		}
		/// <summary>
		/// 全掉落
		/// </summary>
        public Int32 FullDrop
		{
			get{ return m_FullDrop; }
		}

	    #endregion
    
    
    
	    #region Static_Function

		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Same load path as the other tables; any failure reported by ReaderPList surfaces as a
        /// TableException naming OfflineMissions.txt.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_OfflineMissions>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_OfflineMissions>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_OfflineMissions SerializableTable(string[] valuesList, int skey)
        {
            // With 20 required fields, the most of any table here, a row one field short (19)
            // throws here instead of shifting every later column.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			
            var record = new Tab_OfflineMissions();

            // Assignments follow alphabetical field order. Each reads a fixed index, so moving a
            // line changes nothing, but changing an enum value changes which column feeds the
            // field.
            record.m_BaseDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BASEDROP]);
            record.m_BaseDropperview = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BASEDROPPERVIEW]);
            record.m_CombatEffectiveness = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATEFFECTIVENESS]);
            record.m_Des = valuesList[(int)_ID.ID_DES];
            record.m_FullDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FULLDROP]);
            record.m_FullDropperview = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FULLDROPPERVIEW]);
            record.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Key-content slot k reads column 13+k and is kept as a string; for example, slot 0
            // comes from column 13.
            record.m_KeyContent[0] = valuesList[(int)_ID.ID_KEYCONTENT1];
            record.m_KeyContent[1] = valuesList[(int)_ID.ID_KEYCONTENT2];
            record.m_KeyContent[2] = valuesList[(int)_ID.ID_KEYCONTENT3];
            record.m_MaxBattleNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXBATTLENUM]);
            record.m_MissName = valuesList[(int)_ID.ID_MISSNAME];
            record.m_NeedStamin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDSTAMIN]);
            record.m_NeedTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDTIME]);
            record.m_RareIcon = valuesList[(int)_ID.ID_RAREICON];
            // Card ids go through ConvertToInt32 one slot at a time. Slot k reads column 10+k, so
            // slot 2 reads column 12.
            record.m_UpChanceCard[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_UPCHANCECARD0]);
            record.m_UpChanceCard[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_UPCHANCECARD1]);
            record.m_UpChanceCard[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_UPCHANCECARD2]);
            record.m_Weight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEIGHT]);

            return record;
        }
        
        #endregion
	}
	#endregion
	#endregion
}
