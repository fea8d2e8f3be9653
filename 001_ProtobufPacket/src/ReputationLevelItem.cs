/*
 * Draws one reputation level card for a table row. The card shows a finished marker once the
 * player's reputation reaches the level's max point from ReputationTool; otherwise it shows that
 * point in a formatted label. It also sets two icons and the reward item slot, and keeps the row
 * so GetReputationId can report which level the card shows.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;


public class ReputationLevelItem : MonoBehaviour
{

    private Tab_Reputation m_Reputation = null;


    public UILabel m_PointLabel;
    public GameObject m_FinishObject;
    public ItemSlot m_ItemSlot;

    //大标题
    public UISprite m_ReputationIcon;
    //左右两边的头像
    public UISprite m_ReputationHeadIcon;

    public int GetReputationId()
    {
        // Returns -1 before any successful Init.
        return m_Reputation != null ? m_Reputation.Id : -1;
    }

    public void Init( Tab_Reputation tReputation )
    {
        if( tReputation == null )
        {
            return;
        }

        int iReputationPoint = ReputationTool.GetLevelMaxPoint( tReputation.Id );
        if ( GameManager.PlayerDataPool.PlayerReputation.ProtoData.Reputation >= iReputationPoint )
        {
            m_FinishObject.SetActive( true );
            m_PointLabel.gameObject.SetActive( false );
        }
        else
        {
            m_FinishObject.SetActive( false );
            m_PointLabel.gameObject.SetActive( true );

            m_PointLabel.text = StrDictionary.GetDicByID( 7327, iReputationPoint );
        }

        m_ReputationIcon.spriteName = tReputation.VertIcon;
        m_ReputationHeadIcon.spriteName = tReputation.BtnIcon;

        m_ItemSlot.Init( tReputation.ShowItem, null,null,ItemSlot.OnClickOpenTips, tReputation.ItemCount > 1, tReputation.ItemCount.ToString() );

        m_Reputation = tReputation;
    }
}
