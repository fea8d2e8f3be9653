/*
 * Draws one buff icon from server impact data. The static IsShowBuffIcon filter accepts an impact
 * only if its table row exists, is marked to show and names an icon. Refresh hides the item for
 * anything the filter rejects, then fills the stack count and remaining rounds into optional
 * labels.
 */
using UnityEngine;
using Games.Table;

public class BuffIconItem : MonoBehaviour
{
    public UISprite BuffIcon;
    public UILabel CountLabel;
    public UILabel RoundLable;

    /// <summary>
    /// 判断这个buff是不是显示图标的
    /// </summary>
    public static bool IsShowBuffIcon(ProtobufPacket.ImpactInfo info)
    {
        if (info == null)
        {
            return false;
        }

        Tab_Impact tab = TableManager.GetImpactByID(info.impactID, 0);
        //配置表里面有记录的
        if (tab == null)
        {
            return false;
        }
        if (tab.IsShow == 0)
        {
            return false;
        }
        if (string.IsNullOrEmpty(tab.ImpactIcon))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 根据impact数据刷新ui
    /// </summary>
    public void Refresh(ProtobufPacket.ImpactInfo info)
    {
        if (info == null)
        {
            return;
        }

        //不做这个判断，就会造成顺序调用的时候，显示到下个buff的图标上面
        if (!IsShowBuffIcon(info))
        {
            SetActive(false);
            return;
        }


        Tab_Impact tab = TableManager.GetImpactByID(info.impactID, 0);
        if (tab == null)
        {
            SetActive(false);
            return;
        }

        // Refresh only ever hides the item; one hidden earlier stays hidden here unless the caller
        // activates it with SetActive(true).
        BuffIcon.spriteName = tab.ImpactIcon;

        if (null != CountLabel)
        {
            // A single layer shows no text; for example, layerCount 3 shows "+3".
            if (info.layerCount <= 1)
            {
                CountLabel.text = string.Empty;
            }
            else
            {
                CountLabel.text = string.Format("+{0}", info.layerCount);
            }
        }

        if (null != RoundLable)
        {
            // Zero or negative round counts leave the label blank.
            if (info.roundCount > 0)
            {
                RoundLable.text = info.roundCount.ToString();
            }
            else
            {
                RoundLable.text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Skips the SetActive call when the state already matches.
    /// </summary>
    public void SetActive(bool active)
    {
        if (gameObject.activeSelf != active)
        {
            gameObject.SetActive(active);
        }
    }
}
