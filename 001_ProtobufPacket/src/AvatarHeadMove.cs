using UnityEngine;

/// <summary>
/// Turns head and neck toward a look-at point after animation each frame. Rotations are relative,
/// so they build on the pose the animation wrote this frame.
/// </summary>
public class AvatarHeadMove : MonoBehaviour {
	/// <summary>
	/// Global multiplier on every instance's turn speed.
	/// </summary>
	public static float headRotSpeedRefix = 1.0f;
	
	/// <summary>
	/// Use model's head bone as the rotation point. If don't have, the rotation might not work.
	/// </summary>
	public Transform head;
	/// <summary>
	/// Neck.
	/// </summary>
	public Transform neck;
	/// <summary>
	/// if this is assigned, this component will make target to watch the target if you don't call LookAt function manually.
	/// </summary>
	public Transform lookAtTarget;
	/// <summary>
	/// Link to the transforms which need to be synchronized with
	/// </summary>
	public AvatarHeadMoveLink linked;
	
	public float headRotSpeed = 5.0f;
	public Vector2 XRot = new Vector2(-30, 30);
	public Vector2 YRot = new Vector2(-30, 30);
	/// <summary>
	/// Z is clamped but never aimed, so it stays 0 unless this range excludes 0.
	/// </summary>
	public Vector2 ZRot = new Vector3(-30, 30);

	public Vector3 curRot = new Vector3(0.0f, 0.0f, 0.0f);

	/// <summary>
	/// The object transform cache. (find it at OnEnable())
	/// </summary>
	private Transform mTransform;
	
	private bool  hasLookAtPoint = false;
	private Vector3 lookAtPoint = Vector3.zero;

	public bool isLookAtRotX = false;//是否rotate x轴
	
	private void OnEnable() {
		mTransform = this.transform;
	}
	
	private void OnDisable() {
		ClearLookAt();
		// Resets the smoothed angle so the head starts from neutral when re-enabled.
		curRot = Vector3.zero;
	}
	
	public Games.Animation_Modle.AnimationLogic animLogc;
	int frameCount;
	
	/// <summary>
	/// It's called at very last time of LateUpdate.
	/// </summary>
	private void LateUpdate() {
		// It only affects when head is set.
		if (head == null) {
			return;
		}
		
		if (neck == null) {
			return;
		}
		
		if (mTransform == null) {
			return;
		}
		
		if (animLogc == null) {
			return;
		}
		
		// After animation stops, one more frame is applied, then the head is left alone.
		if (!animLogc.IsPlayingAny()) {
			if (frameCount >= 1) {
				return;
			} else {
				frameCount++;
			}
		} else {
			frameCount = 0;
		}
		
		if (animLogc.Speed <= 0.0001f) {
			return;
		}
		
		// Z stays 0 here, so a Z turn comes only from the ZRot clamp.
		Vector3 curRot_tmp = Vector3.zero;
		
		// if the component allows to watch at target, look at it
		if (lookAtTarget != null) {
			LookAt(lookAtTarget.position);
		}
		
		// calculate the rotation which will be applied to model
		Vector2 tmp  = CalcLookAtRot();
		curRot_tmp.x = tmp.x;
		curRot_tmp.y = tmp.y;

		// limit the rotation range.
		curRot_tmp.x = Mathf.Clamp(curRot_tmp.x, XRot.x, XRot.y);
		curRot_tmp.y = Mathf.Clamp(curRot_tmp.y, YRot.x, YRot.y);
		curRot_tmp.z = Mathf.Clamp(curRot_tmp.z, ZRot.x, ZRot.y);

		// change the rotation gradually according to lerp speed
		curRot = Vector3.Lerp(curRot, curRot_tmp, Time.deltaTime * headRotSpeed * headRotSpeedRefix);

		// Somehow Quaternion.identity cause bad rotation result in controller, So we calculate rotation manually in string's facing direction
		head.RotateAround(neck.position, mTransform.up, curRot.y);
		head.RotateAround(neck.position, mTransform.right, curRot.x);
		head.RotateAround(neck.position, mTransform.forward, curRot.z);

		if (linked != null)
		{
			linked.RotateAround(neck.position,mTransform.up, curRot.y );
			linked.RotateAround(neck.position,mTransform.right, curRot.x );
			linked.RotateAround(neck.position,mTransform.forward, curRot.z );
		}
	}

	/// <summary>
	/// Points the model's head to the given position.
	/// </summary>
	/// <param name='pos'>Position.</param>
	public void LookAt(Vector3 pos) {
		lookAtPoint    = pos;
		hasLookAtPoint = true;
	}
	
	/// <summary>
	/// Clears the look at.
	/// </summary>
	public void ClearLookAt() {
		lookAtPoint    = Vector3.zero;
		hasLookAtPoint = false;
		// Pitch tracking is turned off too and must be set again after each clear.
		isLookAtRotX = false;
	}
	
	/// <summary>
	/// Stops to look at the lookAtTarget immediately
	/// </summary>
	public void StopLookAt() {
		lookAtTarget = null;
		ClearLookAt();
	}

	/// <summary>
	/// Calculates the rotation according to the target point
	/// </summary>
	/// <returns>
	/// Return the new rotation of object.
	/// </returns>
	private Vector2 CalcLookAtRot() {
		Vector2 ret_roll = Vector2.zero;

		if (hasLookAtPoint == true
				&& mTransform != null) {
			Vector3 neck_pos = mTransform.InverseTransformPoint(lookAtPoint);

			// Horizontal angle from forward, 0..180, with no sign yet.
			float ngleY = Vector3.Angle(Vector3.forward, new Vector3(neck_pos.x, 0, neck_pos.z));

			// Targets 120 degrees or more off forward return 0, so the head eases back to neutral.
			if (ngleY >= 120f)
				return Vector2.zero;

			ret_roll.y = ngleY * Mathf.Sign(neck_pos.x);

			if(isLookAtRotX == true)
			{
				Vector3 head_pos = mTransform.InverseTransformPoint(head.position);

				var yOffset = neck_pos.y - head_pos.y;
				// Depth of at least 1 limits pitch for near or behind targets. For example, a 1 up
				// over 1 ahead gives 45 degrees.
				var zOffset = Mathf.Max(1f, neck_pos.z - head_pos.z);
				var ngleX = Vector2.Angle(Vector2.right, new Vector2(zOffset, yOffset));
				// Negated so that a target above the head gives a negative X angle.
				ret_roll.x = ngleX * Mathf.Sign(yOffset) * -1;
			}
		}

		return ret_roll;
	}
}
