/*
 * Renders one mission row. Show clears every action object, fills the texts from the mission table
 * and the player's progress in MonthPoemData.Missions, then turns on at most one action object
 * based on completed repeats and unclaimed score. The stored m_id is what the click handlers use
 * to jump to the gain source, claim score through MonthPoemData, or share through the live
 * MonthPoemController.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;

// 月度诗情活动中任务ITEM
//
public class MonthPoemMissionItem : MonoBehaviour
{
	public UILabel lbReward;			// 奖励积分数量
	public UILabel lbName;				// 任务名称
	public UILabel lbDesc;				// 任务描述
	public UILabel lbDo;				// 完成情况
	public UILabel lbToGet;				// 可领情况
	public GameObject goGo;				// 前往按钮
	public GameObject goToGetOn;		// 可领取 - 打开
	public GameObject goToGetOff;		// 可领取 - 关闭
	public GameObject goDone;			// 已完成
    public GameObject goShare;			// 分享
    public GameObject goRedDot;         // 领取奖励提示

	private int m_id;					// 表id

	public void Show( int id )
	{
		// Everything is switched off first because the list reuses this row object for different
		// ids.
		goGo.SetActive( false );
		goToGetOn.SetActive( false );
		goToGetOff.SetActive( false );
		goDone.SetActive( false );
        goShare.SetActive(false);
        if (goRedDot != null)
        {
            goRedDot.SetActive(false);
        }

		m_id = id;
		Tab_MonthPoemMission tabInst = TableManager.GetMonthPoemMissionByID(id, 0);
		// With no table row the labels keep whatever the previous id left in them.
		if( null == tabInst )
			return;

		lbReward.text = StrDictionary.GetDicByID( 10755, tabInst.Score );
		lbName.text = tabInst.Name;
		lbDesc.text = tabInst.Desc;
		
		int cur=0;
		int toget=0;
		_MonthPoemMission missionInst;
		if( MonthPoemData.Inst.Missions.TryGetValue( id, out missionInst ) )
		{
			// req is the progress for one completion. Example: req 3, curProgress 7, GotProgress
			// 3, Score 10 gives cur = 7/3 = 2 and toget = (7-3)/3*10 = 10; integer division drops
			// partial progress.
			int req = tabInst.GetNeedParambyIndex( 0 );
            int singleScore = tabInst.Score;
			// No progress entry, or req of 0 or less, leaves 0 done and 0 to get.
			if( null != missionInst && req > 0 )
			{
				cur = missionInst.curProgress / req;
				toget = (missionInst.curProgress - missionInst.GotProgress) / req * singleScore;
			}
		}
		lbDo.text = StrDictionary.GetDicByID( 10756, cur, tabInst.RepeatTimes );
		lbToGet.text = StrDictionary.GetDicByID( 10757, toget );
		// Unfinished with nothing to claim: share missions get the share button, missions with a
		// gain source the go button, the rest the disabled get button.
		if( cur < tabInst.RepeatTimes && toget <= 0 )
		{
            if(tabInst.ClassId == (int)Tab_MonthPoemMission.ClassType.Share)
            { goShare.SetActive(true); }
            else if( tabInst.ItemGainId > 0 )
			{ goGo.SetActive( true ); }
			else
			{ goToGetOff.SetActive( true ); }
		}
		else if( cur >= tabInst.RepeatTimes && toget <= 0 )
		{
			goDone.SetActive( true );
		}
		else if( toget > 0 )
		{
			goToGetOn.SetActive( true );
            if (goRedDot != null)
            {
                goRedDot.SetActive(true);
            }
        }
	}

	public void OnClickGain()
	{
		Tab_MonthPoemMission tabInst = TableManager.GetMonthPoemMissionByID(m_id, 0);
		if( null == tabInst )
			return;
        Tab_ItemGain gainInst = TableManager.GetItemGainByID(tabInst.ItemGainId, 0);
        if (null == gainInst)
            return;

        // The lock check comes before any window is closed, so a locked target leaves the UI open
        // and only posts the lock notice.
        if (gainInst.NeedFunction > 0)
        {
            // 判断功能开放
            if (false == TutorialManager.IsFunctionUnlock(gainInst.NeedFunction))
            {
                TutorialManager.SendFunctionLockNotice(gainInst.NeedFunction);
                return;
            }
        }

        // 如果是活动场景
        if (gainInst.ClassId > 0)
        {
            UIManager.CloseUI(UIInfo.MonthActivity);
            UIManager.CloseUI(UIInfo.MonthPoem);
        }

        ItemGain.ItemGainJumpByGainId(tabInst.ItemGainId);
	}

	public void OnClickGet()
	{
		// Claims only this mission; the page's get-all button passes -1 instead.
		MonthPoemData.Inst.CG_GetScore( m_id );
	}

    public void OnClickShare()
    {
        Tab_MonthPoemMission tabInst = TableManager.GetMonthPoemMissionByID(m_id, 0);
        if (null == tabInst || string.IsNullOrEmpty(tabInst.ShareBgPic))
        {
            return;
        }
        // Sharing goes through the controller's share panel, so with the window gone nothing
        // happens.
        if (null != MonthPoemController.Inst)
        {
            MonthPoemController.Inst.ToShare(tabInst.ShareBgPic);
        }
    }
}
