/*
 * Holds an icon sprite and a count label for one award entry, with no behaviour of its own.
 */
using ProtobufPacket;
using Games.Table;
using UnityEngine;

//*******************************************
//File:待领取奖励初始化
//Date:2016.3.13
//*******************************************

public class SoulStarCS_AwardItem : MonoBehaviour 
{
    public UISprite Icon;
    public UILabel Num;
    

    void Start()
    {

    }
}
