/*
 * A join-limit option: the Select setter keeps the flag and SelectIcon visibility in step, and
 * clicks go to the open create-team controller's HandleClick.
 */
using UnityEngine;
using ProtobufPacket;

public class TeamUniteEntryCreateTeamLimitTypeItem : MonoBehaviour
{
    public TeamJoinLimitType LimitType;
    public GameObject SelectIcon;
    private bool _selelct = false;

    public bool Select
    {
        get { return _selelct; }
        set
        {
            _selelct = value;
            SelectIcon.SetActive(value);
        }
    }

    public void OnClickItem()
    {
        if (null == TeamUniteEntryCreateTeamController.Ins)
            return;
        TeamUniteEntryCreateTeamController.Ins.HandleClick(this);
    }
}
