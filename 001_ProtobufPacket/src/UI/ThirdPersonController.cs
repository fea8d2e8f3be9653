using UnityEngine;

/// <summary>
/// The main player's third-person control: the joystick, or W, A, S and D, move the player across
/// the ground, as the camera looks, and turn it the way it goes. The player's body is kinematic, so the move is by
/// transform.
/// </summary>
public class ThirdPersonController : MonoBehaviour
{
    public float moveSpeed = 4f;

    void Update()
    {
        Vector2 stick = JoyStick.CurDirection;
        Vector3 input = new Vector3(stick.x, 0f, stick.y);
        if (Input.GetKey(KeyCode.W)) input.z += 1;
        if (Input.GetKey(KeyCode.S)) input.z -= 1;
        if (Input.GetKey(KeyCode.D)) input.x += 1;
        if (Input.GetKey(KeyCode.A)) input.x -= 1;
        if (input.sqrMagnitude < 0.0001f)
        {
            return;
        }
        Camera cam = Camera.main;
        Quaternion yaw = cam != null ? Quaternion.Euler(0f, cam.transform.eulerAngles.y, 0f) : Quaternion.identity;
        if (input.sqrMagnitude > 1f)
        {
            input = input.normalized;
        }
        Vector3 move = yaw * input;
        Vector3 dir = move.normalized;
        transform.position += move * moveSpeed * Time.deltaTime;
        transform.rotation = Quaternion.LookRotation(dir);
    }
}
