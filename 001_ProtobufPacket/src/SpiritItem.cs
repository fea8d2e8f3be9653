/*
 * Holds a sprite animation and an effect for other code to drive; it has no behaviour of its own.
 */
using UnityEngine;
using Games;

public class SpiritItem : MonoBehaviour
{
    public UISpriteAnimation spriteAnim;
    public UIPlayEffect effect;
}
