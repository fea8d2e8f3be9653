/*
 * One entry in the failure suggestion list. It shows a row's icon and text; on click it either
 * reports the function as locked or asks UIBattleEnd to continue with the row's Func.
 */
using UnityEngine;
using Games.Table;

[AddComponentMenu("战斗/UI/UIBattleEndFailItem")]
public class UIBattleEndFailItem : MonoBehaviour
{
    #region EDITOR FIELD
    public UISprite             m_icon;
    public UILabel              m_info;
    #endregion
    #region PRIVATE FIELD

    Tab_BattleFailGo            m_tBattleFailGo = null;

    #endregion
    #region PUBLIC METHODS

    public void SetData(Tab_BattleFailGo tBattleFailGo)
    {
        // The row is stored before the null check, so a null call clears it and later clicks do
        // nothing.
        m_tBattleFailGo = tBattleFailGo;

        if (tBattleFailGo == null)
            return;

        m_icon.spriteName = m_tBattleFailGo.Icon;
        m_info.text = m_tBattleFailGo.Info;
    }

    public void OnClickItem()
    {
        if (m_tBattleFailGo == null)
            return;

        if (!TutorialManager.IsFunctionUnlock(m_tBattleFailGo.FunctionId))
        {
            TutorialManager.SendFunctionLockNotice(m_tBattleFailGo.FunctionId);
            return;
        }
        if(UIBattleEnd.Ins != null)
            UIBattleEnd.Ins.Continue(m_tBattleFailGo.Func);
    }
    #endregion
}
