/*
 * Fills the activity entry panel whenever it is enabled. It shows the open period from the
 * configured begin and end dates, the dice item's icon and the player's count of that item, and
 * reward previews from a fixed drop preview row. Clicking opens the activity's main UI with
 * push-and-pop stacking.
 */
using System;
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// 征战天下活动容器
/// </summary>
public class RichmanActivityWindow : MonoBehaviour
{
    //开启时间
    public UILabel m_OpenDateLabel;

    //骰子
    public UISprite m_DiceIcon;
    //骰子的数量
    public UILabel m_DiceCountLabel;

    //一大堆物品
    public DropPreviewItem[] m_DropPreviewItem;

    private void OnEnable()
    {
        //开启时间
        DateTime startTime = Utils.GetNumeralDateTime( GlobeVar._GameConfig.m_RichmanBeginDate );
        DateTime endTime = Utils.GetNumeralDateTime( GlobeVar._GameConfig.m_RichmanEndDate );
        // Hours and minutes are padded to two digits by hand, so 9:05 becomes "09" and "05"; month
        // and day are passed as plain numbers.
        string hourStr1 = startTime.Hour < 10 ? "0" + startTime.Hour : startTime.Hour.ToString();
        string minuteStr1 = startTime.Minute < 10 ? "0" + startTime.Minute : startTime.Minute.ToString();
        string hourStr2 = endTime.Hour < 10 ? "0" + endTime.Hour : endTime.Hour.ToString();
        string minuteStr2 = endTime.Minute < 10 ? "0" + endTime.Minute : endTime.Minute.ToString();

        m_OpenDateLabel.text = StrDictionary.GetDicByID( 10535, startTime.Month, startTime.Day, hourStr1, minuteStr1, endTime.Month, endTime.Day, hourStr2, minuteStr2 );

        //骰子
        Tab_Item tItem = TableManager.GetItemByID( GlobeVar._GameConfig.m_nRichmanDiceItemId, 0 );
        // If the item row is missing, the icon keeps its previous sprite, while the count label
        // below is still updated.
        if( tItem != null )
        {
            m_DiceIcon.spriteName = tItem.Icon;
        }

        //骰子的数量
        m_DiceCountLabel.text = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId( GlobeVar._GameConfig.m_nRichmanDiceItemId ).ToString();

        //关闭所有的物品
        for( int i = 0; i < m_DropPreviewItem.Length; i++ )
        {
            // All slots are hidden first. They are then shown from index 0 up to the shorter of
            // the slot array and the preview list, stopping at the first -1 entry; no count is
            // passed here, only 0.
            m_DropPreviewItem[i].gameObject.SetActive( false );
        }

        //实例化表格
        Tab_DropPreview tDropPreview = TableManager.GetDropPreviewByID( 719, 0 );
        if( tDropPreview != null )
        {
            for( int i = 0; i < m_DropPreviewItem.Length && i < tDropPreview.getDropPreviewCount(); i++ )
            {
                if( tDropPreview.GetDropPreviewbyIndex( i ) != -1 )
                {
                    m_DropPreviewItem[i].gameObject.SetActive( true );
                    m_DropPreviewItem[i].Refresh( tDropPreview.GetDropPreviewbyIndex( i ), 0, false, false, null );
                }
                else
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 点击
    /// </summary>
    public void OnRichmanClick()
    {
        UIManager.ShowUI( UIInfo.RichmanRoot, null, null, UIStack.StackType.PushAndPop );
    }
}
