/*
 * One selectable sound effect entry. Each item is subscribed to the window's static refresh
 * delegate for its lifetime. A click writes its effect into the window and invokes the delegate,
 * so every item shows its marker only when its effect matches the selection.
 */
using UnityEngine;
using gcloud_voice;

public class UIGVoiceStyleItem : MonoBehaviour
{
    public SoundEffects m_SelectSoundEffect;

    public GameObject m_uiSelectSprite;

    void Awake()
    {
        UIGVoiceStyle.m_RefreshSelectDele += RefreshSelect;
        // The initial marker compares against the effect already applied in MsdkController, not
        // the window's pending selection.
        m_uiSelectSprite.SetActive(m_SelectSoundEffect == MsdkController.soundEffect);
    }

    void OnDestroy()
    {
        UIGVoiceStyle.m_RefreshSelectDele -= RefreshSelect;
    }

    public void OnClick()
    {
        if (UIGVoiceStyle._instance != null)
        {
            if (!m_uiSelectSprite.activeInHierarchy
                && UIGVoiceStyle._instance.m_SelectSoundEffect != m_SelectSoundEffect)
            {
                m_uiSelectSprite.SetActive(true);
            }

            UIGVoiceStyle._instance.m_SelectSoundEffect = m_SelectSoundEffect;
            UIGVoiceStyle.m_RefreshSelectDele();
        }
    }

    void RefreshSelect()
    {
        if (UIGVoiceStyle._instance != null)
        {
            m_uiSelectSprite.SetActive(m_SelectSoundEffect == UIGVoiceStyle._instance.m_SelectSoundEffect);
        }
    }
}
