/*
 * Fills one event-log row with two things: an elapsed-time label in the largest whole unit since
 * the event, and the event text formatted from the server dictionary.
 */
using UnityEngine;
using ProtobufPacket;

public class GVGEventLogItem : MonoBehaviour 
{
    public UILabel m_Timer;
    public UILabel m_EventTips;
  
    public void Init(GuildBattle_Event eventLog)
    {
        System.DateTime placeTime = Games.Utils.GetServerAnsiDateTime((long)eventLog.eventTimer);
        System.DateTime NowTime = Games.Utils.GetServerDateTime();

        System.TimeSpan span = NowTime - placeTime;
        // An elapsed 25 h gives Days 1 and 90 min gives Hours 1. An elapsed 30 s gives Minutes 0,
        // which the last branch raises to 1.
        if (span.Days > 0)
        {
            m_Timer.text = Games.StrDictionary.GetDicByID(7976, span.Days);
        }
        else if (span.Hours > 0)
        {
            m_Timer.text = Games.StrDictionary.GetDicByID(7867, span.Hours);
        }
        else 
        {
            m_Timer.text = Games.StrDictionary.GetDicByID(7868, (span.Minutes <= 1) ? 1 : span.Minutes);
        }

        m_EventTips.text = Games.StrDictionary.GetServerDictionaryFormatString(eventLog.eventTips);
    }
}
