/*
 * Loads the extended role attribute table: each row carries percentage modifiers for life, attack
 * and shield, flat bonuses for those three plus speed, crit chance and effect, and the two Impact
 * values, all as integers. LoadTable gives SerializableTable to TableManager.ReaderPList with the
 * caller's dictionary and throws a TableException when the reader fails. The rate fields and the
 * flat fields come from separate columns, and nothing here combines them.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RoleAttrEx
	{
		private const string TAB_FILE_DATA = "Table/RoleAttrEx.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		#region member properties

        private int m_Attack;
        public int Attack
        {
            get { return m_Attack; }
        }

        private int m_AttackRate;
        public int AttackRate
        {
            get { return m_AttackRate; }
        }

        private int m_CritChance;
        public int CritChance
        {
            get { return m_CritChance; }
        }

        private int m_CritEffect;
        public int CritEffect
        {
            get { return m_CritEffect; }
        }

        /// <summary>
        /// Spelled Defence here but Defense for the flat field; column 4 holds the percentage and
        /// column 7 the flat bonus.
        /// </summary>
        private int m_DefenceRate;
        public int DefenceRate
        {
            get { return m_DefenceRate; }
        }

        private int m_Defense;
        public int Defense
        {
            get { return m_Defense; }
        }

        private int m_Id;
        public int Id
        {
            get { return m_Id; }
        }

        private int m_ImpactChance;
        public int ImpactChance
        {
            get { return m_ImpactChance; }
        }

        private int m_ImpactResist;
        public int ImpactResist
        {
            get { return m_ImpactResist; }
        }

        private int m_MaxHP;
        public int MaxHP
        {
            get { return m_MaxHP; }
        }

        /// <summary>
        /// Percentage counterpart of MaxHP, read from column 2, while MaxHP comes from column 5.
        /// </summary>
        private int m_MaxHPRate;
        public int MaxHPRate
        {
            get { return m_MaxHPRate; }
        }

        private int m_Speed;
        public int Speed
        {
            get { return m_Speed; }
        }
		#endregion
		
		/// <summary>
		/// Either true or an exception; the return value never reports failure.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_RoleAttrEx>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RoleAttrEx>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RoleAttrEx SerializableTable(string[] valuesList, int skey)
		{
			 // Thirteen values are required (MAX_RECORD = 13); valuesList[12], ImpactResist, is
			 // the highest index read, so a twelve-value row throws here.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             // Fields are assigned in alphabetical order, not file order, each from a literal
             // column index; for example, m_Attack takes valuesList[6] and m_AttackRate takes
             // valuesList[3].
             return new Tab_RoleAttrEx()
		     {
                     m_Attack = TableManager.ConvertToInt32(valuesList[6]),                     
                     m_AttackRate = TableManager.ConvertToInt32(valuesList[3]),                     
                     m_CritChance = TableManager.ConvertToInt32(valuesList[9]),                     
                     m_CritEffect = TableManager.ConvertToInt32(valuesList[10]),                     
                     m_DefenceRate = TableManager.ConvertToInt32(valuesList[4]),                     
                     m_Defense = TableManager.ConvertToInt32(valuesList[7]),                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_ImpactChance = TableManager.ConvertToInt32(valuesList[11]),                     
                     m_ImpactResist = TableManager.ConvertToInt32(valuesList[12]),                     
                     m_MaxHP = TableManager.ConvertToInt32(valuesList[5]),                     
                     m_MaxHPRate = TableManager.ConvertToInt32(valuesList[2]),                     
                     m_Speed = TableManager.ConvertToInt32(valuesList[8]),			 	
			}; 		
		}
		/// <summary>
		/// Columns 2 to 4 hold the percentage modifiers and columns 5 to 7 the flat bonuses, both
		/// in life, attack, shield order, followed by speed and then the crit and impact values at
		/// columns 8 to 12.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_MAXHPRATE = 2 , // 生命值(%)
            ID_ATTACKRATE = 3 , // 攻击力(%)
            ID_DEFENCERATE = 4 , // 护盾值(%)
            ID_MAXHP = 5 , // 生命值加成
            ID_ATTACK = 6 , // 攻击力加成
            ID_DEFENSE = 7 , // 护盾值加成
            ID_SPEED = 8 , // 速度加成
            ID_CRITCHANCE = 9 , // 暴击率
            ID_CRITEFFECT = 10 , // 暴击倍率
            ID_IMPACTCHANCE = 11 , // 破甲率
            ID_IMPACTRESIST = 12 , // 护盾恢复速度
            ////////////////////////////////
			MAX_RECORD = 13,
		}
		 
	}
}
