/*
 * Gathers the ids, dye colors and quality flag used to load an avatar's look; LoadDyeColor reads a
 * dye-color table row and fills the three colors from its RGB entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;


namespace Games.LogicObj
{
    public class AvatarLoadInfo
    {
        public int m_BodyId = -1;
        public int m_WeaponId = -1;
        public int m_RoleMaskModelId = -1;
        public Dictionary<int, int > m_HangPieceDict;
        public bool m_HasDyeColor = false;
        public Color m_DyeColor0 = Color.white;
        public Color m_DyeColor1 = Color.white;
        public Color m_DyeColor2 = Color.white;
        public int m_OrnamentEffectTabID = -1;
        public int m_DyeColorId = -1;
        public bool isLoadHighQuality = false;

        /// <summary>
        /// 根据染色id 获取染色资料
        /// </summary>
        public void LoadDyeColor(int dyeColorId)
        {
            // -1 means no dye, so only the flag is cleared, leaving earlier colors and
            // m_DyeColorId as they were.
            if (-1 != dyeColorId)
            {
                Tab_DyeColor tab = TableManager.GetDyeColorByID(dyeColorId, 0);
                if (tab != null)
                {
                    String color0 = tab.GetRGBbyIndex(0);
                    // An empty first RGB entry marks the row as having no dye, and entries 1 and 2
                    // are then not read.
                    if (String.IsNullOrEmpty(color0) == true)
                    {
                        m_HasDyeColor = false;

                    }
                    else
                    {
                        m_HasDyeColor = true;
                        m_DyeColor0 = Utils.ParseColor(color0);
                        String color1 = tab.GetRGBbyIndex(1);
                        m_DyeColor1 = Utils.ParseColor(color1);
                        String color2 = tab.GetRGBbyIndex(2);
                        m_DyeColor2 = Utils.ParseColor(color2);
                    }
                }
                // The id is stored even when no row is found, and in that case m_HasDyeColor keeps
                // its earlier value.
                m_DyeColorId = dyeColorId;
            }
            else
            {
                m_HasDyeColor = false;
            }

        }
    }
}
