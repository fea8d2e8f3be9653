/*
 * Component whose Start is empty, so it adds no behaviour.
 */
using UnityEngine;

public class ItemBagItemFlower : MonoBehaviour {
    void Start() {
    }
}
