using UnityEngine;
using Games.GlobeDefine;

namespace Games.LogicObj
{
    /// <summary>
    /// The talisman a character has called out: once bound, it stands where its owner stands and
    /// faces the way the owner faces.
    /// </summary>
    public class Obj_Talisman : Obj_Char
    {
        private Obj_Char m_BindObj;

        protected override OBJ_TYPE _getObjType()
        {
            return OBJ_TYPE.OBJ_TALISMAN;
        }

        public void InitBind(Obj_Char owner)
        {
            m_BindObj = owner;
            FollowBindObj();
        }

        protected override void Update()
        {
            FollowBindObj();
            base.Update();
        }

        private void FollowBindObj()
        {
            if (m_BindObj == null)
                return;
            Position = m_BindObj.Position;
            ObjTransform.rotation = m_BindObj.ObjTransform.rotation;
        }
    }
}
