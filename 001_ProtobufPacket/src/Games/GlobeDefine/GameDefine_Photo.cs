/*
 * Declares GameDefine_Photo as an empty class with no members.
 */
using UnityEngine;
using GCGame;
using Games.Table;

namespace Games.GlobeDefine
{
	public class GameDefine_Photo
	{
	}
}
