/*
 * A scene anchor holding one decoration, identified by its serialized edit id. LoadDeco clears any
 * earlier decoration, checks the point's display level and the decoration's table row, then
 * creates a character from the row's model id, parents it at the anchor's origin and attaches
 * HouseDecoObj for click animations. ClearDeco removes that object by its id and resets both
 * fields to -1.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

public class HouseDecoPoint : MonoBehaviour
{
    [SerializeField]
    int mId;        //编辑id

    /// <summary>
    /// -1 in mDeco and mObjId means nothing is loaded.
    /// </summary>
    int mDeco = -1;
    int mObjId = -1;

    public int ID { get { return mId; } }
    public int Deco { get { return mDeco; } }

    public void LoadDeco(int deco, int level)
    {
        if (mDeco != -1)
        {
            ClearDeco();
        }

        Tab_HouseDecoPoint tabP = TableManager.GetHouseDecoPointByID(mId, 0);
        // The point stays empty when the given level is below its table's DispLevel, for example
        // DispLevel 3 with level 2.
        if (tabP == null || tabP.DispLevel > level)
        {
            return;
        }

        Tab_HouseDeco tabD = TableManager.GetHouseDecoByID(deco, 0);
        if (tabD == null)
        {
            return;
        }
        // mDeco is set before the character is created, so a failed creation leaves mDeco set
        // while mObjId stays -1.
        mDeco = deco;

        Obj_Init_Data data = new Obj_Init_Data();
        data.m_nModelID = tabD.CharModel;
        Obj_Char obj = ObjManager.CreateChar(data, "Deco_" + mId);
        if (obj == null)
        {
            return;
        }

        // Zeroing local position and rotation after parenting places the model exactly on the
        // anchor.
        obj.transform.SetParent(transform);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localRotation = Quaternion.identity;
        HouseDecoObj logic = obj.gameObject.AddComponent<HouseDecoObj>();
        logic.Setup(obj, tabD.ClickAnim);

        mObjId = obj.ObjID;
    }

    public void ClearDeco()
    {
        ObjManager.RemoveObj(mObjId);
        mDeco = -1;
        mObjId = -1;
    }
}
