using System.Collections.Generic;
using UnityEngine;
using Games.Animation_Modle;

namespace Games.LogicObj
{
    /// <summary>
    /// The model of a preview or cutscene object that is made before its owner is known: Init
    /// names the owner, ReloadAvatar loads the looks into the owner's CharAvatar and reports the
    /// parts it loaded.
    /// </summary>
    public class Avatar
    {
        public delegate void DelReloadAvatarFinish(List<string> reloadName);

        private CharAvatar m_CharAvatar = null;
        private Transform m_Owner = null;

        // the animation logic and the quality flag do not change the placeholder model
        public void Init(int bodyId, Transform owner, AnimationLogic animLogic, bool bHighQuality)
        {
            m_Owner = owner;
            m_CharAvatar = owner == null ? null : new CharAvatar(owner);
            if (m_CharAvatar != null)
                m_CharAvatar.Load(bodyId, -1);
        }

        /// <summary>
        /// The owner's model node; at once or at the end of the frame.
        /// </summary>
        public void DestroyAll(bool bImmediate)
        {
            if (m_Owner != null)
            {
                Transform model = m_Owner.Find("Model");
                if (model != null)
                {
                    if (bImmediate)
                        Object.DestroyImmediate(model.gameObject);
                    else
                        Object.Destroy(model.gameObject);
                }
            }
            m_CharAvatar = null;
        }

        public void ReloadAvatar(AvatarLoadInfo info, DelReloadAvatarFinish delFinish, int textureLoadPriority)
        {
            if (m_CharAvatar == null || info == null)
                return;
            m_CharAvatar.Load(info.m_BodyId, info.m_WeaponId);
            if (info.m_HasDyeColor)
                m_CharAvatar.SetDyeColor(info.m_DyeColor0, info.m_DyeColor1, info.m_DyeColor2);
            else
                m_CharAvatar.ClearDyeColor();
            List<string> reloadName = new List<string>();
            reloadName.Add(m_CharAvatar.AvatarTrans.name);
            if (delFinish != null)
                delFinish(reloadName);
        }

        public Transform GetAvatarModel(string name)
        {
            return m_CharAvatar == null ? null : m_CharAvatar.GetAvatarModel(name);
        }
    }
}
