/*
 * Shows or hides child objects by quality tier. Children named exactly "H", "M" or "L", at any
 * depth, become nodes with quality 3, 2 and 1. A node is active when the current quality is at
 * least its own, so quality 2 shows M and L and hides H. OnEnable builds the node list if it is
 * null, then applies it. TryAddQualityCtrl replaces any existing component with a fresh one
 * listing the found nodes, or removes it when there are none. Subclasses change the quality source
 * through GetCurrQuality.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class QualityControl : MonoBehaviour
{
    [Serializable]
    public class Node
    {
        public int quality;
        public GameObject node;

        /// <summary>
        /// Calls SetActive only when the state actually changes.
        /// </summary>
        public void SetActive(bool val)
        {
            if (node != null && node.activeSelf != val)
            {
                node.SetActive(val);
            }
        }
    }

    public Node[] nodes;

    void OnEnable()
    {
        if (nodes == null)
        {
            FindChilds();
        }
        Check();
    }

    public virtual void Check()
    {
        if (null != nodes)
        {
            int curQ = GetCurrQuality();

            foreach (Node nodeInfo in nodes)
            {
                if (nodeInfo != null)
                {
                    // 当前质量至少要达到节点要求的质量才显示
                    nodeInfo.SetActive(curQ >= nodeInfo.quality);
                }
            }
        }
    }

    /// <summary>
    /// Applies an explicit quality instead of asking GetCurrQuality.
    /// </summary>
    public void Check(int q)
    {
        if (null != nodes)
        {
            foreach (Node nodeInfo in nodes)
            {
                if (nodeInfo != null)
                {
                    // 当前质量至少要达到节点要求的质量才显示
                    nodeInfo.SetActive(q >= nodeInfo.quality);
                }
            }
        }
    }

    [ContextMenu("刷新")]
    public void TryAdd()
    {
        TryAddQualityCtrl(this.gameObject);
    }

    [ContextMenu("执行")]
    public void FindChilds()
    {
        List<Node> nodeLst = new List<Node>();
        RecursiveTestQuality(this.transform, nodeLst);
        nodes = nodeLst.ToArray();
    }

    public static void TryAddQualityCtrl(GameObject res)
    {
        if (res == null) return;

        List<Node> nodeLst = new List<Node>();
        Transform rootTrans = res.transform;
        RecursiveTestQuality(rootTrans , nodeLst);

        QualityControl qc = res.GetComponent<QualityControl>();
        if (qc != null)
        {
            // Passing true allows removal on prefab assets as well as scene objects.
            DestroyImmediate(qc, true);
        }

        if (nodeLst.Count > 0)
        {
            QualityControl childQc = Games.Utils.TryAddComponent<QualityControl>(res.gameObject);
            childQc.nodes = nodeLst.ToArray();
        }
    }

    static void RecursiveTestQuality(Transform root, List<Node> nodes)
    {
        int cCount = root.childCount;
        for (int i = 0; i < cCount; i++)
        {
            Transform cTransform = root.GetChild(i);

            // Names must match exactly. The recursion below runs for every child, so an H nested
            // under an M is collected as well.
            if (cTransform.name == "H")
            {
                nodes.Add(new Node() { node = cTransform.gameObject, quality = 3 });
            }
            else if (cTransform.name == "M")
            {
                nodes.Add(new Node() { node = cTransform.gameObject, quality = 2 });
            }
            else if (cTransform.name == "L")
            {
                nodes.Add(new Node() { node = cTransform.gameObject, quality = 1 });
            }

            if (cTransform.childCount > 0)
            {
                RecursiveTestQuality(cTransform, nodes);
            }
        }
    }

    /// <summary>
    /// 显示属性
    /// </summary>
    protected virtual int GetCurrQuality()
    {
        return Display.GetEffectQuality();
    }
}
