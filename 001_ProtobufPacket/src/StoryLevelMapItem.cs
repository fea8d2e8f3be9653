/*
 * A map UI item that adds a level name label.
 */
using UnityEngine;

public class StoryLevelMapItem : MapUIItem 
{
    public UILabel levelName;
}
