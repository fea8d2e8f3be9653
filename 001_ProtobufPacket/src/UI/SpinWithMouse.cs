using UnityEngine;

/// <summary>
/// Turns the target (a model shown in the UI) around its up axis while the widget is dragged.
/// deleCanDrag, when set, can refuse the turn.
/// </summary>
public class SpinWithMouse : MonoBehaviour
{
    public delegate bool DeleCanDrag();

    public Transform target;
    public float speed = 1f;
    public DeleCanDrag deleCanDrag;

    void OnDrag(Vector2 delta)
    {
        if (!enabled)
        {
            return;
        }
        if (deleCanDrag != null && !deleCanDrag())
        {
            return;
        }
        Transform trans = target != null ? target : transform;
        trans.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * trans.localRotation;
    }
}
