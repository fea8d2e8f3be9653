/*
 * Popup that lists selectable heroes as BattleHeroSelectItem children. Awake collects the items
 * and passes this window to each one. Show (normal battle) or MeleeShow (melee) activates the
 * popup, plays its tween forward, fills the items and sets the marks. Close plays the tween
 * backward and then deactivates the object after delayClose seconds through Invoke.
 */
using Games.GlobeDefine;
using UnityEngine;

public class BattleHeroSelectWindow : MonoBehaviour
{
    public delegate void OnChangeHero(int heroId);

    public OnChangeHero onChangeHero;
    public UIGrid m_Grid;
    private UITweener tween;
    private BattleHeroSelectItem[] m_items;

    [Range(0, 0.5f)]
    public float delayClose = 0.2f;

    // Use this for initialization
    private void Awake()
    {
        tween = GetComponent<UITweener>();
        m_items = GetComponentsInChildren<BattleHeroSelectItem>();

        // GetComponentsInChildren is called without includeInactive, so only children active at
        // Awake are collected; hiding a slot later doesn't remove it from m_items.
        for (int i = 0; i < m_items.Length; i++)
        {
            if (m_items[i] != null)
            {
                m_items[i].Init(this);
            }
        }
    }

    public void Show()
    {
        if (null == BattleController.CurBattleController)
        {
            return;
        }

        // Replacement is allowed or refused by the battle controller, not by this class's
        // CanReplaceHero; when refused, notice 8108 is shown and the popup stays closed.
        if (!BattleController.CurBattleController.CanReplaceHero())
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(8108));//"改战法只有一个英雄  无法替换"
            return;
        }

        gameObject.SetActive(true);

        if (null != tween)
        {
            // PlayForward followed by ResetToBeginning restarts the open animation from its first
            // frame each time.
            tween.PlayForward();
            tween.ResetToBeginning();
        }

        Refresh();

        //set current select flag
        for (int i = 0; i < m_items.Length; i++)
        {
            if (m_items[i] != null && m_items[i].m_Hero != null && m_items[i].m_Hero.HeroId == GameManager.PlayerDataPool.PlayerHeroData.CurHeroId)
            {
                m_items[i].m_mark.SetActive(true);
            }
        }
    }

    public void MeleeShow()
    {
        if(gameObject == null)
        {
            return;
        }

		gameObject.SetActive(true);

        if (null != tween)
        {
            tween.PlayForward();
            tween.ResetToBeginning();
        }

        RefreshMeleeHero();

        if (m_items != null)
        {
            // Marks the first three slots that hold a Hero. Melee fills don't set m_Hero, so only
            // slots still holding a Hero from an earlier Refresh get marked.
            for (int i = 0; i < 3 && i < m_items.Length; i++)
            {
                if (m_items[i] != null && m_items[i].m_Hero != null)
                {
                    m_items[i].m_mark.SetActive(true);
                }
            }
        }
    }

    private void RefreshMeleeHero()
    {
        int[] heroIds = GlobeVar.HERO_ID;

        // Slot i shows GlobeVar.HERO_ID[i]; extra IDs are ignored, and slots past the end of the
        // ID list keep their previous state.
        for (int i = 0; i < heroIds.Length && i < m_items.Length; i++)
        {
            if (m_items[i] != null)
            {
                int heroId = heroIds[i];

                m_items[i].SetMeleeData(heroId);
            }
        }

        m_Grid.Reposition();
    }

    /// <summary>
    /// True only when more than one hero in the list is activated: 2 of 3 activated gives true, 1
    /// gives false, and a null list gives false.
    /// </summary>
    public bool CanReplaceHero()
    {
        var heroList = GameManager.PlayerDataPool.PlayerHeroData.HeroList;
        int activateCount = 0;
        if (heroList != null)
        {
            foreach (var item in heroList)
            {
                if (item.Activate)
                    activateCount++;
            }
        }
        bool canReplace = activateCount > 1;
        return canReplace;
    }

    public void OnClickBg()
    {
        Close();
    }

    public void Close()
    {
        // Without a tween this method returns and the popup stays open.
        if (null == tween)
        {
            return;
        }

        tween.PlayReverse();
        tween.ResetToBeginning();

        Invoke("doClose", delayClose);
    }

    private void doClose()
    {
        gameObject.SetActive(false);
    }

    public void Refresh()
    {
        if (m_items != null)
        {
            var heroList = GameManager.PlayerDataPool.PlayerHeroData.HeroList;

            // Slot i shows HeroList[i]; slots beyond the end of the list keep their previous
            // content.
            for (int i = 0; i < m_items.Length && i < heroList.Count; i++)
            {
                if (m_items[i] != null)
                {
                    m_items[i].SetData(heroList[i]);
                }
            }
        }
        m_Grid.Reposition();
    }
}
