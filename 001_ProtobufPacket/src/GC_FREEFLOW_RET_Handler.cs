/*
 * Handles the free-flow query reply. When the server reports free (isFree 1), it picks one of
 * three dictionary-string addresses by ccType and connects to it on the last used server's ID as
 * port. ConnectToServer and ReConnectToServer both add 10000 to that port in debug mode when it is
 * below 10000. Both report the outcome through OnConnectServerOK, which stores it as the player's
 * free-flow flag. ReConnectToServer instead parses a list of addresses with port ranges and
 * connects using the first entry that passes its checks.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_FREEFLOW_RET_Handler
{
	public static void ReceivePacket(GC_FREEFLOW_RET packet)
	{
		if (packet.has_isFree)
		{
            LogModule.DebugLog("query free flow ret:" + packet.isFree);
			// Only isFree equal to 1 counts as free; ccType 0, 1 and 2 each select a dictionary
			// entry holding the address, and other values do nothing.
			bool isFee = packet.isFree == 1;
		    if (isFee)
		    {
		        switch (packet.ccType)
		        {
                    case 0:
		                ConnectToServer(StrDictionary.GetDicByID(10381));
			            break;
		            case 1:
		                ConnectToServer(StrDictionary.GetDicByID(10379));
			            break;
		            case 2:
		                ConnectToServer(StrDictionary.GetDicByID(10380));
			            break;
		            default:
			            break;
		        }
		    }
		}
		else if(packet.has_msg && Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenFreeFlow && PlatformHelper.IsEnableDebugMode())
        {
            // Reached only without isFree, and only when the packet has a message, free flow is on
            // in the game config and debug mode is enabled.
            MessageBoxController.OpenOK(packet.msg);
        }
	}

    public static void ConnectToServer(string ip)
    {
        LogModule.DebugLog("query free flow ip:" + ip);
        if (null == NetManager.Instance() || string.IsNullOrEmpty(ip) )
        {
            return;
        }
        // The address must split into exactly four dot-separated parts; the parts themselves are
        // not checked as numbers.
        string[] addrNodes = ip.Split('.');
        if (addrNodes.Length != 4)
        {
            LogModule.DebugLog("[ConnectToServer] ip:" + ip + " is invaild.");
            return;
        }
        // The last server ID serves as the port; in debug mode IDs below 10000 are shifted up, so
        // 23 becomes 10023.
        int port = PlayerPreferenceData.LastServer;
        if (PlatformHelper.IsEnableDebugMode() && port < 10000)
        {
            port += 10000;
        }
        LogModule.DebugLog("[ConnectToServer] ip:" + ip + " port:" + port);
        NetManager.Instance().ConnectToServer(ip, port, false, OnConnectServerOK);
    }

    /// <summary>
    ///  尝试直接连接服务器
    /// </summary>
    /// <param name="ipPortList">ip:portstart-portend</param>
    public static void ReConnectToServer(string ipPortList)
    {
        string[] ipPortListSplit = ipPortList.Split(';');

        int serverId = PlayerPreferenceData.LastServer;
        int port = -1;
        for (int i = 0, count = ipPortListSplit.Length; i < count; i++)
        {
            string ipPortElement = ipPortListSplit[i];
            if (string.IsNullOrEmpty(ipPortElement))
            {
                continue;
            }
            string[] ipPortSplit = ipPortElement.Split(':');
            if (ipPortSplit.Length != 2)
            {
                continue;
            }
            string ip = ipPortSplit[0];
            string[] portSplit = ipPortSplit[1].Split(',');
            if (portSplit.Length <= 0)
            {
                continue;
            }
            for (int j = 0, portSplitCount = portSplit.Length; j < portSplitCount; j++)
            {
                string[] ipPortListItemSplit = portSplit[j].Split('-');
                if (ipPortListItemSplit.Length != 2)
                {
                    continue;
                }
                int portMin = -1;
                int portMax = -1;
                // Ranges whose bounds fail to parse are skipped; the port chosen is the adjusted
                // server ID itself, never a bound from the range.
                if (int.TryParse(ipPortListItemSplit[0], out portMin) && int.TryParse(ipPortListItemSplit[1], out portMax))
                {
                    int curServerId = serverId;
                    if (PlatformHelper.IsEnableDebugMode() && curServerId < 10000)
                    {
                        curServerId += 10000;
                    }
                    if( curServerId <= portMax && curServerId >= portMin)
                    {
                        port = curServerId;
                        break;
                    }
                }
            }
            // An entry with a bad address, or reached while port is still -1, is only logged and
            // the loop moves on to the next entry.
            string[] addrNodes = ip.Split('.');
            if (addrNodes.Length != 4)
            {
                LogModule.DebugLog("[ReConnectToServer] ip:" + ip + " is invaild.");
            }
            else if (port == -1)
            {
                LogModule.DebugLog("[ReConnectToServer] port:" + port + " is invaild.");
            }
            else
            {
                if (null == NetManager.Instance())
                {
                    continue;
                }
                LogModule.DebugLog("[ReConnectToServer] ip:" + ip + " port:" + port);
                NetManager.Instance().ConnectToServer(ip, port, false, OnConnectServerOK);
                // Returning after the first connection attempt means later entries are never tried
                // and the fail log is skipped.
                return;
            }
        }
        // Reached when no entry led to a connection attempt, including an empty or unparseable
        // list.
        LogModule.DebugLog("ReConnectToServer fail.");
    }

    private static void OnConnectServerOK(bool bSuccess)
    {
        LogModule.DebugLog("free flow reconnect " + bSuccess);
        // The connection result becomes the player's free-flow flag, so a failed connection clears
        // it.
        GameManager.PlayerDataPool.isFreeFlow = bSuccess;
    }
}
