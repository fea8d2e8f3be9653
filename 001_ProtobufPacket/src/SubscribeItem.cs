/*
 * One subscription row that shows a table entry's title and description, with an on marker when
 * the id is in the player's SubscribedIds. A click sends a subscribe or cancel packet for that id
 * under a shared cooldown, then flips local membership without waiting for a reply.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.Table;
using ProtobufPacket;

public class SubscribeItem : MonoBehaviour
{
    const int cd_time = 180;
    int m_subscribeId = -1;
    public UILabel lbTitle;
    public UILabel lbDesc;
    public GameObject goOn;
    public void Show(Tab_Subscribe tab)
    {
        if (tab == null)
        {
            return;
        }
        m_subscribeId = tab.SubscribeId;
        lbTitle.text = tab.Title;
        lbDesc.text = tab.Des;

        Refresh();
    }
    public void Refresh()
    {
        goOn.SetActive(GameManager.PlayerDataPool.SubscribedIds.Contains(m_subscribeId));
    }
    public void OnClick()
    {
        LogModule.DebugLogFormat("subscribe click {0}", m_subscribeId);


        // While the shared cooldown is active and its reported time is above zero, the click only
        // shows notice 10295 with that time truncated to an int.
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.QQ_SUBSCRIPE))
        {
            float time = GameManager.CDManager.GetCoolDownEclipseTime(Games.GlobeDefine.COOLDOWN_TYPE.QQ_SUBSCRIPE);
            if (time > 0)
            {
                Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{10295}", (int)time));
                return;
            }
        }
        // The cooldown is restarted before the packet is built, so a later click inside cd_time is
        // rejected.
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.QQ_SUBSCRIPE, cd_time);

        bool isSubScribe =GameManager.PlayerDataPool.SubscribedIds.Contains(m_subscribeId);    
        CG_SUBSCRIBE.OPTYPE opType = isSubScribe ? CG_SUBSCRIBE.OPTYPE.OPTYPE_CANCEL_SUBSCRIBE : CG_SUBSCRIBE.OPTYPE.OPTYPE_SUBSCRIBE;
        CG_SUBSCRIBE_PAK pak = new CG_SUBSCRIBE_PAK();
        pak.data.opType =(int) opType;
        // The subscribe id goes to the server as a decimal string in the sceneId field.
        pak.data.sceneId = m_subscribeId.ToString();
        pak.SendPacket();
        Utils.CenterNotice(10365 );
        // The local set is updated right after sending, so Refresh shows the new state even though
        // no server reply has been handled.
        if (isSubScribe)
        {
            GameManager.PlayerDataPool.SubscribedIds.Remove(m_subscribeId);
        }
        else
        {
            GameManager.PlayerDataPool.SubscribedIds.Add(m_subscribeId);
        }
        Refresh();
    }
}
