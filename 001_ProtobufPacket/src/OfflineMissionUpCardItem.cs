/*
 * Icon and rarity frame sprites for one up-chance card slot.
 */
using UnityEngine;

public class OfflineMissionUpCardItem : MonoBehaviour 
{
    public UISprite Icon;
    public UISprite Bg;
}
