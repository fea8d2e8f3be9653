/*
 * Declares an empty MonoBehaviour component with no fields or behaviour of its own.
 */
using UnityEngine;
using Games.MapUtils;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Games.ChatData;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.CardCosply;
using Games.Table;
using Games;


public class TalkOptionListWindow : MonoBehaviour {
}
