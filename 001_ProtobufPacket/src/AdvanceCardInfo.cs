/*
 * Holds one advanced draw result: the drawn cards, the draw type (Advance by default) and display
 * flags.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;

/// <summary>
/// 进阶抽卡记录
/// </summary>
public class AdvanceCardInfo
{
    public bool isFirstDrawcard;  //是否为首次酒馆抽卡
    public List<Card> cards = new List<Card>();
    public DrawCardType type = DrawCardType.Advance;
    public int showAugur = -1;  //0不显示 1显示
}
