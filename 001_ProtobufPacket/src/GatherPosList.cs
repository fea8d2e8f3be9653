/*
 * Keeps designer-assigned gather spawn transforms, grouped by gather type, and turns them into
 * world positions or lookups for other code to use. Each GatherTrans entry pairs a type with its
 * own spawn points and an effect id and transform. Callers can copy the entries into a dictionary
 * keyed by the type's integer value, find one entry by that value, or flatten every entry's points
 * into one position list. The component also collects the CameraPos components on its own object
 * and its children.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class GatherPosList : MonoBehaviour
{
    /// <summary>
    /// 采集物生成列表
    /// </summary>
    [UnityToolbag.Reorderable]
    public Transform[] points;
    /// <summary>
    /// 采集物生成列表
    /// </summary>
    [UnityToolbag.Reorderable]
    public GatherTrans[] gatherTrans;


    /// <summary>
    /// Serializable lets Unity show and save each entry inside the gatherTrans array in the
    /// inspector.
    /// </summary>
    [System.Serializable]
    public class GatherTrans
    {
        /// <summary>
        /// 采集种类
        /// </summary>
        public enum GatherPosType
        {
            TheFirst = 1,
            TheSecond = 2,
            TheThird = 3,

            /// <summary>
            /// None is the field default, so entries whose type is never set are keyed and matched
            /// as 4.
            /// </summary>
            None = 4,
        }
        /// <summary>
        /// 采集物类型
        /// </summary>
        public GatherPosType type = GatherPosType.None;
        /// <summary>
        /// 采集物坐标列表
        /// </summary>
        public Transform[] gatherPoints;
        /// <summary>
        /// 采集物采集特效
        /// </summary>
        public int effectId;
        public Transform effectPos;
    }

    /// <summary>
    /// The dictionary is passed by ref so that a null argument can be replaced by a new dictionary
    /// the caller receives. Entries already in it are kept, and the first entry of a type wins: two
    /// TheFirst entries leave only the earlier one under key 1.
    /// </summary>
    public void GetGatherTransList(ref Dictionary<int, GatherTrans> TransDic)
    {
        if (TransDic == null)
            TransDic = new Dictionary<int, GatherTrans>();

        foreach (GatherTrans item in gatherTrans)
        {
            if (!TransDic.ContainsKey((int)item.type))
                TransDic.Add((int)item.type, item);
        }
    }

    /// <summary>
    /// 根据采集类型获取项
    /// </summary>
    /// <param name="gatherTypeInt"></param>
    /// <returns></returns>
    public GatherTrans GetGatherItem(int gatherTypeInt)
    {
        if (gatherTrans != null)
        {
            // The scan is linear and returns the first entry whose type matches, or null when
            // there is no match.
            foreach(GatherTrans item in gatherTrans)
            {
                if ((int)item.type == gatherTypeInt)
                {
                    return item;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// A null array gives null rather than an empty list, and null transforms are dropped, so three
    /// transforms with a null in the middle give two positions.
    /// </summary>
    public static List<Vector3> GetGatherPosList(Transform[] trans)
    {
        if (trans != null)
        {
            List<Vector3> l_retVList = new List<Vector3>();
            Transform[] transArray = trans;
            for (int i = 0; i < transArray.Length; i++)
            {
                Transform _trans = transArray[i];
                if (_trans == null) continue;
                l_retVList.Add(_trans.position);
            }

            return l_retVList;

        }

        return null;
    }

    /// <summary>
    /// 获取采集生成点列表
    /// </summary>
    /// <returns></returns>
    public List<Vector3> GetGatherPosList()
    {
        List<Vector3> l_retVList = new List<Vector3>();
       
        // Points are added in array order, entry by entry; null entries and null gatherPoints
        // arrays are passed over.
        foreach (GatherTrans item in gatherTrans)
        {         
            if (item != null && item.gatherPoints != null)
            {
                foreach (Transform point in item.gatherPoints)
                {
                    l_retVList.Add(point.position);
                }
            }           
        }
        return l_retVList;
    }

    /// <summary>
    /// 相机位置
    /// </summary>
    /// <returns></returns>
    public List<CameraPos> GetCameraPos()
    {
        List<CameraPos> l_retVList = new List<CameraPos>();
        // GetComponentsInChildren searches this GameObject and its active descendants, and returns
        // an empty array when none is found.
        CameraPos[] l_dPosArray = GetComponentsInChildren<CameraPos>();
        if (l_dPosArray != null)
        {
            l_retVList.AddRange(l_dPosArray);
        }

        return l_retVList;
    }
}
