/*
 * Shows one family award tier and records whether the player can claim it. A click sends a claim
 * request when the tier is claimable and otherwise opens the drop preview.
 */
using UnityEngine;

public class WorldBossFamilyAwardItem : MonoBehaviour
{
    public UISprite m_AwardIcon;
    public GameObject m_GotIcon;
    public UILabel m_ScoreLabel;

    private Games.Table.Tab_WorldBossFamily m_TabFamily;
    private bool m_IsCanGet;

    public void Init(Games.Table.Tab_WorldBossFamily tFamily, int nTotalScore)
    {
        if (tFamily == null) return;
        m_AwardIcon.spriteName = tFamily.Icon;
        bool bGot = GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.GotFamilyList.Contains(tFamily.Id);
        m_GotIcon.SetActive(bGot);
        // Integer division drops the remainder. For example, 25,000 shows as 2.
        m_ScoreLabel.text = StrDictionary.GetDicByID(12831, tFamily.ReqScore / 10000);
        m_TabFamily = tFamily;
        // The tier is claimable only if it is not yet claimed and the server total reaches its
        // requirement.
        m_IsCanGet = (!bGot && nTotalScore >= tFamily.ReqScore);
    }

    public void OnItemClick()
    {
        if (m_TabFamily == null) return;

        if (m_IsCanGet)
        {
            CG_WORLDBOSS_FAMILY_AWARD_PAK packet = new CG_WORLDBOSS_FAMILY_AWARD_PAK();
            packet.data.AwardId = m_TabFamily.Id;
            packet.SendPacket();
        }
        else
        {
            DropPreviewWindow.Show(m_TabFamily.DropPreviewId, string.Empty);
        }
    }
}
