/*
 * Shows the team-mate panel: one slot per team member, the copy scene name, ready and leave
 * buttons, and a countdown label. The static Ins is set in Awake and cleared in OnDestroy so other
 * code can reach the live panel. Refresh runs on each enable. Update closes the panel once no more
 * than one slot object is active. Ready sends a team operation packet; Leave opens a confirmation
 * box whose OK button leaves the team.
 */
using UnityEngine;
using LitJson;
using Games.LogicObj;
using Games.GlobeDefine;

public class TeamMateController : MonoBehaviour
{
    public static TeamMateController Ins;
    public TeamMateMember[] Members;

    public UILabel CopySceneName;

    public UILabel CountDown;

    public UIGrid Grid;

    public GameObject ReadyButton;

    public GameObject AlreadyButton;

    public GameObject LeaveBtn;

    public GameObject MessageBox;
    public UILabel MessageBoxTip;

    void Awake()
    {
        Ins = this;
        CountDown.gameObject.SetActive(false);

        PlatformHelper.MakeVibrate();
    }

    public void OnEnable()
    {
        Refresh();
    }

    public void Refresh()
    {
        
        // Without a team, each slot gets Init(null), and the scene name, buttons and tip keep
        // their old values.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamData == null || GameManager.PlayerDataPool.TeamData.TeamData == null || GameManager.PlayerDataPool.TeamData.TeamData.member == null || !GameManager.PlayerDataPool.TeamData.IsHaveTeam())
        {
            foreach (TeamMateMember tm in Members)
            {
                tm.Init(null);
            }
            return;
        }

        CopySceneName.text = TeamHandler.GetCopySceneName();

        for (int i = 0; i < Members.Length; i++)
        {
            TeamMateMember tm = Members[i];
            if (null == tm)
            {
                continue;
            }

            // 避免因为team更新依赖于TeamMate的窗口导致member个数变化
            if (GameManager.PlayerDataPool.TeamData.TeamData.member.Count <= i)
            {
                // Slots past the member count are cleared, e.g. 2 members across 4 slots clear
                // slots 2 and 3.
                tm.Init(null);
            }
            else
            {
                tm.Init(GameManager.PlayerDataPool.TeamData.TeamData.member[i]);
            }
        }

        // While ready, Leave is hidden and the already-ready marker shown; the Ready button is
        // always the opposite of that marker.
        LeaveBtn.SetActive(!Team.IsReady);
        AlreadyButton.SetActive(Team.IsReady);
        ReadyButton.SetActive(!AlreadyButton.activeSelf);


        Grid.repositionNow = true;

        MessageBoxTip.text = StrDictionary.GetDicByID(8770, TeamHandler.GetCopySceneName());
    }

    public void UpdateCountDown(string c)
    {
        if (c == null)
        {
            return;
        }
        CountDown.gameObject.SetActive(true);
        // A null argument keeps the previous text; otherwise "5" is shown as "(5)".
        CountDown.text = "(" + c + ")";
    }

    private void OnDestroy()
    {
        Ins = null;
    }

    public void OnClickReady()
    {
        // Once ready, further clicks send nothing; the packet also needs a logged-in user for its
        // guid.
        if (Team.IsReady)
        {
            return;
        }

        // 发送准备协议
        if (null == LoginData.user)
        {
            return;
        }
        CG_TEAM_OPT_PAK pak = new CG_TEAM_OPT_PAK();
        pak.data.opt = ProtobufPacket.CG_TEAM_OPT.TEAM_OPT.tot_isready;
        pak.data.guid = LoginData.user.guid;
        pak.SendPacket();

        // With the config flag on, during a battle scene, every coroutine on the current battle
        // controller is stopped after the ready packet is sent.
        if (GlobeVar._GameConfig.m_bIsOpenTeamOneMoreTime && GameManager.CurScene != null && GameManager.CurScene is BattleScene
            && BattleController.CurBattleController != null)
        {
            BattleController.CurBattleController.StopAllCoroutines();
        }
    }

    public void OnClickLeave()
    {
        if (Team.IsReady)
        {
            return;
        }

        MessageBox.SetActive(true);
    }

    /// <summary>
    /// Checks IsReady again, since it can change between opening the box and confirming. It then
    /// sends the leave request, closes the panel and tries to leave the battle scene, in that
    /// order.
    /// </summary>
    private void _leaveTeam()
    {
        if (Team.IsReady)
        {
            return;
        }

        TeamHandler.ReqLeaveTeam();
        UIManager.CloseUI(UIInfo.TeamMateRoot);

        TeamHandler.TryLeaveBattleScene();
    }

    public void OnOKBtnClick()
    {
        _leaveTeam();
    }

    public void OnCancelBtnClick()
    {
        MessageBox.SetActive(false);
    }

    void Update()
    {
        // Counts active slot objects every frame.
        int nShowNodeNum = 0;
        foreach (TeamMateMember member in Members)
        {
            if (null != member && member.gameObject.activeSelf)
            {
                ++nShowNodeNum;
            }
        }

        if (nShowNodeNum <= 1)
        {
            UIManager.CloseUI(UIInfo.TeamMateRoot);
        }
    }
}
