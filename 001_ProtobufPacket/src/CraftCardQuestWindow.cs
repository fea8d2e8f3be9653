/*
 * Displays a craft card's detail view: portrait, name, icons, skills, overall progress, quest
 * rows, required cards and a start button, and sends the request to start crafting it. OnEnable
 * registers Ins and passes true for MAINCAMERA_HIDE_UI.CRAFTCARD to the UI manager. It then shows
 * the card whose id was placed in defCraftCardId beforehand and resets that id to -1, so the id is
 * used once. Refresh(int) fills everything from the craft card table row and the player's craft
 * card data, and the no-argument Refresh repeats it for the current row. Setting shouldPlayTips
 * before a refresh shows the start tips for one second.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class CraftCardQuestWindow : MonoBehaviour
{
    public static CraftCardQuestWindow Ins = null;
    // 角色图片
    public PaintNormalizer rolePaint;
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
    // 任务列表
    public UIGrid questListRoot;
    // 开始结束按钮
    public ToggleActive btnToggle;
    // 需求卡牌
    public UIGrid cardNeedListRoot;
    // 技能说明
    public SkillTipsFull skillTips;
    //刚刚开始获得卡牌提示
    public GameObject justStartTips;

    List<CraftCardQuestItem> questItems = new List<CraftCardQuestItem>();
    List<CardLittleItem> cardItems = new List<CardLittleItem>();

    //刚刚开始获得卡牌
    public static bool shouldPlayTips = false;

    public Tab_CraftCard tab { get; private set; }
    /// <summary>
    /// This is read once per enable, and -1 means no card is queued for display.
    /// </summary>
    public static int defCraftCardId { get; set; }
    Card m_Card;

    

    public void OnEnable()
    {
        Ins = this;
        // This pairs with the false call in OnDisable, so enabling and disabling toggle the same
        // camera flag.
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.CRAFTCARD, true);
        if (defCraftCardId != -1)
        {
            Refresh(defCraftCardId);
            defCraftCardId = -1;
        }
    }

    public void OnDisable()
    {
        Ins = null;
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.CRAFTCARD, false);
    }

    public void Refresh()
    {
        if (tab != null)
        {
            Refresh(tab.Id);
        }
    }

    public void Refresh(int id)
    {
        tab = Games.Table.TableManager.GetCraftCardByID(id, 0);
        if (tab == null)
        {
            return;
        }
        m_Card = new Card(tab.CraftCardId);

        rolePaint.Setup(m_Card.GetCharModelId());
        nameLb.text = m_Card.GetName();
        envType.spriteName = CardTool.GetCardEnvironmentIcon(m_Card.GetEnvironmentType());
        qualityIcon.spriteName = CardTool.GetRareIcon(m_Card.GetRare());

        AssetManager.SetIconSkillTexture(skillIcon_0, m_Card.GetSkillIcon(0));
        AssetManager.SetIconSkillTexture(skillIcon_1, m_Card.GetSkillIcon(1));
        AssetManager.SetIconSkillTexture(skillIcon_2, m_Card.GetSkillIcon(2));

        // 进度
        float progress = GameManager.PlayerDataPool.m_CraftCardData.GetGoingProgress(tab.Id);
        questProgress.fillAmount = progress;
        questProgressLb.text = System.Math.Round(100f * progress, 2) + "%";

        // 任务参考
        questListRoot.GetComponentsInChildren(true, questItems);
        int pos = 0;
        // The rows were gathered with inactive ones included, so rows hidden by an earlier refresh
        // are reused.
        foreach (var item in questItems)
        {
            // Rows beyond the table's quest count are hidden. Negative ids hide the
            // row.
            if (tab.getQuestIdCount() <= pos)
            {
                item.gameObject.SetActive(false);
                continue;
            }
            int questId = tab.GetQuestIdbyIndex(pos++);
            if (questId < 0)
            {
                item.gameObject.SetActive(false);
                continue;
            }
            item.gameObject.SetActive(true);
            item.Refresh(questId);
        }
        questListRoot.repositionNow = true;

        // 开始结束按钮
        if (GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId != tab.Id)
        {
            // State 1 applies when another card, or no card, is being crafted. For the card in
            // progress the state is 0 once all its quests are finished and 2 otherwise.
            btnToggle.Index = 1;
        }
        else
        {
            btnToggle.Index = ( GameManager.PlayerDataPool.m_CraftCardData.IsGoingQusetAllFinish() ? 0 : 2 );
        }

        // All required card slots are hidden first, so slots left over when the table lists fewer
        // cards stay hidden.
        cardNeedListRoot.GetComponentsInChildren(true, cardItems);
        foreach (var item in cardItems)
        {
            item.gameObject.SetActive(false);
        }
        // pos counts both table columns and filled items. A -1 card id advances pos and leaves
        // that item hidden.
        pos = 0;
        foreach (var item in cardItems)
        {
            if (tab.getCardIdCount() <= pos)
            {
                break;
            }
            int cardId = tab.GetCardIdbyIndex(pos);
            if (cardId == -1)
            {
                pos++;
                continue;
            }
            Card c = new Card(cardId);
            // Star, awakening and level come from the same table column as the card id, so the
            // slot shows the required form of that card.
            c.Star = tab.GetCardStarbyIndex(pos);
            c.Awakening = tab.GetCardAwakeLvbyIndex(pos);
            c.Level = tab.GetCardLvbyIndex(pos);
            item.Init(c, CardLittleItem.ItemType.Invalid);
            item.gameObject.SetActive(true);
            pos++;
        }

        cardNeedListRoot.repositionNow = true;

        if (shouldPlayTips)
        {
            // The flag is cleared before the coroutine starts, so the tips play once each time the
            // flag is set.
            shouldPlayTips = false;
            StartCoroutine(_PlayTips());
        }
    }


    System.Collections.IEnumerator _PlayTips()
    {
        justStartTips.SetActive(true);


        yield return new WaitForSeconds(1.0f);
        justStartTips.SetActive(false);
    }

    public void OnClicClose()
    {
        // From the craft card scene the button leaves to the main lobby; elsewhere it only closes
        // the CardComposeRoot UI.
        if (GameManager.CurScene is CraftCardScene)
        {
            GameManager.EnterMainLobby();
        }
        else
        {
            UIManager.CloseUI(UIInfo.CardComposeRoot);
        }
    }

    public void OnClickChangeCard()
    {
        UIManager.ShowUI(UIInfo.CraftCardList);
    }

    public void OnClickEnterFinal()
    {
        // Requests the scene change with the fixed id 2400; nothing else is checked here.
        GameManager.ReqChangeScene(2400);
    }

    public void OnClickStart()
    {
		if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CRAFT_CARD_START))
		{
			return;
		}
		// A one second cooldown drops repeated clicks.
		GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CRAFT_CARD_START, 1f);
        // When any card is already in progress, this one included, the start request waits for
        // confirmation in message box 11388. The callback reads tab at confirmation time, so it
        // sends the row shown at that moment.
        if (GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId != -1)
        {
            MessageBoxController.OpenOKCancel(11388, -1, () => 
                {
                    CG_START_CRAFT_CARD_QUEST_PAK pak = new CG_START_CRAFT_CARD_QUEST_PAK();
                    pak.data.craftCardId = tab.Id;
                    pak.SendPacket();
                });
        }
        else
        {
            CG_START_CRAFT_CARD_QUEST_PAK pak = new CG_START_CRAFT_CARD_QUEST_PAK();
            pak.data.craftCardId = tab.Id;
            pak.SendPacket();
        }
    }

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
