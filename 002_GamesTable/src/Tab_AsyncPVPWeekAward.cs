/*
 * Holds one row of Table/AsyncPVPWeekAward.txt as a read-only record of integers and strings.
 * LoadTable passes the file path, the caller's dictionary and SerializableTable to
 * TableManager.ReaderPList. SerializableTable is the row builder: it turns one split row into an
 * instance by fixed column positions. The private fields are set only in that object initializer,
 * and the properties just return them.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	[System.Serializable]
	public class Tab_AsyncPVPWeekAward
	{
		/// <summary>
		/// Column positions in a row. ID_ID is 0 and ID_MINTOKENS is pinned to 2, so column 1 is
		/// skipped. The rest count up to MAX_RECORD = 8, which is the exact number of fields a row
		/// must have.
		/// </summary>
		private enum _ID
		{ 
			INVLAID_INDEX = -1,
			ID_ID,									// 编号
			ID_MINTOKENS = 2,						// 本周Token最低分数
			ID_MAXTOKENS,							// 本周Token最高分数
			ID_RANKDES,								// 段位描述
			ID_SECTIONDES,							// 阶段描述
			ID_DROPPREVIEWID,						// 段位奖励物品预览ID
			ID_MAILID,								// 奖励邮件内容ID
			MAX_RECORD,
		}
		private const string TAB_FILE_DATA = "Table/AsyncPVPWeekAward.txt";
		private  int m_DropPreviewId;
		private  int m_Id;
		private  int m_MailId;
		private  int m_MaxTokens;
		private  int m_MinTokens;
		private  string m_RankDes;
		private  string m_SectionDes;

		public Tab_AsyncPVPWeekAward()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int DropPreviewId
		{
			get { return m_DropPreviewId; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public int MailId
		{
			get { return m_MailId; }
		}

		public int MaxTokens
		{
			get { return m_MaxTokens; }
		}

		public int MinTokens
		{
			get { return m_MinTokens; }
		}

		public string RankDes
		{
			get { return m_RankDes; }
		}

		public string SectionDes
		{
			get { return m_SectionDes; }
		}

		/// <summary>
		/// Returns true or throws; it never returns false. A false result from
		/// TableManager.ReaderPList becomes a thrown error that names the file.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_AsyncPVPWeekAward>> _tab)
		{
		    if (!TableManager.ReaderPList<Tab_AsyncPVPWeekAward>(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static Tab_AsyncPVPWeekAward SerializableTable(string[] valuesList, int skey)
		{
			// A row with any field count other than 8 throws here, before any column is read. That
			// keeps the literal indices 0 and 2 to 7 below in range.
			if (valuesList.Length != ((int) _ID.MAX_RECORD)) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			return new Tab_AsyncPVPWeekAward() {
				m_DropPreviewId = TableManager.ConvertToInt32(valuesList[6]),
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_MailId = TableManager.ConvertToInt32(valuesList[7]),
				m_MaxTokens = TableManager.ConvertToInt32(valuesList[3]),
				m_MinTokens = TableManager.ConvertToInt32(valuesList[2]),
				m_RankDes = valuesList[4],
				m_SectionDes = valuesList[5],
			};
		}

	}
}
