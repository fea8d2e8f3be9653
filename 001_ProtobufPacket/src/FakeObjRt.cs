/*
 * Refresh first destroys the object this slot made last, through ObjManager, then asks ObjManager
 * for a new one under this transform on m_Layer. It keeps the new object and returns it, passing
 * on the optional load callback.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// A UI slot that shows one preview model (Obj_Fake) under itself; Refresh swaps the model.
/// </summary>
public class FakeObjRt : MonoBehaviour
{
    /// <summary>
    /// Layer given to every object created here; 12 unless set in the inspector.
    /// </summary>
    public int m_Layer = 12;

    private Obj_Fake m_Fake;

    public Obj_Fake Refresh(int nFakeObjId, Obj_Fake.OnLoadFakeObjModelOver delLoadOver = null)
    {
        Clear();
        m_Fake = ObjManager.CreateFakeObj(nFakeObjId, string.Empty, transform, m_Layer, delLoadOver);
        return m_Fake;
    }

    public Obj_Fake Refresh(int nFakeObjId, AvatarLoadInfo info, Obj_Fake.OnLoadFakeObjModelOver delLoadOver = null)
    {
        Clear();
        m_Fake = ObjManager.CreateFakeObj(nFakeObjId, info, string.Empty, transform, m_Layer, delLoadOver);
        return m_Fake;
    }

    /// <summary>
    /// Clearing m_Fake after destroying it keeps a second Clear from destroying the same object
    /// again.
    /// </summary>
    private void Clear()
    {
        if (m_Fake != null)
        {
            ObjManager.DestroyFakeObj(m_Fake);
            m_Fake = null;
        }
    }
}
