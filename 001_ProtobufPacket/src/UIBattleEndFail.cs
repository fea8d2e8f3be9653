/*
 * Fills the battle-failure panel. For roguelike battles it shows a health-loss notice, and it
 * paints our hero's card, falling back to the configured default model when no hero data is
 * available.
 */
using UnityEngine;
using Module.Log;
using Games.GlobeDefine;

[AddComponentMenu("战斗/UI/UIBattleEndFail")]
public class UIBattleEndFail : MonoBehaviour
{
    #region PUBLIC FIELD
    public PaintNormalizer      m_CardPainting;
    public int                  m_defaultCharModelID;

    public UILabel              m_RoguelikeLabel;
    #endregion

    #region MONOBEHAVIOUR
    void Start()
    {
        if (BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType == (int)BattleRetType.Roguelike)
        {
            this.m_RoguelikeLabel.gameObject.SetActive(true);
            // The config value is divided by 100 with integer division before formatting; for
            // example, 2550 shows as 25.
            this.m_RoguelikeLabel.text = StrDictionary.GetDicByID(10783, GlobeVar._GameConfig.m_nRoguelikeBattleFailDecHealth / 100);
        }
        else
        {
            this.m_RoguelikeLabel.gameObject.SetActive(false);
        }
        BattleController ctrl = BattleController.CurBattleController;

        if(null != ctrl && null != ctrl.OurHeroObj)
        {
            Games.LogicObj.Obj_Char character = ctrl.OurHeroObj;
            if (character != null && character.BattleRoleData != null)
            {
                //卡牌画像
                m_CardPainting.Setup(character.ModelID);
                
                return;
            }
        }

        // A default of -1 leaves the painting unset.
        if (m_defaultCharModelID != -1)
            m_CardPainting.Setup(m_defaultCharModelID);
    }
    #endregion
}
