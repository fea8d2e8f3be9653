/*
 * Gathers player level, total charge, days since character creation, last charge time and server
 * open time as strings and sends them to PandoraController. Any field whose source is absent stays
 * an empty string.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_PANDORA_GIVE_USERINFO_Handler
{
    public static void ReceivePacket( GC_PANDORA_GIVE_USERINFO packet )
    {
        string strUserLevel = string.Empty;
        string strTotalAmount = string.Empty;
        string strCreateTime = string.Empty;
        string strLastChargeTime = string.Empty;
        string strOpenServerTime = string.Empty;

        //玩家等级
        if( packet.has_createUserDays )
        {
            strUserLevel = packet.userLevels.ToString();
        }
        //得出玩家充值金额
        if( packet.has_totalAmt )
        {
            strTotalAmount = ( packet.totalAmt * 10 ).ToString();
        }
        //角色创建天数
        if( packet.has_createUserDays )
        {
            // The elapsed timestamp difference is split into days, hours, minutes and seconds, and
            // only days are kept; e.g. 90000 gives 1 day.
            int nMinus_SecNum = ( int )( Games.Utils.GetCalibratedLoacalTimeStamp() - packet.createUserDays );
            int nDay = 0;
            int nHour = 0;
            int nMin = 0;
            int nSec = 0;
            Games.Utils.GetDurationDayFromSec( nMinus_SecNum, ref nDay, ref nHour, ref nMin, ref nSec );
            strCreateTime = nDay.ToString();
        }

        if( LoginData.OpenNumeralTime > 0 )
        {
            // Only values longer than eight digits are trimmed, keeping the first eight; shorter
            // positive values leave the field empty.
            if( LoginData.OpenNumeralTime.ToString().Length > 8 )
            {
                //开服时间（公钥配置格式为20150504，只需要INT4）
                strOpenServerTime = LoginData.OpenNumeralTime.ToString().Substring( 0, 8 );
            }
        }

        //最后一次充值时间
        if( packet.has_lastRechargeTime )
        {
            strLastChargeTime = packet.lastRechargeTime.ToString();
        }

        PandoraController.SendUserInfo( strUserLevel, strCreateTime, strTotalAmount, strLastChargeTime, strOpenServerTime );
    }
}
