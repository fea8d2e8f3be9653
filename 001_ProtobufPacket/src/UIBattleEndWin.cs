/*
 * Fills the victory panel each time it is enabled: it picks a result badge, shows the MVP card
 * painting with player and card names, and toggles the roguelike label. The badge type comes from
 * the current battle's result type and story data and indexes the m_WINICON sprite names; an
 * out-of-range value leaves the sprite unchanged. The MVP is taken from our side. In single-player
 * it is named after the logged-in user, otherwise after the room member who owns that card.
 */
using Games.LogicObj;
using Module;
using Module.Log;
using UnityEngine;

[AddComponentMenu("战斗/UI/UIBattleEndWin")]
public class UIBattleEndWin : MonoBehaviour
{
    #region STATIC METHODS & FIELD

    /// <summary>
    /// The values double as indexes into m_WINICON, so their order must match that array.
    /// </summary>
    public enum EBattleWin
    { 
        Nomal = 0,
	    Pass =1,
	    Complete =2,
        Tie =3,
    }

    private void OnEnable()
    {
        RefreshWinIcon();
        RefreshMvP();
        RefreshRoguelikeLabel();
    }

    #endregion
    #region EDITOR METHODS & FIELD

    public PaintNormalizer      m_CardPainting;

    public UISprite m_WinIcon;

    public GameObject m_RoguelikeLabel;

    public UILabel              m_MvpPlayerName;
    public UILabel              m_MvpCardName;

    /// <summary>
    /// Sprite names listed in EBattleWin order: Nomal, Pass, Complete, Tie.
    /// </summary>
    public string[] m_WINICON = { "BattleEndNew_circle_01",
                              "BattleEndNew_circle_00", 
                              "BattleEndNew_circle_000",
                              "BattleEndNew_circle_Draw"};

    #endregion

    #region PUBLIC METHOD

    private void RefreshMvP()
    {
        // Names are cleared first, so a missing MVP or member leaves them blank instead of showing
        // an older result.
        m_MvpPlayerName.text = string.Empty;
        m_MvpCardName.text = string.Empty;
        BattleController ctrl = BattleController.CurBattleController;
        if (null != ctrl)
        {
            long score;
            Obj_Char mvp = BattleController.CurBattleController.CalcMVP(ctrl.OurSide, out score);
            if (null != mvp)
            {
                m_CardPainting.Setup(mvp.ModelID);

                if (ctrl is SinglePlayerCtrl)
                {
                    if (LoginData.user != null)
                    {
                        m_MvpPlayerName.text = LoginData.user.name;
                    }
                }
                else
                {
                    if (mvp.BattleRoleData != null)
                    {
                        int userObjId = mvp.BattleRoleData.UserObjId;
                        ProtobufPacket._BATTLE_ROOM_MEMBER inMemberInfo = ctrl.GetMemberByUserObjId(userObjId);
                        if (inMemberInfo != null && inMemberInfo.playerInfo != null)
                        {
                            m_MvpPlayerName.text = inMemberInfo.playerInfo.name;
                        }
                    }
                }
                m_MvpCardName.text = mvp.RoleName;
            }
            else
            {
                LogModule.WarningLog(string.Format("UIBattleEnd error,mvp=null, ctrl.OurSide:{0}", ctrl.OurSide));
            }
        }
        else
        {
            LogModule.WarningLog(string.Format("UIBattleEnd error,BattleController.CurBattleController:{0}", BattleController.CurBattleController));
        }
    }

    private void RefreshWinIcon()
    {
        if (null == m_WinIcon)
            return;

        BattleController ctrl = BattleController.CurBattleController;
        if (null == ctrl)
            return;

        string icon = GetBattleWinIcon(GetBattleWinType());
        if (string.IsNullOrEmpty(icon))
            return;

        m_WinIcon.spriteName = icon;
        m_WinIcon.MakePixelPerfect();
    }

    private string GetBattleWinIcon(EBattleWin eBattleWin)
    {
        // Guards the array index; for example, with four names, Tie (3) maps to the last entry and
        // any value from 4 up gives an empty string.
        if (eBattleWin >= EBattleWin.Nomal && eBattleWin < (EBattleWin)m_WINICON.Length)
            return m_WINICON[(int)eBattleWin];

        return string.Empty;
    }

    /// <summary>
    /// Checks run in order. RefooorBoss counts as complete, a story level whose last opponent was a
    /// boss counts as pass, and a PVPToeday tie counts as tie. Anything else, including a missing
    /// controller, is Nomal.
    /// </summary>
    private EBattleWin GetBattleWinType()
    {
        BattleController ctrl = BattleController.CurBattleController;
        if (null == ctrl)
            return EBattleWin.Nomal;

        if ((int)Games.GlobeDefine.BattleRetType.RefooorBoss == ctrl.BattleRetType)
            return EBattleWin.Complete;

        //判断是否通关
        if ((int)Games.GlobeDefine.BattleRetType.StoryLevel == ctrl.BattleRetType)
        {
            //传入数据
            StoryLevelData m_data = GameManager.PlayerDataPool.m_StoryLevelData;
            if (m_data.lastFightMonster != null
                && m_data.lastFightMonster.IsBoss)
            {
                return EBattleWin.Pass;
            }
        }

        //判断是否平局
        if ((int)Games.GlobeDefine.BattleRetType.PVPToeday == ctrl.BattleRetType
            && ctrl.IsTie)
            return EBattleWin.Tie;

        return EBattleWin.Nomal;
    }

    /// <summary>
    /// The label is shown only for roguelike battles and hidden otherwise, including when no
    /// controller exists.
    /// </summary>
    private void RefreshRoguelikeLabel()
    {
        if (BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType == (int)Games.GlobeDefine.BattleRetType.Roguelike)
        {
            this.m_RoguelikeLabel.SetActive(true);
        }
        else
        {
            this.m_RoguelikeLabel.SetActive(false);
        }
    }

    #endregion
}
