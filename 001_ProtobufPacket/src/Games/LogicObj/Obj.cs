using UnityEngine;
using Games.GlobeDefine;

namespace Games.LogicObj
{
    /// <summary>
    /// Base of every object in a scene: its id in ObjManager's pool, its kind, and the transform and
    /// avatar it is drawn with.
    /// </summary>
    public class Obj : MonoBehaviour
    {
        private int m_ObjID = -1;
        private Transform m_ObjTransform;
        protected CharAvatar m_CharAvatar;

        public int ObjID
        {
            get { return m_ObjID; }
            set { m_ObjID = value; }
        }

        protected virtual OBJ_TYPE _getObjType()
        {
            return OBJ_TYPE.OBJ_CHAR;
        }

        public OBJ_TYPE ObjType
        {
            get { return _getObjType(); }
        }

        public Transform ObjTransform
        {
            get
            {
                if (m_ObjTransform == null)
                {
                    m_ObjTransform = transform;
                }
                return m_ObjTransform;
            }
        }

        public Vector3 Position
        {
            get { return ObjTransform.position; }
            set { ObjTransform.position = value; }
        }

        /// <summary>
        /// The model under the object; created on first use.
        /// </summary>
        public CharAvatar CharAvatar
        {
            get
            {
                if (m_CharAvatar == null)
                {
                    m_CharAvatar = new CharAvatar(ObjTransform);
                }
                return m_CharAvatar;
            }
        }

        public bool IsNpc()
        {
            return ObjType == OBJ_TYPE.OBJ_NPC;
        }

        public bool IsPlayer()
        {
            return ObjType == OBJ_TYPE.OBJ_PLAYER;
        }

        public bool IsCard()
        {
            return ObjType == OBJ_TYPE.OBJ_CARD;
        }

        public bool IsTalisman()
        {
            return ObjType == OBJ_TYPE.OBJ_TALISMAN;
        }

        /// <summary>
        /// True for the card the main player has called out.
        /// </summary>
        public bool IsMyCallCard()
        {
            return IsCard() && ObjManager.MainPlayer != null && ObjManager.MainPlayer.CallCard == this;
        }
    }
}
