/*
 * Draws a yellow sphere of the given radius at the object's position in the editor's gizmo view.
 */
using UnityEngine;

public class HouseGizmo : MonoBehaviour
{
    public float radius = 1f;

    private Color yellow = Color.yellow;
    
    void OnDrawGizmos()
    {
        Gizmos.color = yellow;

        Gizmos.DrawSphere(transform.position, radius);
    }
}
