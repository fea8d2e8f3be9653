/*
 * Keeps one process-wide list of LightmapData slots plus a FIFO queue of free indices. AddLightmap
 * and ReserveSlot place entries into free slots and grow the list when needed. The RemoveLightmap
 * overloads strip an entry's textures, return its slot to the queue and push the whole list to
 * LightmapSettings. Slots are deleted only by Clear, so an assigned index keeps pointing at the
 * same slot. Adding does not call SetLightmap, so new entries reach Unity only when SetLightmap
 * next runs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LightmapMgr
{
    List<LightmapData> lightmapDatas = new List<LightmapData>();

    Queue<int> freedLightmapIndexList = new Queue<int>();

    static LightmapMgr ins;
    public static LightmapMgr Ins
    {
        get
        {
            if (ins == null)
                ins = new LightmapMgr();
            return ins;
        }
    }

    public void Clear()
    {
        freedLightmapIndexList.Clear();
        lightmapDatas.Clear();
    }
    public void AddLightmap(LightmapData[] data, out int[] assignedIndex)
    {
        // Grows the list first so enough free indices exist; e.g. with 2 free and 5 entries it
        // enlarges by 3. The slots then hold the caller's LightmapData objects by reference.
        Reserve(data.Length);
        assignedIndex = new int[data.Length];
        if (freedLightmapIndexList.Count < data.Length)
        {
            LogModule.ErrorLog("lightmap not enough:" + lightmapDatas.Count, true);
            return;
        }
        for (int i = 0; i < data.Length; i++)
        {
            // Indices are handed out in the order they were freed or created.
            int index = freedLightmapIndexList.Dequeue();
            lightmapDatas[index] = data[i];
            assignedIndex[i] = index;
        }
    }
    public void SetLightmap()
    {
        LightmapSettings.lightmaps = lightmapDatas.ToArray();
    }
    public void RemoveLightmap(LightmapData[] data)
    {
        if (data == null)
            return;
        foreach (var ele in data)
        {
            UnuseLightmap(ele);
        }
        // Every slot holding one of these same objects goes back to the free queue; their textures
        // were already cleared above.
        for (int i = 0; i < lightmapDatas.Count; i++)
        {
            foreach (var ele in data)
            {
                if (lightmapDatas[i] == ele)
                {
                    freedLightmapIndexList.Enqueue(i);
                    break;
                }
            }
        }
        SetLightmap();
    }
    public void RemoveLightmap(int[] index)
    {
        if (index == null)
            return;
        foreach (var ele in index)
        {
            // Out-of-range indices are ignored.
            if (ele >= 0 && ele < lightmapDatas.Count)
            {
                var data = lightmapDatas[ele];
                UnuseLightmap(data);
                freedLightmapIndexList.Enqueue(ele);
            }
        }
        SetLightmap();
    }
    /// <summary>
    /// Keeps the object in its slot but drops its texture references.
    /// </summary>
    public void UnuseLightmap(LightmapData lightmapData)
    {
        lightmapData.lightmapColor = null;
        lightmapData.lightmapDir = null;
        lightmapData.shadowMask = null;
    }
    public void Enlarge(int size)
    {
        for (int i = 0; i < size; i++)
        {
            // The new index is the count before Add; with 4 slots, Enlarge(2) queues 4 and 5.
            freedLightmapIndexList.Enqueue(lightmapDatas.Count);
            lightmapDatas.Add(new LightmapData());
        }
    }
    public void Reserve(int size)
    {
        if (freedLightmapIndexList.Count < size)
        {
            int diff = size - freedLightmapIndexList.Count;
            Enlarge(diff);
        }
    }
    public LightmapData[] ReserveSlot(int size, out int[] index)
    {
        // Empty entries are placed now and returned so the caller can fill their textures later;
        // the list holds these same objects.
        LightmapData[] result = new LightmapData[size];
        for (int i = 0; i < result.Length; i++)
        {
            result[i] = new LightmapData();
        }
        AddLightmap(result, out index);
        return result;
    }
}
