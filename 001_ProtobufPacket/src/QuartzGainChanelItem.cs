/*
 * Fills one gain-route row from the item-gain table and shows whether it is available. Refresh
 * stores the id, sets the name and switches the lock state, and OnGoClick later jumps with the
 * stored id.
 */
using UnityEngine;
using Games.Table;

//红石的获取途径
public class QuartzGainChanelItem : MonoBehaviour
{
    public UILabel m_GainNameLabel;
    public StateGroup m_UnLockState;

    /// <summary>
    /// Stays -1 until Refresh finds a table row, and OnGoClick passes on whatever is stored.
    /// </summary>
    private int m_Info = -1;


    public void Refresh(int gainId)
    {
        Tab_ItemGain tGains = TableManager.GetItemGainByID(gainId, 0);
        if (null == tGains)
        {
            return;
        }
        m_Info = gainId;
        m_GainNameLabel.text = tGains.Name;

        bool unlock = true;
        if (!TutorialManager.IsFunctionUnlock(tGains.NeedFunction))
        {
            unlock = false;
        }
        //如果是主线副本,则根据主线战斗的完成情况判断
        if (tGains.ClassId == 10)
        {
            StoryCopySceneData scsd = GameManager.PlayerDataPool.StoryCopySceneData;
            if (null == scsd)
            {
                // Returns with the name already shown but the lock state left as it was.
                return;
            }
            // Builds the level id from the row's first three integer parameters.
            int storyLevelId = StoryLevelTools.GetLevelId(tGains.GetIntParambyIndex(0),tGains.GetIntParambyIndex(1),tGains.GetIntParambyIndex(2));
            if (!scsd.IsStoryLevelOpen(storyLevelId))
            {
                unlock = false;
            }
        }
        if (unlock)
        {
            m_UnLockState.ChangeState(0);
        }
        else
        {
            m_UnLockState.ChangeState(1);
        }
    }

    //点击前往获取途径
    public void OnGoClick()
    {
        ItemGain.ItemGainJumpByGainId(m_Info);
    }

}
