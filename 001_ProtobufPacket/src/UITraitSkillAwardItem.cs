/*
 * One award row: shows the growth threshold and drop preview, and switches between claim, disabled
 * and claimed buttons from the hero's state. The state is recomputed on award and trait level
 * events. A claim only sends a request, and the button changes once the award event fires.
 */
using UnityEngine;
using Games.Table;

public class UITraitSkillAwardItem : MonoBehaviour 
{
	/// <summary>
	/// The values double as indices into m_Btn, so the button array must be ordered claim,
	/// disabled, claimed.
	/// </summary>
	public enum E_BtnState
	{
		CanGet = 0,  // 可领取
		Disabel,     // 不可领
		Gotton	     // 已领取
	}

    public GameObject[] m_Btn;
    public DropItem[] m_Items;
    public UILabel m_Grouth;

    /// <summary>
    /// -1 until Init succeeds; an unknown award id leaves it unchanged.
    /// </summary>
    private int m_nAwardId = -1;

	public void OnEnable()
	{
		UIDelegate.OnTraitSkillAward += UpdateState;
		UIDelegate.OnTraitSkillLevel += UpdateState;
	}

	public void OnDisable()
	{
		UIDelegate.OnTraitSkillAward -= UpdateState;
		UIDelegate.OnTraitSkillLevel -= UpdateState;
	}

    public void Init(int nAwardId)
    {
		Tab_TraitSkillAward tabAward = TableManager.GetTraitSkillAwardByID(nAwardId, 0);
		if (tabAward == null)
			return;

        m_nAwardId = nAwardId;

		m_Grouth.text = tabAward.GrouthMin.ToString();

        UIDailyCharge.InitAward(m_Items, tabAward.DropPreviewId, 1);
        UpdateState();
    }

	public void UpdateState()
    {
		SetBtnState (GetAwardState (m_nAwardId));
    }

    public void SetBtnState(E_BtnState eState)
    {
        for (int i = 0; i < m_Btn.Length; i++ )
        {
            m_Btn[i].SetActive(i == (int)eState);
        }
    }

	public static E_BtnState GetAwardState(int nAwardId)
	{
		Tab_TraitSkillAward tabAward = TableManager.GetTraitSkillAwardByID(nAwardId, 0);
		if (tabAward == null)
			return E_BtnState.Disabel;

		// The award id packs the hero id and the flag together: 1203 gives flag 3 for hero 12.
		int nFlag = nAwardId % 100;
		int nHeroId = nAwardId / 100;

		Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(nHeroId);
		if (hero == null)
			return E_BtnState.Disabel;
		
		// 已领取
		if (hero.IsTraitAwardFlag(nFlag))
		{
			return E_BtnState.Gotton;
		}
		
		// 可领取
		if (hero.GetTraitGrouth() >= tabAward.GrouthMin)
		{
			return E_BtnState.CanGet;
		}
		
		return E_BtnState.Disabel;
	}

    /// <summary>
    /// The state is checked again before sending, so a disabled or already claimed award never
    /// sends a request.
    /// </summary>
    public void OnClickAward()
    {
        if (GetAwardState(m_nAwardId) != E_BtnState.CanGet)
            return;

        CG_HERO_TRAIT_SKILL_AWARD_PAK packet = new CG_HERO_TRAIT_SKILL_AWARD_PAK();
        packet.data.AwardId = m_nAwardId;
        packet.SendPacket();
    }
}
