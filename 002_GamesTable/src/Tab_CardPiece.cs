/*
 * Holds one card-piece record, an Id and a piece requirement, built from a three-column row by
 * SerializableTable. LoadTable passes the table path, that parser and the caller's dictionary to
 * TableManager.ReaderPList, and throws a TableException if the read reports failure.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardPiece
	{
		private const string TAB_FILE_DATA = "Table/CardPiece.txt";

		public static string GetInstanceFile()
		{
			return "Table/CardPiece.txt";
		}

		private int m_Id;

		private int m_PieceNeed;

		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}

		public int PieceNeed
		{
			get
			{
				return this.m_PieceNeed;
			}
		}

		/// <summary>
		/// Returns true or throws, never false.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardPiece>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardPiece>(Tab_CardPiece.GetInstanceFile(), new SerializableTable<Tab_CardPiece>(Tab_CardPiece.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardPiece.GetInstanceFile()
				});
			}
			return true;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_PIECENEED = 2,
			MAX_RECORD
		}

		public static Tab_CardPiece SerializableTable(string[] valuesList, int skey)
		{
			// Only columns 0 and 2 are read; a row of any width other than 3 throws before
			// parsing.
			bool flag = valuesList.Length != 3;
			if (flag)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardPiece.GetInstanceFile(),
					Tab_CardPiece._ID.MAX_RECORD,
					valuesList.Length
				});
			}

			return new Tab_CardPiece
			{
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_PieceNeed = TableManager.ConvertToInt32(valuesList[2])
			};
		}
	}
}
