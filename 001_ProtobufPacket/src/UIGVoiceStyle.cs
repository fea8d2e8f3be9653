/*
 * Sound effect selection window. It holds the chosen effect, starting from MsdkController's
 * current one. On confirm it applies the effect to the voice engine, then stores it back and
 * closes only on success; with no engine or on failure it shows a notice. Items change the
 * selection and refresh each other through the static delegate.
 */
using UnityEngine;
using gcloud_voice;

public class UIGVoiceStyle : MonoBehaviour
{
    IGCloudVoice Gvoice;

    public static UIGVoiceStyle _instance = null;

    public SoundEffects m_SelectSoundEffect = SoundEffects.GVSE_NO_EFFECT;

    public delegate void RefreshSelectDele();

    public static RefreshSelectDele m_RefreshSelectDele;

    void Awake()
    {
        _instance = this;
        m_SelectSoundEffect = MsdkController.soundEffect;
    }

    void Start()
    {
        Gvoice = MsdkController.m_IGCloudVoiceInstance;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    public void OnConfirm()
    {
        if (Gvoice == null)
        {
            Games.Utils.CenterNotice(8933, false);
            return;
        }
        int iFlag = Gvoice.SetVoiceEffects(m_SelectSoundEffect);
        if (iFlag == (int)gcloud_voice.GCloudVoiceErrno.GCLOUD_VOICE_SUCC)
        {
            LogModule.DebugLog("select sound effect:" + m_SelectSoundEffect.ToString());
            MsdkController.soundEffect = m_SelectSoundEffect;
            OnClose();
        }
        else
        {
            Games.Utils.CenterNotice(8933, false);
        }
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.SoundEffectRoot, false);
    }

}
