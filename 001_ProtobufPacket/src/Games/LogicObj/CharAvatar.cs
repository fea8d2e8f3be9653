using System.Collections.Generic;
using UnityEngine;

namespace Games.LogicObj
{
    /// <summary>
    /// The model of a character or preview object: a "Model" child with the body and weapon ids it
    /// shows, its bind points, colour, outline and dye. Models are blank placeholders: the nodes are
    /// plain objects and the looks are only recorded.
    /// </summary>
    public class CharAvatar
    {
        private Transform m_Owner;
        private Transform m_AvatarTrans;
        private Dictionary<string, Transform> m_BindPointCache = new Dictionary<string, Transform>();

        public int BodyId = -1;
        public int WeaponId = -1;
        public bool InLoading = false;
        public Color AvatarColor = Color.white;
        public bool Outline = false;
        public bool SpringEnable = false;
        public string ReplaceShader = string.Empty;
        public string ReplaceShaderTo = string.Empty;
        public bool HasDyeColor = false;
        public Color[] DyeColors = new Color[] { Color.white, Color.white, Color.white };

        public CharAvatar(Transform owner)
        {
            m_Owner = owner;
        }

        /// <summary>
        /// The root node of the model.
        /// </summary>
        public Transform AvatarTrans
        {
            get
            {
                if (m_AvatarTrans == null)
                {
                    m_AvatarTrans = GetAvatarModel("Model");
                }
                return m_AvatarTrans;
            }
        }

        public Dictionary<string, Transform> BindPointCache
        {
            get { return m_BindPointCache; }
        }

        /// <summary>
        /// A node of the model under the owner, made when the model has none of that name.
        /// </summary>
        public Transform GetAvatarModel(string name)
        {
            if (m_Owner == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            Transform node = m_Owner.Find(name);
            if (node == null)
            {
                node = new GameObject(name).transform;
                node.SetParent(m_Owner, false);
            }
            return node;
        }

        /// <summary>
        /// A bind point (head, effect point ...) of the model, cached by name.
        /// </summary>
        public Transform FindCharModelPoint(string pointName)
        {
            if (string.IsNullOrEmpty(pointName))
            {
                return m_Owner;
            }
            Transform point;
            if (m_BindPointCache.TryGetValue(pointName, out point) && point != null)
            {
                return point;
            }
            Transform root = AvatarTrans;
            if (root == null)
            {
                return m_Owner;
            }
            point = root.Find(pointName);
            if (point == null)
            {
                point = new GameObject(pointName).transform;
                point.SetParent(root, false);
            }
            m_BindPointCache[pointName] = point;
            return point;
        }

        public void Load(int bodyId, int weaponId)
        {
            BodyId = bodyId;
            WeaponId = weaponId;
            InLoading = false;
            m_BindPointCache.Clear();
        }

        public void SetColor(Color color)
        {
            AvatarColor = color;
        }

        public void SetOutline(bool bOutline)
        {
            Outline = bOutline;
        }

        public void SetSpringEnable(bool bEnable)
        {
            SpringEnable = bEnable;
        }

        public void SetReplaceShader(string shaderName, string replaceName)
        {
            ReplaceShader = shaderName;
            ReplaceShaderTo = replaceName;
        }

        public void SetDyeColor(Color color0, Color color1, Color color2)
        {
            HasDyeColor = true;
            DyeColors[0] = color0;
            DyeColors[1] = color1;
            DyeColors[2] = color2;
        }

        public void ClearDyeColor()
        {
            HasDyeColor = false;
            DyeColors[0] = Color.white;
            DyeColors[1] = Color.white;
            DyeColors[2] = Color.white;
        }
    }
}
