/*
 * Lets the player pick one growth path for a single roguelike card, star-up or awakening, and
 * sends the matching request packet. Show stores the card and activates the object; OnEnable then
 * registers the static Instance and makes a fresh m_CardBuffer, and Show clears the selection and
 * fills both cost labels. OnOKClick checks the choice and copies the card into m_CardBuffer before
 * each request. HandleRoguelikeStar and HandleRoguelikeAwakening refresh the costs and open the
 * result UI, and the awakening path reads from that copy. When the final awakening step offers
 * several skills, nothing is sent until HandleAwakeningSkillChoose runs and the player confirms
 * the dialog.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class RoguelikeCardGrowthWindow : MonoBehaviour
{
    /// <summary>
    /// Invalid means nothing is chosen, and OnOKClick refuses to send while the choice holds it.
    /// </summary>
    public enum GrowthType
    {
        Invalid = -1,
        Star,
        Awakening,
    }

	private static RoguelikeCardGrowthWindow m_Instance = null;

	public GameObject m_StarChoose;
	public GameObject m_AwakeningChoose;
	public UILabel m_StarCostLabel;
	public UILabel m_AwakeningCostLabel;

    private ProtobufPacket._RoguelikeCard m_Card;
    /// <summary>
    /// Copy of the card taken just before a growth request goes out; OnEnable creates it and
    /// OnDisable drops it.
    /// </summary>
    private ProtobufPacket._RoguelikeCard m_CardBuffer;

    private GrowthType m_ChooseGrowth = GrowthType.Invalid;
    /// <summary>
    /// Skill picked for the final awakening step, or -1 when none is picked; only AwakeningSkillOK
    /// sends it.
    /// </summary>
    private int m_ChooseAwakeningSkill = -1;

    void OnEnable()
    {
		m_Instance = this;
        m_CardBuffer = new ProtobufPacket._RoguelikeCard();
    }

	public static RoguelikeCardGrowthWindow Instance
	{
		get
		{
			return m_Instance;
		}
	}

    public ProtobufPacket._RoguelikeCard ChooseCard
    {
        get
        {
            return m_Card;
        }
    }

    public ProtobufPacket._RoguelikeCard CardBuffer
    {
        get
        {
            return m_CardBuffer;
        }
    }

    /// <summary>
    /// m_Card is set before SetActive, so it is already in place when OnEnable runs. A null card
    /// returns before activation, so a hidden window stays hidden.
    /// </summary>
    public void Show(ProtobufPacket._RoguelikeCard card)
    {
        m_Card = card;
        if (m_Card == null)
        {
            return;
        }
        gameObject.SetActive(true);

        // Resets both choice markers so a pick from an earlier Show does not carry over.
        ChooseGrowth(GrowthType.Invalid);
        InitStarCost();
        InitAwakeningCost();
    }

    /// <summary>
    /// Clearing all state here means each Show starts from a blank selection, and Instance is null
    /// while the window is hidden.
    /// </summary>
    void OnDisable()
    {
		m_Instance = null;
        m_Card = null;
        m_ChooseGrowth = GrowthType.Invalid;
        m_ChooseAwakeningSkill = -1;
        m_CardBuffer = null;
    }

	void InitStarCost()
	{
		if (m_Card == null)
		{
			return;
		}
		// If the current star has no table row, the label keeps whatever it showed before.
		Tab_CardStar tabCardStar = TableManager.GetCardStarByID(m_Card.Star, 0);
		if (tabCardStar == null)
		{
			return;
		}
		// A cost of zero or below is shown as "0".
		m_StarCostLabel.text = tabCardStar.RoguelikeCost > 0 ? tabCardStar.RoguelikeCost.ToString() : "0";
	}

	void InitAwakeningCost()
	{
		if (m_Card == null)
		{
			return;
		}
		// The card's current awakening level selects the config cost: level 0 shows cost 1, level
		// 1 shows cost 2, level 2 shows cost 3, and any other level shows "0".
		if (m_Card.Awakening == 0)
		{
			m_AwakeningCostLabel.text = GlobeVar._GameConfig.m_nRoguelikeCardAwakenCost1.ToString();
		}
		else if (m_Card.Awakening == 1)
		{
			m_AwakeningCostLabel.text = GlobeVar._GameConfig.m_nRoguelikeCardAwakenCost2.ToString();
		}
		else if (m_Card.Awakening == 2)
		{
			m_AwakeningCostLabel.text = GlobeVar._GameConfig.m_nRoguelikeCardAwakenCost3.ToString();
		}
		else
		{
			m_AwakeningCostLabel.text = "0";
		}
	}

	public void OnStarClick()
	{
		ChooseGrowth(GrowthType.Star);
	}

	public void OnAwakeningClick()
	{
		ChooseGrowth(GrowthType.Awakening);
	}

    /// <summary>
    /// Both markers are driven from one value, so at most one is visible, and Invalid hides both.
    /// </summary>
    void ChooseGrowth(GrowthType type)
    {
        m_StarChoose.SetActive(type == GrowthType.Star);
        m_AwakeningChoose.SetActive(type == GrowthType.Awakening);
        m_ChooseGrowth = type;
    }

    public void OnOKClick()
    {
        if (m_Card == null)
        {
            return;
        }
        if (m_ChooseGrowth == GrowthType.Invalid)
        {
			Games.Utils.CenterNotice(10786);
            return;
        }
        if (m_ChooseGrowth == GrowthType.Star)
        {
            // A card at star 6 or higher is refused before anything is copied or sent.
            if (m_Card.Star >= 6)
            {
				Games.Utils.CenterNotice(10797);
                return;
            }
            // The copy is taken before the request, so the card's state as it was when the request
            // left stays in m_CardBuffer.
            RoguelikeTool.RoguelikeCardCopy(m_CardBuffer, m_Card);
			CG_ROGUELIKE_STAR_PAK RoguelikeStarPak = new CG_ROGUELIKE_STAR_PAK();
            RoguelikeStarPak.data.CardGuid = m_Card.Guid;
            RoguelikeStarPak.SendPacket();
        }
        else if (m_ChooseGrowth == GrowthType.Awakening)
        {
            // Example: with a maximum of 3, awakening 3 is refused, awakening 2 is the final step,
            // and 0 or 1 send the request at once.
            int awakening = RoguelikeTool.GetRoguelikeCardAwakeningMax(m_Card);
            if (m_Card.Awakening >= awakening)
            {
				Games.Utils.CenterNotice(10868);
                return;
            }
            // On the final step of a card with several awakening skills, nothing is sent here. The
            // skill chooser opens instead, and the request is sent later from AwakeningSkillOK.
            if (m_Card.Awakening == awakening - 1 && RoguelikeTool.IsRoguelikeCardHaveMultiAwakeningSkill(m_Card))
            {
                CardAwakeningSkillWindow.ShowRoguelikeCard(m_Card);
                return;
            }
            else
            {
                RoguelikeTool.RoguelikeCardCopy(m_CardBuffer, m_Card);
				CG_ROGUELIKE_AWAKENING_PAK CardAwakeningPak = new CG_ROGUELIKE_AWAKENING_PAK();
                CardAwakeningPak.data.CardGuid = m_Card.Guid;
                CardAwakeningPak.SendPacket();
            }
        }
    }

    /// <summary>
    /// The id is stored before the lookups. If the skill row or base row is missing, the id stays
    /// set and no dialog opens. The dialog text is a dictionary entry filled with the base skill's
    /// name.
    /// </summary>
    public void HandleAwakeningSkillChoose(int nSkillId)
    {
        m_ChooseAwakeningSkill = nSkillId;
        Tab_SkillEx skill = TableManager.GetSkillExByID(m_ChooseAwakeningSkill, 0);
        if (skill == null)
        {
            return;
        }
        Tab_SkillBase baseSkill = TableManager.GetSkillBaseByID(skill.BaseID, 0);
        if (baseSkill == null)
        {
            return;
        }
		string textID = StrDictionary.GetDicByID(7251, baseSkill.Name);
        MessageBoxController.OpenOKCancel(textID, "", AwakeningSkillOK, AwakeningSkillCancel);
    }

    /// <summary>
    /// Uses the same copy-then-send steps as the plain awakening path, but this packet also carries
    /// the chosen skill. The chosen id is then reset and the chooser UI is closed.
    /// </summary>
    void AwakeningSkillOK()
    {
        if (m_Card == null)
        {
            return;
        }
        RoguelikeTool.RoguelikeCardCopy(m_CardBuffer, m_Card);
		CG_ROGUELIKE_AWAKENING_PAK CardAwakeningPak = new CG_ROGUELIKE_AWAKENING_PAK();
        CardAwakeningPak.data.CardGuid = m_Card.Guid;
        CardAwakeningPak.data.AwakeningSkill = m_ChooseAwakeningSkill;
        CardAwakeningPak.SendPacket();

        m_ChooseAwakeningSkill = -1;
        UIManager.CloseUI(UIInfo.AwakeningSkillChoose);
    }

    /// <summary>
    /// Cancel only forgets the chosen skill and sends nothing.
    /// </summary>
    void AwakeningSkillCancel()
    {
        m_ChooseAwakeningSkill = -1;
    }

	public void OnCancelClick()
	{
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Refreshes the star cost from m_Card's current star and opens the star-up result UI.
	/// </summary>
	public void HandleRoguelikeStar()
	{
		InitStarCost();
        UIManager.ShowUI(UIInfo.CardStarUp);
	}

	public void HandleRoguelikeAwakening()
	{
        InitAwakeningCost();
		if (m_Card == null)
		{
			return;
		}
		// Below the maximum, the normal awakening result UI opens. At the maximum, the extended UI
		// is shown a separate copy of m_CardBuffer rather than the buffer object itself.
		if (m_Card.Awakening < RoguelikeTool.GetRoguelikeCardAwakeningMax(m_Card))
		{
            UIManager.ShowUI(UIInfo.CardAwakeningUp);
		}
		else
		{
			ProtobufPacket._RoguelikeCard card = new ProtobufPacket._RoguelikeCard();
			RoguelikeTool.RoguelikeCardCopy(card, m_CardBuffer);
            UIManager.ShowUI(UIInfo.CardAwakeningUpEx, CardAwakeningUpExWindow.OnShowRoguelikeCard, card);
		}
	}
}
