/*
 * Root of the update screen, registered as the UIControllerBase singleton in Awake. Each time it
 * is enabled it picks between the normal progress view and the special audit view, and hides the
 * waiting overlay that PrepareUpdate later shows.
 */
using UnityEngine;

public class DolphinUpdateUIRoot : UIControllerBase<DolphinUpdateUIRoot>
{
    public DolphinUpdateUI m_Loading;
    public UIPlayBG m_LoadingSpecial;     //审核特殊程序
    public DolphinWattingUI m_waittingUI;

    void Awake()
    {
        UIControllerBase<DolphinUpdateUIRoot>.SetInstance(this);
    }

    private void OnEnable()
    {
        InitLoadMode();
        ShowWaitting(false);
    }

    public void InitLoadMode()
    {
        // The special view is used only when audit mode and update are both enabled.
        // ChangeAuditState calls this again after the audit number changes.
        bool bSpecialLoad = PlatformHelper.IsOpenAudit() && PlatformHelper.IsEnableUpdate();
        m_Loading.gameObject.SetActive(!bSpecialLoad);
        m_LoadingSpecial.gameObject.SetActive(bSpecialLoad);

        if (bSpecialLoad)
            m_LoadingSpecial.Play();
    }

    public void ShowWaitting(bool bShow)
    {
        m_waittingUI.Show(bShow);
    }
}
