/*
 * Switches a scene's ambient sound-effect and background AudioSources on or off, and tracks which
 * NPC role ids have already played their sound. On first use, each switch searches for an object
 * named SceneSoundEffect or SceneSoundBG and caches all AudioSources under it. Its bFirst flag
 * limits that search to one attempt, so if the object is missing then, later calls do nothing
 * unless the array is set through the property. The NPC list keeps each id once and can be
 * cleared.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Games.SceneLogic
{
    /// <summary>
    /// 适用于临时场景
    /// </summary>
    public class ActiveSceneLogic : MonoBehaviour
    {
        AudioSource[] m_SceneAudioSources;
        public AudioSource[] SceneAudioSources
        {
            get { return m_SceneAudioSources; }
            set { m_SceneAudioSources = value; }
        }

        AudioSource[] m_SceneAudioSources_BG;
        public AudioSource[] SceneAudioSources_BG
        {
            get { return m_SceneAudioSources_BG; }
            set { m_SceneAudioSources_BG = value; }
        }

        /// <summary>
        /// Hard lock and unlock, just for turning off the sound
        /// </summary>
        bool bFirstSceneSoundEffect = true;
        bool bFirstSceneSoundBG = true;
        public void SetSceneSoundEffect(bool bIsActive)
        {
            if (null == m_SceneAudioSources && bFirstSceneSoundEffect)
            {
                bFirstSceneSoundEffect = false;
                // GameObject.Find only finds active objects, so an inactive SceneSoundEffect
                // counts as missing, and the search is not retried.
                GameObject go = GameObject.Find("SceneSoundEffect");
                if (null == go)
                {
                    return;
                }
                // Without includeInactive, AudioSources on inactive children are not cached.
                m_SceneAudioSources = go.GetComponentsInChildren<AudioSource>();
                if (null == m_SceneAudioSources)
                {
                    LogModule.ErrorLog(" scene audio error", true);
                    return;
                }
            }

            if (null == m_SceneAudioSources)
            {
                return;
            }
            for (int i = 0; i < m_SceneAudioSources.Length; ++i)
            {
                if (null != m_SceneAudioSources[i])
                {
                    // Disabling an AudioSource stops it. Null entries, such as sources destroyed
                    // since caching, are skipped.
                    m_SceneAudioSources[i].enabled = bIsActive;
                }
            }
        }
        public void SetSceneSoundBG(bool bIsActive)
        {
            if (null == m_SceneAudioSources_BG && bFirstSceneSoundBG)
            {
                bFirstSceneSoundBG = false;
                // Same one-attempt search as the effect sources, using the background object's
                // name.
                GameObject go = GameObject.Find("SceneSoundBG");
                if (null == go)
                {
                    return;
                }
                m_SceneAudioSources_BG = go.GetComponentsInChildren<AudioSource>();
                if (null == m_SceneAudioSources_BG)
                {
                    LogModule.ErrorLog(" scene audio error", true);
                    return;
                }
            }

            if (null == m_SceneAudioSources_BG)
            {
                return;
            }
            for (int i = 0; i < m_SceneAudioSources_BG.Length; ++i)
            {
                if (null != m_SceneAudioSources_BG[i])
                {
                    m_SceneAudioSources_BG[i].enabled = bIsActive;
                }
            }
        }

        /// <summary>
        /// NPC sound status, whether played or not
        /// </summary>
        List<int> m_NPCSoundPlayedList = new List<int>();
        /// <summary>
        /// The list is created with this component; should it ever be null, this returns false and
        /// the setter and clear do nothing.
        /// </summary>
        public bool IsNPCSoundPlayed(int nRoleBaseID)
        {
            if ((null != m_NPCSoundPlayedList) && m_NPCSoundPlayedList.Contains(nRoleBaseID))
            {
                return true;
            }

            return false;
        }
        public void SetNPCSoundPlayed(int nRoleBaseID)
        {
            // The Contains check keeps each id once, so repeated calls do not grow the list.
            if ((null != m_NPCSoundPlayedList) && (false == m_NPCSoundPlayedList.Contains(nRoleBaseID)))
            {
                m_NPCSoundPlayedList.Add(nRoleBaseID);
            }
        }
        public void ClearNPCSoundPlayedList()
        {
            if (null != m_NPCSoundPlayedList)
            {
                m_NPCSoundPlayedList.Clear();
            }
        }
    }
}
