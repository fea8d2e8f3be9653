using System.Collections.Generic;
using Games.LogicObj;
using UnityEngine;

/// <summary>
/// The head info of a battle role: the selector the player taps, the environment icon, the
/// role's place in its side's speed order, the ready and max-level marks, the bubble pop and
/// the prepare-phase effects.
/// </summary>
public class BattleHeadInfoLogic : MonoBehaviour
{
    /// <summary>
    /// Prepare-phase effects of one slot: the exchange effect marks a slot the selected card may
    /// replace, the forbidden effect one it may not.
    /// </summary>
    public class PrepareLogic : MonoBehaviour
    {
        public GameObject m_ExchangeEffect;
        public GameObject m_ForbiddenEffect;

        public bool IsCanExchange()
        {
            return m_ExchangeEffect != null && m_ExchangeEffect.activeSelf;
        }

        public void SwitchExchangeEffect(bool bShow)
        {
            if (m_ExchangeEffect != null)
            {
                m_ExchangeEffect.SetActive(bShow);
            }
        }

        public void SwitchForbiddenEffect(bool bShow)
        {
            if (m_ForbiddenEffect != null)
            {
                m_ForbiddenEffect.SetActive(bShow);
            }
        }
    }

    public Obj_Char BindObjChar;
    public UIWidget selectorCol;
    public Transform selectorIcon;
    public UISprite envType;
    public UILabel m_SpeedSortLabel;
    public GameObject m_ReadyMark;
    public GameObject m_MaxLvEffect;
    public GameObject m_headPopContainer;
    public Transform m_headPopTransf;
    public PrepareLogic m_prepareLogic;

    // 0 untouched this frame, 1 a nearer bubble that overlaps, 2 a farther bubble that is moved
    public int HeadPopRefreshFlag = 0;

    public void RefreshEnvType(BattleRoleData roleData)
    {
        if (envType == null || roleData == null)
        {
            return;
        }
        Games.Table.Tab_RoleBaseAttr roleBase = Games.Table.TableManager.GetRoleBaseAttrByID(roleData.RoleBaseID, 0);
        bool bShow = roleBase != null && roleBase.EnvType != (int)RoleBaseAttr.ROLE_ENV_TYPE.RET_NONE;
        envType.gameObject.SetActive(bShow);
        if (bShow)
        {
            envType.spriteName = CardTool.GetEnvironmentSkillIcon(roleBase.EnvType);
        }
    }

    // 1 is the fastest role of its side
    public void RefreshSpeedSort()
    {
        if (m_SpeedSortLabel == null || BindObjChar == null || BindObjChar.BattleRoleData == null || BattleController.CurBattleController == null)
        {
            return;
        }
        List<Obj_Char> sideObjs = new List<Obj_Char>();
        BattleController.CurBattleController.GetObjBySide(sideObjs, BattleController.CurBattleController.OurSide);
        int sort = 1;
        foreach (Obj_Char obj in sideObjs)
        {
            if (obj != null && obj != BindObjChar && obj.BattleRoleData != null && !obj.BattleRoleData.IsHeroCard()
                && obj.BattleRoleData.Speed > BindObjChar.BattleRoleData.Speed)
            {
                sort++;
            }
        }
        m_SpeedSortLabel.text = sort.ToString();
        m_SpeedSortLabel.gameObject.SetActive(true);
    }

    public void HideSpeedSort()
    {
        if (m_SpeedSortLabel != null)
        {
            m_SpeedSortLabel.gameObject.SetActive(false);
        }
    }

    public void UpdateReadyState()
    {
        if (m_ReadyMark != null && BattleController.CurBattleController != null)
        {
            m_ReadyMark.SetActive(BattleController.CurBattleController.State == BattleState.bs_Prepare);
        }
    }

    public void UpdateMaxLvState()
    {
        if (m_MaxLvEffect != null && GameManager.PlayerDataPool != null)
        {
            m_MaxLvEffect.SetActive(GameManager.PlayerDataPool.IsCardBattleGroupLock((int)CardBattleGroupLockType.MaxLvCard));
        }
    }

    public void SetPrepareActive(bool bActive)
    {
        if (m_prepareLogic != null)
        {
            m_prepareLogic.gameObject.SetActive(bActive);
        }
    }

    public void SetVisibleHeadPop(bool bVisible)
    {
        if (m_headPopContainer != null)
        {
            m_headPopContainer.SetActive(bVisible);
        }
    }
}
