/*
 * Holds one ornament-effect row: an effect item id, effect and sub-effect ids, a scene effect name
 * with an integer duration, an effect type with five float parameters, a drop description, a shop
 * item id and a conversion amount. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList, which builds one instance per row into the caller's dictionary. Every
 * field is private and is assigned only inside SerializableTable's initializer. Once loaded, an
 * instance is only read, through its getters.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [Serializable]
    public class Tab_OrnamentEffect
    {
        /// <summary>
        /// Path used for loading and repeated in both error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/OrnamentEffect.txt";
        private int m_ConvertYuanBao;
        private string m_DropDesc;
        private int m_EffectID;
        private int m_EffectIDSub;
        private int m_EffectItemID;
        private int m_EffectType;
        private int m_Id;
        private float m_ParamA;
        private float m_ParamB;
        private float m_ParamC;
        private float m_ParamD;
        private float m_ParamE;
        private int m_SceneEffectDuration;
        private string m_SceneEffectName;
        private int m_ShopItemID;
        private static SerializableTable<Tab_OrnamentEffect> s_Serializer;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int ConvertYuanBao =>
            this.m_ConvertYuanBao;

        public string DropDesc =>
            this.m_DropDesc;

        public int EffectID =>
            this.m_EffectID;

        public int EffectIDSub =>
            this.m_EffectIDSub;

        public int EffectItemID =>
            this.m_EffectItemID;

        public int EffectType =>
            this.m_EffectType;

        public int Id =>
            this.m_Id;

        public float ParamA =>
            this.m_ParamA;

        public float ParamB =>
            this.m_ParamB;

        public float ParamC =>
            this.m_ParamC;

        public float ParamD =>
            this.m_ParamD;

        public float ParamE =>
            this.m_ParamE;

        public int SceneEffectDuration =>
            this.m_SceneEffectDuration;

        public string SceneEffectName =>
            this.m_SceneEffectName;

        public int ShopItemID =>
            this.m_ShopItemID;

        public static bool LoadTable(Dictionary<int, List<Tab_OrnamentEffect>> _tab)
        {
            // ReaderPList failing is turned into an exception, so callers only ever see true.
            if (!TableManager.ReaderPList<Tab_OrnamentEffect>(GetInstanceFile(), new SerializableTable<Tab_OrnamentEffect>(Tab_OrnamentEffect.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_OrnamentEffect SerializableTable(string[] valuesList, int skey)
        {
            // 0x10 is 16 fields, the same as MAX_RECORD; a row that is one field short or long
            // throws before any value is converted.
            if (valuesList.Length != 0x10)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), Tab_OrnamentEffect._ID.MAX_RECORD, valuesList.Length });
            }
            // Columns 5 and 13 are kept as raw strings and all others go through TableManager
            // converters; column 1 is not read. Fields are listed alphabetically, not in column
            // order. For example, ConvertYuanBao comes from the last column, 15, and EffectItemID
            // from column 2, so check the _ID enum rather than the order here when editing.
            return new Tab_OrnamentEffect { 
                m_ConvertYuanBao = TableManager.ConvertToInt32(valuesList[15]), m_DropDesc = valuesList[13], m_EffectID = TableManager.ConvertToInt32(valuesList[3]), m_EffectIDSub = TableManager.ConvertToInt32(valuesList[4]), m_EffectItemID = TableManager.ConvertToInt32(valuesList[2]), m_EffectType = TableManager.ConvertToInt32(valuesList[7]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_ParamA = TableManager.ConvertToSingle(valuesList[8]), m_ParamB = TableManager.ConvertToSingle(valuesList[9]), m_ParamC = TableManager.ConvertToSingle(valuesList[10]), m_ParamD = TableManager.ConvertToSingle(valuesList[11]), m_ParamE = TableManager.ConvertToSingle(valuesList[12]), m_SceneEffectDuration = TableManager.ConvertToInt32(valuesList[6]), m_SceneEffectName = valuesList[5], m_ShopItemID = TableManager.ConvertToInt32(valuesList[14])
             };
        }

        /// <summary>
        /// Column position of each field; there is no entry for 1, matching the column that
        /// SerializableTable skips.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_EFFECTITEMID = 2,
            ID_EFFECTID = 3,
            ID_EFFECTIDSUB = 4,
            ID_SCENEEFFECTNAME = 5,
            ID_SCENEEFFECTDURATION = 6,
            ID_EFFECTTYPE = 7,
            ID_PARAMA = 8,
            ID_PARAMB = 9,
            ID_PARAMC = 10,
            ID_PARAMD = 11,
            ID_PARAME = 12,
            ID_DROPDESC = 13,
            ID_SHOPITEMID = 14,
            ID_CONVERTYUANBAO = 15,
            MAX_RECORD = 0x10
        }
    }
}
