/*
 * Draws one board cell from a map row and forwards clicks to RichmanController.Instance. That
 * controller also supplies the start cell's icon offset and the player height offset. Cell id 1 is
 * the start: on the first draw, or later through InitBeginWalkOver, it shows the begin object
 * instead of the normal one.
 */
using UnityEngine;
using Games.Table;

/// <summary>
/// 这是棋盘格子的Item
/// </summary>
public class RichmanCellItem : MonoBehaviour
{
    public UISprite m_CellIcon;
    public UILabel m_CountLabel;

    public GameObject m_NormalObject;
    public GameObject m_BeginObject;

    public TweenPosition m_RefreshTween;

    private Tab_RichmanMap m_RichmanMap;

    /// <summary>
    /// 初始化棋盘格子
    /// </summary>
    public void Init( Tab_RichmanMap tLine, bool bInit )
    {
        if( tLine == null )
        {
            return;
        }

        // bInit marks the first draw. Only then is the start cell switched to its begin object and
        // the normal object repositioned; later calls keep its position and play the refresh
        // tween.
        if( tLine.CellId == 1 && bInit )
        {
            m_NormalObject.SetActive( false );
            m_BeginObject.SetActive( true );
        }
        else
        {
            m_NormalObject.SetActive( true );
            m_BeginObject.SetActive( false );
        }

        if( bInit )
        {
            if( tLine.CellId == 1 && RichmanController.Instance != null )
            {
                m_NormalObject.transform.localPosition = RichmanController.Instance.m_BeginCellIconPos;
            }
            else
            {
                m_NormalObject.transform.localPosition = Vector3.zero;
            }
        }

        //Icon
        AssetManager.SetSprite( m_CellIcon, tLine.Atlas, tLine.Icon );
        if( tLine.CellId == 1 )
        {
            //起点
            m_CellIcon.MakePixelPerfect();
        }

        //添加字体大小，表示num
        if( tLine.Num != -1 )
        {
            // A Num of -1 hides the count label; any other value is shown as text.
            m_CountLabel.gameObject.SetActive( true );
            m_CountLabel.text = tLine.Num.ToString();
        }
        else
        {
            m_CountLabel.gameObject.SetActive( false );
        }

        // Resetting first makes every refresh start the tween from its beginning. On the first
        // draw the tween is left at its start without playing.
        m_RefreshTween.ResetToBeginning();
        if( !bInit )
        {
            m_RefreshTween.PlayForward();
        }

        m_RichmanMap = tLine;
    }

    /// <summary>
    /// 用于处理界面打开的时候，棋盘行走结束的初始化
    /// </summary>
    public void InitBeginWalkOver()
    {
        if( m_RichmanMap == null || m_RichmanMap.CellId != 1 )
        {
            return;
        }

        m_NormalObject.SetActive( false );
        m_BeginObject.SetActive( true );
    }

    /// <summary>
    /// Item点击
    /// </summary>
    public void OnItemClick()
    {
        if( m_RichmanMap == null )
        {
            return;
        }

        //点击Item，交给棋盘控制器处理
        if( RichmanController.Instance != null )
        {
            RichmanController.Instance.HandleCellItemClick( m_RichmanMap );
        }
    }

    /// <summary>
    /// 获取人物得位置
    /// </summary>
    public Vector3 GetPlayerPos()
    {
        //留下空间给箭头
        return RichmanController.Instance != null ? transform.localPosition + new Vector3( 0, RichmanController.Instance.m_PlayerPosYRefix, 0 ) : transform.localPosition;
    }
}
