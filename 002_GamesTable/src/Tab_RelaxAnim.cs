/*
 * Loads the relax animation table. TableManager.ReaderPList calls SerializableTable for each row,
 * which checks the cell count against MAX_RECORD and fills a Tab_RelaxAnim. Besides single id,
 * name, icon, class, hero, card, skin and pose columns, each row carries three slots. Each slot is
 * made of a bubble text, a bubble time and a card voice, stored across three parallel arrays of
 * length 3. The index getters return a per-type default instead of throwing when the slot index is
 * out of range.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
namespace Games.Table
{
	[Serializable]
	public class Tab_RelaxAnim
	{

		const string TAB_FILE_DATA = "Table/RelaxAnim.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,

			ID_ID,	// 要素索引[id]
			/// <summary>
			/// Column 1 is skipped. The three slots are interleaved as bubble, time, voice, so slot
			/// 1 uses columns 9 to 11, slot 2 columns 12 to 14 and slot 3 columns 15 to 17, making
			/// MAX_RECORD 18.
			/// </summary>
			ID_NAME = 2,	// 要素索引[name]
			ID_ICONNAME,	// 要素索引[iconName]
			ID_CLASSID,	// 要素索引[classId]
			ID_HEROID,	// 要素索引[heroId]
			ID_CARDID,	// 要素索引[cardId]
			ID_CARDSKINSUBID,	// 要素索引[cardSkinSubId]
			ID_ANIMID,	// 要素索引[animId]
			ID_BUBBLE1,	// 要素索引[bubble1]
			ID_BUBBLETIME1,	// 要素索引[bubbleTime1]
			ID_CARDVOICE1,	// 要素索引[cardVoice1]
			ID_BUBBLE2,	// 要素索引[bubble2]
			ID_BUBBLETIME2,	// 要素索引[bubbleTime2]
			ID_CARDVOICE2,	// 要素索引[cardVoice2]
			ID_BUBBLE3,	// 要素索引[bubble3]
			ID_BUBBLETIME3,	// 要素索引[bubbleTime3]
			ID_CARDVOICE3,	// 要素索引[cardVoice3]

			MAX_RECORD
		}

		// 标签数据定义
		private int m_AnimId;		// [animId]姿势id,在热点动画表里进行配置。
		/// <summary>
		/// The three arrays share slot indexes: index i in each holds the bubble, time and voice of
		/// the same slot.
		/// </summary>
		private string[] m_Bubble = new string[3];		// [bubble]英雄待机时的泡泡语，读RES中CG下的bubble表获得语句
		private float[] m_BubbleTime = new float[3];		// [bubbleTime]英雄说话时间（从英雄开始交互、鼠标光标移开为止）包括泡泡和语音时间。
		private int m_CardId;		// [cardId]英雄id对应卡牌皮肤id
		private int m_CardSkinSubId;		// [cardSkinSubId]卡牌皮肤子的id
		private int[] m_CardVoice = new int[3];		// [cardVoice]英雄待机时的语音。
		private int m_ClassId;		// [classId]展示位按照职业分类时的职业标记
		private int m_HeroId;		// [heroId]专属动画的目标英雄（表Hero的Id）
		private string m_IconName;		// [iconName]展示列表中图片的Icon名
		private int m_Id;		// [id]
		private string m_Name;		// [name]动画名
		/// <summary>
		/// The literal 3 here and in the next two counts must track the array sizes and the bounds
		/// checks in the index getters.
		/// </summary>
		public int getBubbleCount()
		{
			return 3;
		}

		public int getBubbleTimeCount()
		{
			return 3;
		}

		public int getCardVoiceCount()
		{
			return 3;
		}


		/// 要素访问器 - [animId][姿势id,在热点动画表里进行配置。]
		public int AnimId
		{
			get 
			{
				 return m_AnimId;
			}
		}

		public string GetBubblebyIndex(int idx)
		{
			// An out-of-range index gives string.Empty, while an in-range slot holds whatever text
			// its cell had.
			if ( idx >= 0 && idx < 3 )
			{
				return m_Bubble[idx];
			}
			return string.Empty;
		}


		public float GetBubbleTimebyIndex(int idx)
		{
			// An out-of-range index gives 0, which a caller cannot tell apart from a configured
			// time of 0.
			if ( idx >= 0 && idx < 3 )
			{
				return m_BubbleTime[idx];
			}
			return 0;
		}


		/// 要素访问器 - [cardId][英雄id对应卡牌皮肤id]
		public int CardId
		{
			get 
			{
				 return m_CardId;
			}
		}

		/// 要素访问器 - [cardSkinSubId][卡牌皮肤子的id]
		public int CardSkinSubId
		{
			get 
			{
				 return m_CardSkinSubId;
			}
		}

		public int GetCardVoicebyIndex(int idx)
		{
			// An out-of-range index gives -1 (INVLAID_INDEX), unlike the empty string and 0
			// returned by the other two getters.
			if ( idx >= 0 && idx < 3 )
			{
				return m_CardVoice[idx];
			}
			return (int)_ID.INVLAID_INDEX;
		}


		/// 要素访问器 - [classId][展示位按照职业分类时的职业标记]
		public int ClassId
		{
			get 
			{
				 return m_ClassId;
			}
		}

		/// 要素访问器 - [heroId][专属动画的目标英雄（表Hero的Id）]
		public int HeroId
		{
			get 
			{
				 return m_HeroId;
			}
		}

		/// 要素访问器 - [iconName][展示列表中图片的Icon名]
		public string IconName
		{
			get 
			{
				 return m_IconName;
			}
		}

		/// 要素访问器 - [id][]
		public int Id
		{
			get 
			{
				 return m_Id;
			}
		}

		/// 要素访问器 - [name][动画名]
		public string Name
		{
			get 
			{
				 return m_Name;
			}
		}


		// 读取表格数据
		public static bool LoadTable(Dictionary<int, List<Tab_RelaxAnim>> _tab)
		{
			if( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		// 序列化数据方法
		public static Tab_RelaxAnim SerializableTable(string[] valuesList, int skey)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
					GetInstanceFile(), (int)(_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_RelaxAnim tab = new Tab_RelaxAnim();
			tab.m_AnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID]);
			tab.m_Bubble[0] = valuesList[(int)_ID.ID_BUBBLE1];
			tab.m_Bubble[1] = valuesList[(int)_ID.ID_BUBBLE2];
			tab.m_Bubble[2] = valuesList[(int)_ID.ID_BUBBLE3];
			// Times go through ConvertToSingle, so fractional values in the cell are kept as
			// float.
			tab.m_BubbleTime[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_BUBBLETIME1]);
			tab.m_BubbleTime[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_BUBBLETIME2]);
			tab.m_BubbleTime[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_BUBBLETIME3]);
			tab.m_CardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDID]);
			tab.m_CardSkinSubId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDSKINSUBID]);
			tab.m_CardVoice[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDVOICE1]);
			tab.m_CardVoice[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDVOICE2]);
			tab.m_CardVoice[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDVOICE3]);
			tab.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			tab.m_HeroId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEROID]);
			tab.m_IconName = valuesList[(int)_ID.ID_ICONNAME];
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_Name = valuesList[(int)_ID.ID_NAME];

			return tab;
		}
	}
}
