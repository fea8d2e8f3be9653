/*
 * Turns rows of the CollectionCardPhoto text table into objects carrying an Id, an integer X/Y/Z
 * position, a depth, a float scale and a page number. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the per-row converter and throws a TableException if the read fails.
 * SerializableTable requires exactly eight cells per row and converts each cell by its position in
 * the _ID enum.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CollectionCardPhoto
    {
        const string TAB_FILE_DATA = "Table/CollectionCardPhoto.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_Depth;
        public int Depth
        {
            get{ return m_Depth; }
        }

		private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

		private int m_Page;
        public int Page
        {
            get{ return m_Page; }
        }

		private int m_PosX;
        public int PosX
        {
            get{ return m_PosX; }
        }

		private int m_PosY;
        public int PosY
        {
            get{ return m_PosY; }
        }

		private int m_PosZ;
        public int PosZ
        {
            get{ return m_PosZ; }
        }

		/// <summary>
		/// The only float field here; it goes through ConvertToSingle, while every other column
		/// uses ConvertToInt32.
		/// </summary>
		private float m_Scale;
        public float Scale
        {
            get{ return m_Scale; }
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_POSX = 2,
            ID_POSY = 3,
            ID_POSZ = 4,
            ID_DEPTH = 5,
            ID_SCALE = 6,
            ID_PAGE = 7,
            MAX_RECORD = 8,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_CollectionCardPhoto>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CollectionCardPhoto>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_CollectionCardPhoto SerializableTable(string[] valuesList, int skey)
        {
			// Needs exactly eight cells: column 0 for Id, column 1 unread, and columns 2 through 7
			// for position, depth, scale and page.
			if (valuesList.Length != (int)Games.Table.Tab_CollectionCardPhoto._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_CollectionCardPhoto.GetInstanceFile(), Games.Table.Tab_CollectionCardPhoto._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_CollectionCardPhoto classInstance = new Tab_CollectionCardPhoto();
            
			// Assignments follow field-name order, not column order. For example, Depth comes from
			// column 5 and Page from column 7, with the positions in between.
			classInstance.m_Depth = (int)TableManager.ConvertToInt32(valuesList[5]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			classInstance.m_Page = (int)TableManager.ConvertToInt32(valuesList[7]);
			classInstance.m_PosX = (int)TableManager.ConvertToInt32(valuesList[2]);
			classInstance.m_PosY = (int)TableManager.ConvertToInt32(valuesList[3]);
			classInstance.m_PosZ = (int)TableManager.ConvertToInt32(valuesList[4]);
			classInstance.m_Scale = (float)TableManager.ConvertToSingle(valuesList[6]);

            return classInstance;
        }

    }
}
