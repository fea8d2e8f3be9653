/*
 * Holds one row of Table/AvatarModel.txt: an Id, a resource path string, a scale, three position
 * floats, three rotation floats and three more strings. LoadTable gives SerializableTable to
 * TableManager.ReaderPList as the row builder for the caller's dictionary. SerializableTable
 * checks the row width, then reads every column at the literal index equal to its _ID value.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	[System.Serializable]
	public class Tab_AvatarModel
	{
		/// <summary>
		/// ID_RESPATH is pinned to 2, so column 1 is skipped. Scale, the three positions and the
		/// three rotations fill columns 3 to 9, the three strings follow at 10 to 12, and
		/// MAX_RECORD comes to 13.
		/// </summary>
		private enum _ID
		{ 
			INVLAID_INDEX = -1,
			ID_ID,									// ID
			ID_RESPATH = 2,								// 资源路径
			ID_SCALE,								// 模型缩放
			ID_POSX,									// X平移
			ID_POSY,									// Y平移
			ID_POSZ,									// Z平移
			ID_ROTX,									// RotX
			ID_ROTY,									// RotY
			ID_ROTZ,									// RotZ
			ID_BINDPOINT,							// 相对位置
			ID_FBANIMNODE,							// 动画节点
			ID_FBANIMBONE,							// 动画骨骼
			MAX_RECORD,
		}
		private const string TAB_FILE_DATA = "Table/AvatarModel.txt";
		private  string m_BindPoint;
		private  string m_FBAnimBone;
		private  string m_FBAnimNode;
		private  int m_Id;
		private  float m_PosX;
		private  float m_PosY;
		private  float m_PosZ;
		private  string m_ResPath;
		private  float m_RotX;
		private  float m_RotY;
		private  float m_RotZ;
		private  float m_Scale;

		public Tab_AvatarModel()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string BindPoint
		{
			get { return m_BindPoint; }
		}

		public string FBAnimBone
		{
			get { return m_FBAnimBone; }
		}

		public string FBAnimNode
		{
			get { return m_FBAnimNode; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public float PosX
		{
			get { return m_PosX; }
		}

		public float PosY
		{
			get { return m_PosY; }
		}

		public float PosZ
		{
			get { return m_PosZ; }
		}

		public string ResPath
		{
			get { return m_ResPath; }
		}

		public float RotX
		{
			get { return m_RotX; }
		}

		public float RotY
		{
			get { return m_RotY; }
		}

		public float RotZ
		{
			get { return m_RotZ; }
		}

		public float Scale
		{
			get { return m_Scale; }
		}

		/// <summary>
		/// Returns true or throws when TableManager.ReaderPList reports failure; false is never
		/// returned.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_AvatarModel>> _tab)
		{
		    if (!TableManager.ReaderPList<Tab_AvatarModel>(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static Tab_AvatarModel SerializableTable(string[] valuesList, int skey)
		{
			// A row with other than 13 fields throws here, so indices up to 12 below are always in
			// range.
			if (valuesList.Length != ((int) _ID.MAX_RECORD)) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			// Float columns go through TableManager.ConvertToSingle, and string columns keep the
			// raw field text. Reordering columns means renumbering the enum and these literal
			// indices together.
			return new Tab_AvatarModel() {
				m_BindPoint = valuesList[10],
				m_FBAnimBone = valuesList[12],
				m_FBAnimNode = valuesList[11],
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_PosX = (TableManager.ConvertToSingle(valuesList[4])),
				m_PosY = (TableManager.ConvertToSingle(valuesList[5])),
				m_PosZ = (TableManager.ConvertToSingle(valuesList[6])),
				m_ResPath = valuesList[2],
				m_RotX = (TableManager.ConvertToSingle(valuesList[7])),
				m_RotY = (TableManager.ConvertToSingle(valuesList[8])),
				m_RotZ = (TableManager.ConvertToSingle(valuesList[9])),
				m_Scale = (TableManager.ConvertToSingle(valuesList[3])),
			};
		}

	}
}
