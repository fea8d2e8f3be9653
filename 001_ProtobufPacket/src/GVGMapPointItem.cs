/*
 * Renders one strongpoint on the battle map. The icon sprite, health slider, state and damage
 * effect all come from the stored point's team health total. A click hands the point and its index
 * to GVGBattlePointController.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;

public class GVGMapPointItem : MonoBehaviour 
{
    public UISprite m_Icon;
    public UILabel m_NumLabel;
    public UISlider m_Slider;
    public GameObject m_DamageEffectObj;


    public StateGroup m_State;

    private GuildBattle_Point mPoint;
    private int m_PointIndex;


    public void Init(GuildBattle_Point pointInfo, int pointIndex, Tab_GuildBattleMap tMap = null)
    {
        mPoint = pointInfo;
        m_PointIndex = pointIndex;
        Refresh(tMap);
    }


    void Refresh(Tab_GuildBattleMap tMap = null)
    {
        if (mPoint == null)
        {
            return;
        }

        // Callers that pass no map row get today's row by server day of week; if there is none,
        // the item is left undrawn.
        if (tMap == null)
        {
            tMap = TableManager.GetGuildBattleMapByID(GVGInterface.GetGVGMapBywDay(Games.Utils.GetServerDateTime().DayOfWeek), 0);
        }

        if (tMap == null)
            return;

        bool bisMess = false;
        // hp is treated as a 0–1 fraction: 1 or more picks the normal sprite, 0 or less the defeat
        // sprite, and anything in between the damaged one. A type other than A, B or C keeps the
        // current sprite.
        float hp = GVGInterface.GetPointTeamHealthTotalSpecific(mPoint, out bisMess);
        m_Slider.value = hp;
        if (mPoint.pointType == GuildBattle_Point.POINT_TYPE.A)
        {
            if (hp >= 1.0f)
                m_Icon.spriteName = tMap.APoinNormalTex;
            else if (hp <= 0.0f)
                m_Icon.spriteName = tMap.APoinDefeatTex;
            else
                m_Icon.spriteName = tMap.APoinBloodTex;
        }
        else if (mPoint.pointType == GuildBattle_Point.POINT_TYPE.B)
        {
            if (hp >= 1.0f)
                m_Icon.spriteName = tMap.BPoinNormalTex;
            else if (hp <= 0.0f)
                m_Icon.spriteName = tMap.BPoinDefeatTex;
            else
                m_Icon.spriteName = tMap.BPoinBloodTex;
        }
        else if (mPoint.pointType == GuildBattle_Point.POINT_TYPE.C)
        {
            if (hp >= 1.0f)
                m_Icon.spriteName = tMap.CPoinNormalTex;
            else if (hp <= 0.0f)
                m_Icon.spriteName = tMap.CPoinDefeatTex;
            else
                m_Icon.spriteName = tMap.CPoinBloodTex;
        }


        m_Icon.MakePixelPerfect();

        // The bisMess flag takes priority, so a flagged point shows state 1 even at zero health,
        // which would otherwise show state 2.
        if (bisMess)
        {
            m_State.ChangeState(1);
        }
        else if (hp <= 0.0f)
        {
            m_State.ChangeState(2);
        }
        else
        {
            m_State.ChangeState(0);
        }

        // The displayed number is 1-based, so index 0 shows 1.
        m_NumLabel.text = (m_PointIndex + 1).ToString();

        // The damage effect shows only for partly damaged points, for example hp 0.4, and not at 0
        // or 1.
        m_DamageEffectObj.SetActive(hp > 0.0f && hp < 1.0f);
    }

    public void OnClickItem()
    {
        GVGBattlePointController.Show(mPoint, m_PointIndex);
    }
}
