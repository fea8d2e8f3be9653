/*
 * Holds one row of the SpotDiffPic table. A row has an id, a bundle path, a size config, a picture
 * prefix and fifteen difference entries, each a name with an X and a Y coordinate. LoadTable
 * passes the table path, the SerializableTable converter and the caller's dictionary to
 * TableManager.ReaderPList, and throws if that call returns false. SerializableTable checks for 50
 * cells, then walks the name/X/Y triples with three stride-3 loops before reading the single-value
 * columns. The three arrays share an index, so entry k in each one describes the same difference.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Games;
using Games.Table;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpotDiffPic
	{
		private const string TAB_FILE_DATA = "Table/SpotDiffPic.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

	
		private int m_Id; 
		public int Id { get { return m_Id; } }
		private string m_Path; 
		public string Path { get { return m_Path; } }
		private int m_PaintNormCfg; 
		public int PaintNormCfg { get { return m_PaintNormCfg; } }
		private string m_PicPrefix; 
		public string PicPrefix { get { return m_PicPrefix; } }
		/// <summary>
		/// The getter returns string.Empty, not null, for an index outside 0..14.
		/// </summary>
		private string[] m_DiffPic = new string[15]; 
		public int getDiffPicCount() { return 15; }
		public string GetDiffPicbyIndex(int idx) { if ( idx >= 0 && idx < 15) { return m_DiffPic[idx]; } return string.Empty; }
		/// <summary>
		/// The X and Y getters return 0f outside 0..14, which cannot be told apart from a stored 0.
		/// </summary>
		private float[] m_DiffPosX = new float[15]; 
		public int getDiffPosXCount() { return 15; }
		public float GetDiffPosXbyIndex(int idx) { if ( idx >= 0 && idx < 15) { return m_DiffPosX[idx]; } return 0f; }
		private float[] m_DiffPosY = new float[15]; 
		public int getDiffPosYCount() { return 15; }
		public float GetDiffPosYbyIndex(int idx) { if ( idx >= 0 && idx < 15) { return m_DiffPosY[idx]; } return 0f; }
		static SerializableTable<Tab_SpotDiffPic>  m_Reader = null;
		public static bool LoadTable(Dictionary<int, List<Tab_SpotDiffPic> >_tab)
		{
			if(!TableManager.ReaderPList<Tab_SpotDiffPic>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw(TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
			}
			return true;
		}
		public static  Tab_SpotDiffPic SerializableTable(string[] valuesList,int skey)
		{
			// Exactly 50 cells are required. Column 1 is not in the layout but is still counted.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			Tab_SpotDiffPic inst = new Tab_SpotDiffPic();
	{
		int j = 0;
		// Difference k occupies columns 5+3k, 6+3k and 7+3k. This loop reads the names: j=0 reads
		// column 5 and j=14 reads column 47.
		for (int i = (int)_ID.ID_DIFFPIC1; i < (int) _ID.MAX_RECORD && j < 15; i += 3, j++)
		{
			inst.m_DiffPic[j] = valuesList[i]; 
		}
	}
	{
		int j = 0;
		// The X values start one column later: j=0 reads column 6 and j=14 reads column 48.
		for (int i = (int)_ID.ID_DIFFPOSX1; i < (int) _ID.MAX_RECORD && j < 15; i += 3, j++)
		{
			inst.m_DiffPosX[j] = TableManager.ConvertToSingle(valuesList[i]); 
		}
	}
	{
		int j = 0;
		// The Y values: j=0 reads column 7 and j=14 reads column 49, the last cell of a 50-cell
		// row.
		for (int i = (int)_ID.ID_DIFFPOSY1; i < (int) _ID.MAX_RECORD && j < 15; i += 3, j++)
		{
			inst.m_DiffPosY[j] = TableManager.ConvertToSingle(valuesList[i]); 
		}
	}
	inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); //图片查找Id
	inst.m_PaintNormCfg = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAINTNORMCFG]); //文件尺寸
	inst.m_Path = valuesList[(int)_ID.ID_PATH]; //所在AB包
	inst.m_PicPrefix = valuesList[(int)_ID.ID_PICPREFIX]; //公共前缀

			return inst;
		}
		/// <summary>
		/// If the triple layout changes, the three loop start columns and the stride of 3 above
		/// must change with it.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, //图片查找Id
			ID_PATH = 2, //所在AB包
			ID_PAINTNORMCFG = 3, //文件尺寸
			ID_PICPREFIX = 4, //公共前缀
			ID_DIFFPIC1 = 5, //差异绘画相对名字1
			ID_DIFFPOSX1 = 6, //差异图片坐标X1
			ID_DIFFPOSY1 = 7, //差异图片坐标Y1
			ID_DIFFPIC2 = 8, //差异绘画相对名字2
			ID_DIFFPOSX2 = 9, //差异图片坐标X2
			ID_DIFFPOSY2 = 10, //差异图片坐标Y2
			ID_DIFFPIC3 = 11, //差异绘画相对名字3
			ID_DIFFPOSX3 = 12, //差异图片坐标X3
			ID_DIFFPOSY3 = 13, //差异图片坐标Y3
			ID_DIFFPIC4 = 14, //差异绘画相对名字4
			ID_DIFFPOSX4 = 15, //差异图片坐标X4
			ID_DIFFPOSY4 = 16, //差异图片坐标Y4
			ID_DIFFPIC5 = 17, //差异绘画相对名字5
			ID_DIFFPOSX5 = 18, //差异图片坐标X5
			ID_DIFFPOSY5 = 19, //差异图片坐标Y5
			ID_DIFFPIC6 = 20, //差异绘画相对名字6
			ID_DIFFPOSX6 = 21, //差异图片坐标X6
			ID_DIFFPOSY6 = 22, //差异图片坐标Y6
			ID_DIFFPIC7 = 23, //差异绘画相对名字7
			ID_DIFFPOSX7 = 24, //差异图片坐标X7
			ID_DIFFPOSY7 = 25, //差异图片坐标Y7
			ID_DIFFPIC8 = 26, //差异绘画相对名字8
			ID_DIFFPOSX8 = 27, //差异图片坐标X8
			ID_DIFFPOSY8 = 28, //差异图片坐标Y8
			ID_DIFFPIC9 = 29, //差异绘画相对名字9
			ID_DIFFPOSX9 = 30, //差异图片坐标X9
			ID_DIFFPOSY9 = 31, //差异图片坐标Y9
			ID_DIFFPIC10 = 32, //差异绘画相对名字10
			ID_DIFFPOSX10 = 33, //差异图片坐标X10
			ID_DIFFPOSY10 = 34, //差异图片坐标Y10
			ID_DIFFPIC11 = 35, //差异绘画相对名字11
			ID_DIFFPOSX11 = 36, //差异图片坐标X11
			ID_DIFFPOSY11 = 37, //差异图片坐标Y11
			ID_DIFFPIC12 = 38, //差异绘画相对名字12
			ID_DIFFPOSX12 = 39, //差异图片坐标X12
			ID_DIFFPOSY12 = 40, //差异图片坐标Y12
			ID_DIFFPIC13 = 41, //差异绘画相对名字13
			ID_DIFFPOSX13 = 42, //差异图片坐标X13
			ID_DIFFPOSY13 = 43, //差异图片坐标Y13
			ID_DIFFPIC14 = 44, //差异绘画相对名字14
			ID_DIFFPOSX14 = 45, //差异图片坐标X14
			ID_DIFFPOSY14 = 46, //差异图片坐标Y14
			ID_DIFFPIC15 = 47, //差异绘画相对名字15
			ID_DIFFPOSX15 = 48, //差异图片坐标X15
			ID_DIFFPOSY15 = 49, //差异图片坐标Y15
			MAX_RECORD,
		} 
	}
}
