/*
 * Plays a one-shot sprite sequence. Each entry sets the sprite name, resizes it pixel-perfect and
 * optionally plays a sound, then waits mSwitchTime seconds. After the last entry the GameObject
 * deactivates itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UISpriteSwitch : MonoBehaviour 
{
    [Serializable]
    class SwitchInfo
    {
        public string name;
        public int sound;
    }

    [SerializeField] private UISprite mSprite;
    [SerializeField] private SwitchInfo[] mSwitchInfos;
    [SerializeField] private float mSwitchTime;

    private void OnEnable()
    {
        // A missing sprite, an empty list, or a non-positive interval deactivates the object at
        // once.
        if (mSprite == null || mSwitchInfos == null || mSwitchInfos.Length == 0 || mSwitchTime <= 0f)
        {
            this.gameObject.SetActive(false);
            return;
        }

        StartCoroutine(Switch());
    }

    private IEnumerator Switch()
    {
        foreach (SwitchInfo info in mSwitchInfos)
        {
            mSprite.spriteName = info.name;
            mSprite.MakePixelPerfect();

            // Only positive sound ids are played.
            if (info.sound > 0)
            {
                GameManager.SoundManager.PlaySoundEffect(info.sound);
            }

            yield return new WaitForSeconds(mSwitchTime);
        }

        // Deactivating ends the sequence; enabling the object again replays it from the first
        // entry.
        this.gameObject.SetActive(false);
    }
}
