/*
 * One hero slot in BattleHeroSelectWindow, filled either from a player Hero (SetData) or from a
 * hero table ID for melee (SetMeleeData). Each fill hides the slot when the data or its skin row
 * is missing; otherwise it shows the hero's battle picture and clears the selection mark. The
 * matching click handler then either asks the current BattleController to change hero or sends the
 * melee hero choice, and closes the owning window.
 */
using Games.GlobeDefine;
using UnityEngine;
using Games.Table;

public class BattleHeroSelectItem : MonoBehaviour
{
    public UITexture m_icon;
    public GameObject m_mark;
    public Hero m_Hero;
    private BattleHeroSelectWindow m_Window;

    //Talisman
    public GameObject m_TalismanObject;
    public UISprite m_TalismanIcon;
    public UILabel m_TalismanLevelLabel;

    /// <summary>
    /// The window is stored so a selection can refresh and close it; without Init the clicks still
    /// take effect but the window stays open and no mark is set.
    /// </summary>
    public void Init(BattleHeroSelectWindow window)
    {
        m_Window = window;
    }

    public void SetData(Hero hero)
    {
        if (hero == null)
        {
            gameObject.SetActive(false);
            return;
        }

        // m_Hero is assigned before the activation and skin checks, so a slot that ends up hidden
        // still holds the hero.
        m_Hero = hero;

        if (!hero.Activate)
        {
            gameObject.SetActive(false);
            return;
        }

        //当前活动使用
        Tab_HeroSkinData heroSkinData = hero.GetTable_HeroSkinData();

        if (null == heroSkinData)
        {
            gameObject.SetActive(false);
            return;
        }

        AssetManager.SetTexture(m_icon, heroSkinData.HeroBattlePic);

        m_mark.SetActive(false);
        gameObject.SetActive(true);

        //Talisman
        if (hero.CurTalismanId != -1)
        {
            m_TalismanObject.SetActive(true);

            Tab_Talisman talismanTab = TableManager.GetTalismanByID(hero.CurTalismanId, 0);
            if (null != talismanTab)
            {
                m_TalismanIcon.spriteName = talismanTab.Icon;
            }

            ProtobufPacket._TALISMAN talisman = GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(hero.CurTalismanId);
            if (null != talisman)
            {
                m_TalismanLevelLabel.text = string.Format("+{0}", talisman.Level);
            }
        }
        else
        {
            m_TalismanObject.SetActive(false);
        }
    }

    public void SetMeleeData(int heroId)
    {
        if (heroId <= 0)
        {
            gameObject.SetActive(false);
            return;
        }

        Tab_Hero tabHero = TableManager.GetHeroByID(heroId, 0);
        if (null == tabHero)
        {
            gameObject.SetActive(false);
            return;
        }

        Tab_HeroSkinData heroSkinData = TableManager.GetHeroSkinDataByID(tabHero.DefaultSkin, 0);
        if (null == heroSkinData)
        {
            gameObject.SetActive(false);
            return;
        }

        // m_meleeHeroID changes only after every check passes, so a failed fill leaves the earlier
        // ID in place.
        m_meleeHeroID = heroId;

        AssetManager.SetTexture(m_icon, heroSkinData.HeroBattlePic);
        m_mark.SetActive(false);
        gameObject.SetActive(true);
    }

    public void OnSelectHero()
    {
        if (m_Hero != null)
        {
            // Picking the hero that is already in use only shows notice 6855.
            if (m_Hero.HeroId == GameManager.PlayerDataPool.PlayerHeroData.CurHeroId)
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(6855));//管理系统，当前已经是该英雄
                return;
            }

            if (BattleController.CurBattleController != null)
            {
                BattleController.CurBattleController.ChangeHero(m_Hero.HeroId);

                if (m_Window != null)
                {
                    m_Window.Refresh();
                    m_mark.SetActive(true);

                    m_Window.Close();
                }
            }
        }
    }

    /// <summary>
    /// Starts at 1, so OnMeleeSelectHero sends hero 1 if SetMeleeData never succeeded.
    /// </summary>
    public int m_meleeHeroID = 1;

    public void OnMeleeSelectHero()
    {
        if (m_meleeHeroID <= 0)
        {
            return;
        }

        Melee.SendHeroData(m_meleeHeroID);

        if (m_Window != null)
        {
            m_mark.SetActive(true);
            m_Window.Close();
        }
    }
}
