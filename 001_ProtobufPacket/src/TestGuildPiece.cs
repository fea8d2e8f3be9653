/*
 * Inspector-driven test harness for guild card piece features. Each boolean field acts as a
 * one-shot button: Update checks it every frame, runs the matching action and clears the flag.
 * Start points the users and exchange lists at the guild data's lists. The request, donation, sync
 * and get flags call methods on the player's guild data with the ids entered in the neighbouring
 * fields. The exchange flags open or refresh the exchange window, and the other flags only clear
 * themselves.
 */
using Games.Define;
using ProtobufPacket;
using System.Collections.Generic;
using UnityEngine;

public class TestGuildPiece : MonoBehaviour
{
    [CustomLabel( "测试交换界面" )]
    public bool OpenExchange = false;

    [CustomLabel( "测试交换界面刷新" )]
    public bool RefreshExchange = false;

    [CustomLabel( "测试请求界面" )]
    public bool OpenRequest = false;

    [CustomLabel( "测试领取界面" )]
    public bool OpenGet = false;

    [CustomLabel( "是否捐赠暴击" )]
    public bool crit = false;

    [CustomLabel( "测试捐赠成功界面" )]
    public bool OpenGetRet = false;

    [CustomLabel( "请求cardID" )]
    public int requestID = 0;

    [CustomLabel( "请求数量" )]
    public int requestCount = 0;

    [CustomLabel( "请求捐赠" )]
    public bool SendRequest = false;

    [CustomLabel( "捐赠cardID" )]
    public int donationid = 0;

    [CustomLabel( "捐赠目标" )]
    public ulong donationGuid = 0;

    [CustomLabel( "捐赠" )]
    public bool SendDonation = false;

    [CustomLabel( "同步" )]
    public bool SendSyncPiece = false;

    [CustomLabel( "获取" )]
    public bool SendGetPiece = false;

    [CustomLabel( "捐赠的碎片" )]
    public int pieceId = 10;

    /// <summary>
    /// After Start these fields hold the same list objects as the guild data, not copies, so
    /// inspector edits change the live lists.
    /// </summary>
    public List<GuildCardPieceExchangeUser> users = new List<GuildCardPieceExchangeUser>();
    public List<GuildCardPieceExchange> exchangeItem = new List<GuildCardPieceExchange>();

    

	// Use this for initialization
	void Start () 
    {
        users = GameManager.PlayerDataPool.GuildData.users;
        exchangeItem = GameManager.PlayerDataPool.GuildData.exchangeItem;
	}
	
	// Update is called once per frame
	void Update () 
    {
		if ( OpenExchange )
        {
            UIManager.ShowUI(UIInfo.GuildPieceExchange, null, null, UIStack.StackType.None);
            OpenExchange = false;
        }
        if ( OpenRequest )
        {
            OpenRequest = false;
        }
        if ( SendRequest )
        {
            // The flag is cleared before the call, so an exception thrown by SendRequest does not
            // repeat it every frame; the other send flags follow the same order.
            SendRequest = false;
            GameManager.PlayerDataPool.GuildData.SendRequest( requestID, requestCount );
        }
        if ( SendDonation )
        {
            SendDonation = false;
            GameManager.PlayerDataPool.GuildData.SendDonation( donationid, donationGuid );
        }
        if ( SendSyncPiece )
        {
            SendSyncPiece = false;
            GameManager.PlayerDataPool.GuildData.SendSyncPiece();
        }
        if ( SendGetPiece )
        {
            SendGetPiece = false;
            GameManager.PlayerDataPool.GuildData.SendGetPiece();
        }
        if ( OpenGet )
        {
            OpenGet = false;
        }
        if ( OpenGetRet )
        {
            OpenGetRet = false;
        }
        if ( RefreshExchange )
        {
            RefreshExchange = false;

            // Refresh runs only while the exchange window instance exists; otherwise the flag is
            // simply cleared.
            if ( UIGuildPieceExchange.Instance != null )
            {
            	UIGuildPieceExchange.Instance.Refresh();
            }
        }
	}
}
