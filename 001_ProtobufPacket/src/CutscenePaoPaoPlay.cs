/*
 * Plays the bubble text for one NPC. The index selects both the NPC and a dictionary id from two
 * parallel lists. Nothing happens if the lists differ in length, the index is out of range or the
 * NPC is null.
 */
using UnityEngine;
using System.Collections.Generic;

public class CutscenePaoPaoPlay : MonoBehaviour 
{
    public List<CutsceneNpc> m_NpcList;
    public List<int> m_PaoPaoDic;

    public void PlayPaoPao(int index)
    {
        if (m_NpcList.Count != m_PaoPaoDic.Count)
        {
            return;
        }

        if (index < 0 || index >= m_NpcList.Count || index >= m_PaoPaoDic.Count)
        {
            return;
        }

        if (m_NpcList[index] == null)
        {
            return;
        }

        m_NpcList[index].PlayPaoPao(StrDictionary.GetDicByID(m_PaoPaoDic[index]));
    }
}
