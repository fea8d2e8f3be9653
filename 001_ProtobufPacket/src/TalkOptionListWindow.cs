using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Table;
using Games;


/// <summary>
/// Empty component; it holds no behaviour here.
/// </summary>
public class TalkOptionListWindow : MonoBehaviour {
}
