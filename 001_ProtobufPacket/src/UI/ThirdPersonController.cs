using UnityEngine;

/// <summary>
/// The main player's third-person control: W, A, S and D move the player across the ground, as the
/// camera looks, and turn it the way it goes. The player's body is kinematic, so the move is by
/// transform.
/// </summary>
public class ThirdPersonController : MonoBehaviour
{
    public float moveSpeed = 4f;

    void Update()
    {
        Vector3 input = Vector3.zero;
        if (Input.GetKey(KeyCode.W)) input.z += 1;
        if (Input.GetKey(KeyCode.S)) input.z -= 1;
        if (Input.GetKey(KeyCode.D)) input.x += 1;
        if (Input.GetKey(KeyCode.A)) input.x -= 1;
        if (input == Vector3.zero)
        {
            return;
        }
        Camera cam = Camera.main;
        Quaternion yaw = cam != null ? Quaternion.Euler(0f, cam.transform.eulerAngles.y, 0f) : Quaternion.identity;
        Vector3 dir = (yaw * input).normalized;
        transform.position += dir * moveSpeed * Time.deltaTime;
        transform.rotation = Quaternion.LookRotation(dir);
    }
}
