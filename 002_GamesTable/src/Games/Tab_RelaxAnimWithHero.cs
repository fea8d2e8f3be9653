/*
 * Turns each 43-column text row of Table/RelaxAnimWithHero.txt into a read-only record with one
 * set of sender fields and four fixed receiver slots. LoadTable passes the file path and
 * SerializableTable, as the row parser, to TableManager.ReaderPList, which fills the caller's
 * dictionary. A false result from that reader becomes a TableException. SerializableTable checks
 * the column count, converts number cells with TableManager.ConvertToInt32 or ConvertToSingle, and
 * keeps text cells as they are. After that the record is only read through the properties and the
 * bounds-checked by-index getters.
 */
namespace Games
{
	namespace Table
	{
		[System.Serializable]
		public class Tab_RelaxAnimWithHero
		{
			private const string TAB_FILE_DATA = "Table/RelaxAnimWithHero.txt";
			/// <summary>
			/// Every array field is replaced by a new array built in SerializableTable, so these
			/// size-4 initial arrays only matter for instances created some other way.
			/// </summary>
			private int[] m_AnotherRelax = new int[4];
			private float m_Duration;
			private string m_IconName;
			private int m_Id;
			private int m_IsBindTogether;
			private int m_IsSenderCanMove;
			private string m_Name;
			/// <summary>
			/// All receiver arrays are indexed by slot 0 to 3, and the same index across them
			/// belongs to one receiver block of the row.
			/// </summary>
			private int[] m_ReceiverAnimId = new int[4];
			private string[] m_ReceiverBubble = new string[4];
			private float[] m_ReceiverBubbleTime = new float[4];
			private int[] m_ReceiverEndAnimId = new int[4];
			private float m_ReceiverFixPosX;
			private float m_ReceiverFixPosZ;
			private int[] m_ReceiverHero = new int[4];
			private int[] m_ReceiverMoveAnimId = new int[4];
			private int m_SenderAnimId;
			private string m_SenderBubble;
			private float m_SenderBubbleTime;
			private int m_SenderEndAnimId;
			private int m_SenderHero;
			private int m_SenderMoveAnimId;
			private static SerializableTable<Tab_RelaxAnimWithHero> s_TableReader;
			public static string GetInstanceFile() { return TAB_FILE_DATA; }
			/// <summary>
			/// Each count is a constant 4 and does not depend on how many slots the row actually
			/// fills with data.
			/// </summary>
			public int getAnotherRelaxCount() { return 4; }
			/// <summary>
			/// An index outside 0 to 3 returns -1 instead of throwing, so a caller cannot tell it
			/// apart from a stored -1.
			/// </summary>
			public int GetAnotherRelaxbyIndex(int idx){ if(idx<0||idx>=4){return -1;} return m_AnotherRelax[idx];}
			public float Duration{get{return m_Duration;}}
			public string IconName{get{return m_IconName;}}
			public int Id{get{return m_Id;}}
			public int IsBindTogether{get{return m_IsBindTogether;}}
			public int IsSenderCanMove{get{return m_IsSenderCanMove;}}
			public string Name{get{return m_Name;}}
			public int getReceiverAnimIdCount() { return 4; }
			public int GetReceiverAnimIdbyIndex(int idx){ if(idx<0||idx>=4){return -1;} return m_ReceiverAnimId[idx];}
			public int getReceiverBubbleCount() { return 4; }
			/// <summary>
			/// The string getter returns string.Empty for a bad index, and the float getter below
			/// returns 0.
			/// </summary>
			public string GetReceiverBubblebyIndex(int idx){ if(idx<0||idx>=4){return string.Empty;} return m_ReceiverBubble[idx];}
			public int getReceiverBubbleTimeCount() { return 4; }
			public float GetReceiverBubbleTimebyIndex(int idx){ if(idx<0||idx>=4){return 0;} return m_ReceiverBubbleTime[idx];}
			public int getReceiverEndAnimIdCount() { return 4; }
			public int GetReceiverEndAnimIdbyIndex(int idx){ if(idx<0||idx>=4){return -1;} return m_ReceiverEndAnimId[idx];}
			public float ReceiverFixPosX{get{return m_ReceiverFixPosX;}}
			public float ReceiverFixPosZ{get{return m_ReceiverFixPosZ;}}
			public int getReceiverHeroCount() { return 4; }
			public int GetReceiverHerobyIndex(int idx){ if(idx<0||idx>=4){return -1;} return m_ReceiverHero[idx];}
			public int getReceiverMoveAnimIdCount() { return 4; }
			public int GetReceiverMoveAnimIdbyIndex(int idx){ if(idx<0||idx>=4){return -1;} return m_ReceiverMoveAnimId[idx];}
			public int SenderAnimId{get{return m_SenderAnimId;}}
			public string SenderBubble{get{return m_SenderBubble;}}
			public float SenderBubbleTime{get{return m_SenderBubbleTime;}}
			public int SenderEndAnimId{get{return m_SenderEndAnimId;}}
			public int SenderHero{get{return m_SenderHero;}}
			public int SenderMoveAnimId{get{return m_SenderMoveAnimId;}}
			/// <summary>
			/// Never returns false: when ReaderPList reports failure this method throws, so callers
			/// see either true or an exception.
			/// </summary>
			public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_RelaxAnimWithHero>> _tab) 
			{
				if(!Games.Table.TableManager.ReaderPList<Tab_RelaxAnimWithHero>(GetInstanceFile(),SerializableTable,_tab))
				{
					 throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
				}
				return true;
			}
			/// <summary>
			/// Column positions within a row. Index 1 has no entry and is never read. From column
			/// 15 on, the seven receiver fields repeat in one block per slot. The parser uses
			/// literal indexes equal to these values, so any change here must be copied there.
			/// </summary>
			private enum _ID : int
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_NAME = 2,
				ID_ICONNAME = 3,
				ID_ISSENDERCANMOVE = 4,
				ID_ISBINDTOGETHER = 5,
				ID_RECEIVERFIXPOSX = 6,
				ID_RECEIVERFIXPOSZ = 7,
				ID_DURATION = 8,
				ID_SENDERHERO = 9,
				ID_SENDERANIMID = 10,
				ID_SENDERMOVEANIMID = 11,
				ID_SENDERENDANIMID = 12,
				ID_SENDERBUBBLE = 13,
				ID_SENDERBUBBLETIME = 14,
				ID_RECEIVERHERO1 = 15,
				ID_RECEIVERANIMID1 = 16,
				ID_RECEIVERMOVEANIMID1 = 17,
				ID_RECEIVERENDANIMID1 = 18,
				ID_RECEIVERBUBBLE1 = 19,
				ID_RECEIVERBUBBLETIME1 = 20,
				ID_ANOTHERRELAX1 = 21,
				ID_RECEIVERHERO2 = 22,
				ID_RECEIVERANIMID2 = 23,
				ID_RECEIVERMOVEANIMID2 = 24,
				ID_RECEIVERENDANIMID2 = 25,
				ID_RECEIVERBUBBLE2 = 26,
				ID_RECEIVERBUBBLETIME2 = 27,
				ID_ANOTHERRELAX2 = 28,
				ID_RECEIVERHERO3 = 29,
				ID_RECEIVERANIMID3 = 30,
				ID_RECEIVERMOVEANIMID3 = 31,
				ID_RECEIVERENDANIMID3 = 32,
				ID_RECEIVERBUBBLE3 = 33,
				ID_RECEIVERBUBBLETIME3 = 34,
				ID_ANOTHERRELAX3 = 35,
				ID_RECEIVERHERO4 = 36,
				ID_RECEIVERANIMID4 = 37,
				ID_RECEIVERMOVEANIMID4 = 38,
				ID_RECEIVERENDANIMID4 = 39,
				ID_RECEIVERBUBBLE4 = 40,
				ID_RECEIVERBUBBLETIME4 = 41,
				ID_ANOTHERRELAX4 = 42,
				MAX_RECORD = 43,
			}
			/// <summary>
			/// Builds one record from an already-split row, with every cell converted at once, so
			/// one bad number cell affects the whole row.
			/// </summary>
			public static Tab_RelaxAnimWithHero SerializableTable(string[] valuesList,int skey)
			{
				// The row must have exactly 43 cells, the MAX_RECORD value; a shorter or longer
				// row throws before any cell is read.
				if(valuesList.Length != 43)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),Tab_RelaxAnimWithHero._ID.MAX_RECORD,valuesList.Length);
				}
				// Receiver slot k reads its hero from column 15+7k and its AnotherRelax from
				// column 21+7k. For example, k = 2 gives hero 29, anim 30, move anim 31, end anim
				// 32, bubble 33, bubble time 34 and another relax 35.
				return new Tab_RelaxAnimWithHero()
				{
					m_AnotherRelax =new int[]{
						TableManager.ConvertToInt32(valuesList[21]),
						TableManager.ConvertToInt32(valuesList[28]),
						TableManager.ConvertToInt32(valuesList[35]),
						TableManager.ConvertToInt32(valuesList[42]),
					},
					m_Duration =TableManager.ConvertToSingle(valuesList[8]),
					m_IconName =valuesList[3],
					m_Id =TableManager.ConvertToInt32(valuesList[0]),
					m_IsBindTogether =TableManager.ConvertToInt32(valuesList[5]),
					m_IsSenderCanMove =TableManager.ConvertToInt32(valuesList[4]),
					m_Name =valuesList[2],
					m_ReceiverAnimId =new int[]{
						TableManager.ConvertToInt32(valuesList[16]),
						TableManager.ConvertToInt32(valuesList[23]),
						TableManager.ConvertToInt32(valuesList[30]),
						TableManager.ConvertToInt32(valuesList[37]),
					},
					m_ReceiverBubble =new string[]{
						valuesList[19],
						valuesList[26],
						valuesList[33],
						valuesList[40],
					},
					m_ReceiverBubbleTime =new float[]{
						TableManager.ConvertToSingle(valuesList[20]),
						TableManager.ConvertToSingle(valuesList[27]),
						TableManager.ConvertToSingle(valuesList[34]),
						TableManager.ConvertToSingle(valuesList[41]),
					},
					m_ReceiverEndAnimId =new int[]{
						TableManager.ConvertToInt32(valuesList[18]),
						TableManager.ConvertToInt32(valuesList[25]),
						TableManager.ConvertToInt32(valuesList[32]),
						TableManager.ConvertToInt32(valuesList[39]),
					},
					m_ReceiverFixPosX =TableManager.ConvertToSingle(valuesList[6]),
					m_ReceiverFixPosZ =TableManager.ConvertToSingle(valuesList[7]),
					m_ReceiverHero =new int[]{
						TableManager.ConvertToInt32(valuesList[15]),
						TableManager.ConvertToInt32(valuesList[22]),
						TableManager.ConvertToInt32(valuesList[29]),
						TableManager.ConvertToInt32(valuesList[36]),
					},
					m_ReceiverMoveAnimId =new int[]{
						TableManager.ConvertToInt32(valuesList[17]),
						TableManager.ConvertToInt32(valuesList[24]),
						TableManager.ConvertToInt32(valuesList[31]),
						TableManager.ConvertToInt32(valuesList[38]),
					},
					m_SenderAnimId =TableManager.ConvertToInt32(valuesList[10]),
					m_SenderBubble =valuesList[13],
					m_SenderBubbleTime =TableManager.ConvertToSingle(valuesList[14]),
					m_SenderEndAnimId =TableManager.ConvertToInt32(valuesList[12]),
					m_SenderHero =TableManager.ConvertToInt32(valuesList[9]),
					m_SenderMoveAnimId =TableManager.ConvertToInt32(valuesList[11]),
				};
			}
		}
	}
}
