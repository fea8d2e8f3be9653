/*
 * Every frame, pushes each named Vector4 in vectorList to all shaders as a global vector, so
 * inspector edits take effect while running.
 */
using System;
using UnityEngine;

public class ShaderGlobalProperty : MonoBehaviour
{
    [Serializable]
    public class SG_Vector
    {
        public string name;
        public Vector4 val;
    }

    [Serializable]
    public class SG_Color
    {
        public string name;
        public Color color;
    }

    [Serializable]
    public class SG_Texture2D
    {
        public string name;
        public Texture2D tex;
    }

    /// <summary>
    /// Entries are applied in array order, so a later entry with the same name overrides an earlier
    /// one within a frame.
    /// </summary>
    public ShaderGlobalProperty.SG_Vector[] vectorList;

    void Update()
    {
        if (vectorList != null)
        {
            SG_Vector[] vectorList = this.vectorList;
            for (int i = 0; i < vectorList.Length; i++)
            {
                SG_Vector item = vectorList[i];
                Shader.SetGlobalVector(item.name, item.val);
            }
        }
    }
}
