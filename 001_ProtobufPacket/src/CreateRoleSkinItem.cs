using UnityEngine;

/// <summary>
/// One skin offered while a role is created: its icon, its environment (day or night, which the
/// window lights the scene with), the choice mark and the effect of the chosen skin.
/// </summary>
public class CreateRoleSkinItem : MonoBehaviour
{
    public UISprite m_Icon;
    public GameObject m_Choose;
    public GameObject m_ChooseEffect;

    public int m_evnetType = EnvType.DAY;

    private int m_SkinId = -1;
    private bool m_bChoose = false;
    private System.Action<CreateRoleSkinItem> m_OnClick;

    public int SkinId
    {
        get { return m_SkinId; }
    }

    public void Init(int skinId, int envType, string skinIcon, System.Action<CreateRoleSkinItem> onClick)
    {
        m_SkinId = skinId;
        m_evnetType = envType;
        m_OnClick = onClick;
        if (m_Icon != null)
        {
            m_Icon.spriteName = skinIcon;
        }
        UpdateChoose(false);
    }

    public void UpdateChoose(bool bChoose)
    {
        m_bChoose = bChoose;
        if (m_Choose != null)
        {
            m_Choose.SetActive(bChoose);
        }
    }

    public void UpdateChooseEffect()
    {
        if (m_ChooseEffect != null)
        {
            m_ChooseEffect.SetActive(m_bChoose);
        }
    }

    void OnClick()
    {
        if (m_OnClick != null)
        {
            m_OnClick(this);
        }
    }
}
