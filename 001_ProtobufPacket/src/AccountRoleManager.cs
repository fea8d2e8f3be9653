/*
 * Sends the openIds of QQ/WeChat friend accounts to the server in batches so that their role data
 * can be requested. ReqQQWXFriendAccountRole stops any running sender, clears the account role
 * data and starts AutoSendReqAccountRole. That coroutine sends one packet per batch of
 * m_nSendReqAccountPerSize entries, marks the last packet with isEnd, and waits 0.25 seconds
 * between packets.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;

//QQ平台游戏好友、游戏圈列表+角色数据
public class AccountRoleManager : MonoBehaviour
{
    private Coroutine m_SendReqAccountCor;

    // 请求QQWX好友账号&角色数据
    public void ReqQQWXFriendAccountRole()
    {
        if (DebugInfo.m_OpenQQWXFriendListDebugLog) {
            LogModule.DebugLog(string.Format("3------------------ReqQQWXFriendAccountRole------------------"));
        }
      
        // Stopping the old coroutine keeps two senders from walking the list at once.
        if (m_SendReqAccountCor != null) {
            StopCoroutine(m_SendReqAccountCor);
            m_SendReqAccountCor = null;
        }

        GameManager.PlayerDataPool.ClearQQWXAccountRole();
        m_SendReqAccountCor = StartCoroutine(AutoSendReqAccountRole());
    }

    //每0.25秒1次协程自动发送账号角色数据包
    IEnumerator AutoSendReqAccountRole()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.QQWXAccountRoleWholeList == null) {
            yield break;
        }

        if (DebugInfo.m_OpenQQWXFriendListDebugLog) {
            LogModule.DebugLog(string.Format("3------------------AutoSendReqAccountRole------------------"));
        }

        int cnt = 0;
        // With 5 entries and a batch size of 2, packets cover entries 0–1, 2–3 and 4, and only the
        // third has isEnd set. An empty list sends no packet.
        while (cnt < GameManager.PlayerDataPool.QQWXAccountRoleWholeList.Count) {
            CG_ACCOUNTROLE_INFO_REQ_PAK req = new CG_ACCOUNTROLE_INFO_REQ_PAK();
            for (int req_cnt = 0; req_cnt < GlobeVar._GameConfig.m_nSendReqAccountPerSize && cnt < GameManager.PlayerDataPool.QQWXAccountRoleWholeList.Count; req_cnt++) {
                // A null entry, or one without m_PersonInfo, adds no openId but still uses a slot
                // in the batch.
                if (GameManager.PlayerDataPool.QQWXAccountRoleWholeList[cnt] == null 
                    || GameManager.PlayerDataPool.QQWXAccountRoleWholeList[cnt].m_PersonInfo == null) {
                }
                else {
                    req.data.OpenIdList.Add(GameManager.PlayerDataPool.QQWXAccountRoleWholeList[cnt].m_PersonInfo.openId);
                }

                cnt++;
            }

            req.data.isEnd = cnt >= GameManager.PlayerDataPool.QQWXAccountRoleWholeList.Count;

            req.SendPacket();

            if (DebugInfo.m_OpenQQWXFriendListDebugLog) {
                LogModule.DebugLog(string.Format("3------------------AutoSendReqAccountRole index = {0} Count = {1}------------------", cnt, GameManager.PlayerDataPool.QQWXAccountRoleWholeList.Count));
            }

            yield return new WaitForSeconds(0.25f);
        }
    }
}
