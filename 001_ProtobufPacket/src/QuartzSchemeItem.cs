/*
 * A row in the quartz scheme list. Refresh stores the scheme and card, shows the name and the
 * selected background, shows whether the scheme is in use on this card, and shows icons for the
 * quartz sets that the scheme's quartzes form. The buttons either call into the player's
 * QuartzScheme data (use, or delete after a confirmation) or ask QuartzSchemeWindow to rename. A
 * click on the row calls onSelect, which the list window sets.
 */
using System.Collections.Generic;
using Games.Table;
using UnityEngine;

public class QuartzSchemeItem : MonoBehaviour
{
    /// <summary>
    /// 方案名称
    /// </summary>
    public UILabel schemeNameLb;

    /// <summary>
    /// 使用按钮
    /// </summary>
    public GameObject useBtn;

    /// <summary>
    /// 使用中
    /// </summary>
    public GameObject currUse;

    /// <summary>
    /// 选中背景
    /// </summary>
    public GameObject selectedGo;

    /// <summary>
    /// 方案包含的激活的图标
    /// </summary>
    public UISprite[] activeSetIcons;

    /// <summary>
    /// 选择回调
    /// </summary>
    public OnSelect onSelect;

    /// <summary>
    /// 方案数据
    /// </summary>
    public ProtobufPacket._QuartzScheme scheme { get; private set; }
    
    public Card card { get; private set; }

    /// <summary>
    /// 当前所在列表中的Index
    /// </summary>
    public int CurrIndex { get; set; }

    public void Refresh(ProtobufPacket._QuartzScheme scheme, Card card, bool selected)
    {
        this.scheme = scheme;
        this.card = card;

        schemeNameLb.text = scheme.schemeName;

        selectedGo.gameObject.SetActive(selected);

        // The scheme counts as in use only when its cardGuid matches this card. Otherwise the use
        // button is shown.
        if (scheme.cardGuid == card.Guid)
        {
            currUse.SetActive(true);
            useBtn.SetActive(false);
        }
        else
        {
            currUse.SetActive(false);
            useBtn.SetActive(true);
        }

        List<int> classIds = new List<int>();
        // Quartz guids that the player data no longer resolves are skipped, so only quartzes that
        // are present count toward sets.
        foreach (ulong quartzGuid in scheme.quartzs)
        {
            Quartz quartz = GameManager.PlayerDataPool.GetQuartz(quartzGuid);
            if (quartz == null)
            {
                continue;
            }

            classIds.Add(quartz.GetClassId());
        }

        List<int> setIds = Orbment.GetQuartzSetId(classIds);

        // All icons are hidden first, so icons from an earlier Refresh of this reused row don't
        // remain visible.
        foreach (UISprite sp in activeSetIcons)
        {
            sp.gameObject.SetActive(false);
        }

        // i counts only the icons that are filled. Sets whose set or class row is missing are
        // skipped without using an icon. For example, with three set ids where the second has no
        // row, icons 0 and 1 are filled.
        int i = 0;
        foreach (int setid in setIds)
        {
            Tab_QuartzSet setTab = TableManager.GetQuartzSetByID(setid, 0) as Tab_QuartzSet;
            if (setTab == null)
            {
                continue;
            }

            Tab_QuartzClass quartzClass = TableManager.GetQuartzClassByID(setTab.NeedClassId, 0) as Tab_QuartzClass;
            if (quartzClass == null)
            {
                continue;
            }

            // Sets beyond the number of icons are not shown.
            if (i >= activeSetIcons.Length)
            {
                break;
            }

            activeSetIcons[i].gameObject.SetActive(true);
            int index = i++;

            if (index >= 0 && index < activeSetIcons.Length && null != activeSetIcons[index])
            {
                AssetManager.SetSprite(activeSetIcons[index], quartzClass.Atlas, quartzClass.Pic);
            }
        }
    }

    public void OnClick()
    {
        if (onSelect != null)
        {
            onSelect(this);
        }
    }

    public void OnClickUse()
    {
        // Does nothing until Refresh has supplied both a card and a scheme.
        if (card == null || scheme == null)
        {
            return;
        }

        QuartzScheme schemeData = GameManager.PlayerDataPool.m_QuartzScheme;
        if (schemeData == null)
        {
            return;
        }

        schemeData.UseQuartzScheme(scheme.schemeId, card.Guid);
    }

    public void OnClickDelete()
    {
        QuartzScheme schemeData = GameManager.PlayerDataPool.m_QuartzScheme;
        if (schemeData == null)
        {
            return;
        }

        if (scheme == null)
        {
            return;
        }

        // The scheme id is read when the player confirms, so it comes from whatever scheme this
        // row holds at that time.
        MessageBoxController.OpenOKCancel(11054, -1,
            () =>
            {
                schemeData.DeleteQuartzScheme(scheme.schemeId);
            });
    }

    public void OnClickEdit()
    {
        if (QuartzSchemeWindow.Ins != null)
        {
            QuartzSchemeWindow.Ins.OnClickEditScheme(scheme);
        }
    }

    public void SetSelected(bool selected)
    {
        selectedGo.SetActive(selected);
    }

    /// <summary>
    /// Item选中的回调
    /// </summary>
    /// <param name="item"></param>
    public delegate void OnSelect(QuartzSchemeItem item);
}
