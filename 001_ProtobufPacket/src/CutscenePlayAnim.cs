/*
 * Plays an animation by index from parallel lists, either a clip on an Animation component or an
 * animation id on a CutscenePlayer. Mismatched list lengths or bad indices make either call do
 * nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class CutscenePlayAnim : MonoBehaviour
{
    public List<Animation> m_Animation;
    public List<AnimationClip> m_AnimationClip;

    public List<CutscenePlayer> m_PlayerList;
    public List<int> m_PlayerAnimId;

    public void PlayAnim(int index)
    {
        if (m_Animation.Count != m_AnimationClip.Count)
        {
            return;
        }

        if (index < 0 || index >= m_Animation.Count)
        {
            return;
        }

        if (m_Animation[index] == null || m_AnimationClip[index] == null)
        {
            return;
        }

        // Clips are registered by name on first use, so repeated calls reuse the added clip.
        if (m_Animation[index].GetClip(m_AnimationClip[index].name) == null)
        {
            m_Animation[index].AddClip(m_AnimationClip[index], m_AnimationClip[index].name);
        }

        m_Animation[index].Play(m_AnimationClip[index].name);
    }

    public void PlayPlayerAnim(int index)
    {
        if (m_PlayerList.Count != m_PlayerAnimId.Count)
        {
            return;
        }

        if (index < 0 || index >= m_PlayerList.Count)
        {
            return;
        }

        if (0 <= index && index < m_PlayerList.Count)
        {
            // CutscenePlayer buffers the id if its model has not finished loading.
            m_PlayerList[index].PlayAnim(m_PlayerAnimId[index]);
        }
    }
}
