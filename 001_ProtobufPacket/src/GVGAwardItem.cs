/*
 * Shows one guild-battle award entry: its weekday, the points earned and a token slot with the
 * award count. Its claim button asks the server for that single day's award. GVGAwardWindow fills
 * these rows from its scrolling list through Init.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using Games;
using ProtobufPacket;

public class GVGAwardItem : MonoBehaviour {
    public UILabel m_WeekDayLabel;
    public UILabel m_PointLabel;
    public ItemSlot m_YaoPaiItem;

    private _GuildBattle_MemberAward nAward;

    public void Init(_GuildBattle_MemberAward award)
    {
        nAward = award;
        Refresh();
    }
    private void Refresh()
    {
        if (nAward == null)
        {
            return;
        }
        // wDay 1 is Sunday and 2–6 are Monday to Friday. Any other value leaves the weekday label
        // with its previous text.
        switch (nAward.wDay)
        {
            case 1:// 周日
                m_WeekDayLabel.text = StrDictionary.GetDicByID(TabConstant.STR_ID_GVG_SUNDAY);
                break;
            case 2:
                m_WeekDayLabel.text = StrDictionary.GetDicByID(TabConstant.STR_ID_GVG_MONDAY);
                break;
            case 3:
                m_WeekDayLabel.text = StrDictionary.GetDicByID(TabConstant.STR_ID_GVG_TUESDAY);
                break;
            case 4:
                m_WeekDayLabel.text = StrDictionary.GetDicByID(TabConstant.STR_ID_GVG_WEDNESDAY);
                break;
            case 5:
                m_WeekDayLabel.text = StrDictionary.GetDicByID(TabConstant.STR_ID_GVG_THURSDAY);
                break;
            case 6:
                m_WeekDayLabel.text = StrDictionary.GetDicByID(TabConstant.STR_ID_GVG_FRIDAY);
                break;
        }
        m_PointLabel.text = StrDictionary.GetDicByID(TabConstant.STR_ID_MINE_SCORE, nAward.point.ToString());

        // The slot always shows the stone token item, with the award count as its count text.
        m_YaoPaiItem.Init(TabConstant.ITEM_ID_STONE_TOKEN, null, null, ItemSlot.OnClickOpenTips, true, nAward.awardCount.ToString());
    }

    public void OnClickGet()
    {
        if (nAward == null)
        {
            return;
        }
        // Requests only this entry's day; the window's claim-all button sends every day in one
        // packet instead.
        CG_REQ_GVG_AWARD_PAK pak = new CG_REQ_GVG_AWARD_PAK();
        pak.data.wDay.Add(nAward.wDay);
        pak.SendPacket();
    }
}
