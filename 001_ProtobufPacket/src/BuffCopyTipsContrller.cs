using UnityEngine;

/// <summary>
/// The button of the player frame that opens the buff tips.
/// </summary>
public class BuffCopyTipsContrller : MonoBehaviour
{
}
