/*
 * Fills one craft card row from a craft card table row: portrait, name, environment and rare
 * icons, three skill icons, the player's progress on the card, flags for an active craft and for
 * unclaimed awards, and the tip text. A click on the row passes the table row to whatever handler
 * sits in onClick. Clicks on the skill icons open the shared skill tips for the card built in
 * Refresh.
 */
using UnityEngine;
using ProtobufPacket;
using System;

public class CraftCardEntryItem : MonoBehaviour
{

    // 角色小照片
    public UITexture roleTex;
    // 环境图标
    public UISprite envType;
    // 角色名称
    public UILabel nameLb;
    // 角色品阶
    public UISprite qualityIcon;
    // 任务进度
    public UISprite questProgress;
    public UILabel questProgressLb;
    // 技能图标
    public UITexture skillIcon_0;
    public UITexture skillIcon_1;
    public UITexture skillIcon_2;
    // 正在进行的标识
    public GameObject goingCraftFlag;
    // 红点
    public GameObject redPoint;
    // 技能说明
    public SkillTipsFull skillTips;
    // 文本简介
    public UILabel tips;

    public Games.Table.Tab_CraftCard tab { get; private set; }
    Card m_Card;

    public delegate void OnClickCard(Games.Table.Tab_CraftCard tab);
    public OnClickCard onClick = null;

    /// <summary>
    /// If the table row is missing, the method returns early: tab becomes null and the rest of the
    /// display keeps its previous contents.
    /// </summary>
    public void Refresh(int id)
    {
        tab = Games.Table.TableManager.GetCraftCardByID(id, 0);
        if (tab == null)
        {
            return;
        }
        m_Card = new Card(tab.CraftCardId);

        AssetManager.SetFulingTexture(roleTex, m_Card.GetHeadIcon());
        nameLb.text = m_Card.GetName();
        envType.spriteName = CardTool.GetCardEnvironmentIcon(m_Card.GetEnvironmentType());
        qualityIcon.spriteName = CardTool.GetColorBG(m_Card.GetRare());

        AssetManager.SetIconSkillTexture(skillIcon_0, m_Card.GetSkillIcon(0));
        AssetManager.SetIconSkillTexture(skillIcon_1, m_Card.GetSkillIcon(1));
        AssetManager.SetIconSkillTexture(skillIcon_2, m_Card.GetSkillIcon(2));

        float progress = GameManager.PlayerDataPool.m_CraftCardData.GetGoingProgress(id);
        questProgress.fillAmount = progress;
        // Progress is a fraction shown as a percent rounded to two places, so 0.25 gives "25%".
        questProgressLb.text = Math.Round(100f * progress, 2) + "%";

        goingCraftFlag.gameObject.SetActive(GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId == id);
        redPoint.SetActive(GameManager.PlayerDataPool.m_CraftCardData.HasAwardNotGet(id));

        tips.text = tab.Tips;
    }

    public void OnClick()
    {
        if (onClick != null)
        {
            onClick(tab);
        }
    }

    /// <summary>
    /// These handlers use the card built by the last successful Refresh. Icons 0, 1 and 2 map to
    /// the main, first and second skill sections.
    /// </summary>
    public void OnClickSkill_0()
    {
        skillTips.InitSkillTips(m_Card, SkillSystem.SKILL_SECTION.SectionMain);
    }

    public void OnClickSkill_1()
    {
        skillTips.InitSkillTips(m_Card, SkillSystem.SKILL_SECTION.SectionFirstArg);
    }

    public void OnClickSkill_2()
    {
        skillTips.InitSkillTips(m_Card, SkillSystem.SKILL_SECTION.SectionSecondArg);
    }
}
