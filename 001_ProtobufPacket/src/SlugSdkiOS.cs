/*
 * Declares an empty class with no members.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using Games;

public class SlugSdkiOS
{
}
