/*
 * Rotates every transform in LinkedChilds by the same angle about one shared pivot point and axis.
 */
using UnityEngine;

public class AvatarHeadMoveLink : MonoBehaviour {
	public Transform[] LinkedChilds;
	
	public void RotateAround(Vector3 point, Vector3 axis, float angle) {
		foreach (Transform t in LinkedChilds) {
			t.RotateAround(point, axis, angle);
		}
	}
}
