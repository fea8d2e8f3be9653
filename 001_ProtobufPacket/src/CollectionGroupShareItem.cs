/*
 * Configures one card of a Tab_Handbook group. InitShare and InitGroup each set up the paint
 * texture and its depth from the entry at idx, then switch m_State to state 0 if the player owns
 * the card for that entry's group ID, and to state 1 if not.
 */
using Games;
using Games.Table;
using UnityEngine;

public class CollectionGroupShareItem : MonoBehaviour
{
    public void InitShare(Tab_Handbook tGroup, int idx)
    {
        // Returns without touching the view if the table is null, idx is outside
        // 0..getGroupIDCount()-1, or the group ID there is -1; with 3 groups, for example, idx 3
        // returns here.
        if (null == tGroup || 0 > idx || tGroup.getGroupIDCount() <= idx || tGroup.GetGroupIDbyIndex(idx) == -1)
        {
            return;
        }
        
        m_Paint.Setup(tGroup.GetSharePicbyIndex(idx), tGroup.GetSharePaintCfgbyIndex(idx));
        m_Paint.UIMainTexture.depth = tGroup.GetShareDepthbyIndex(idx);

        if (GameManager.PlayerDataPool.CollectionData.IsGetCard(tGroup.GetGroupIDbyIndex(idx)))
        {
            m_State.ChangeState(0);
        }
        else
        {
            m_State.ChangeState(1);
        }
    }

    /// <summary>
    /// Uses the preview paint config rather than the share one and checks nothing, so tGroup must
    /// be non-null and idx must be valid.
    /// </summary>
    public void InitGroup(Tab_Handbook tGroup, int idx)
    {
        m_Paint.Setup(tGroup.GetSharePicbyIndex(idx), tGroup.GetPreviewPaintCfgbyIndex(idx));
        m_Paint.UIMainTexture.depth = tGroup.GetShareDepthbyIndex(idx);

        int groupId = tGroup.GetGroupIDbyIndex(idx);
        if (GameManager.PlayerDataPool.CollectionData.IsGetCard(groupId))
        {
            m_State.ChangeState(0);
        }
        else
        {
            m_State.ChangeState(1);
        }
    }

    public PaintNormalizer  m_Paint;
    public StateGroup       m_State;
    
}
