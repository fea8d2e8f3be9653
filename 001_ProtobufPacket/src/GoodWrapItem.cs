using UnityEngine;

/// <summary>
/// One row of a shop list: the goods slots of the row, in order, as the prefab assigns them.
/// </summary>
public class GoodWrapItem : MonoBehaviour
{
    public GameObject[] Items;
}
