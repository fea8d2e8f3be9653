/*
 * Plays one skill's animation clip on the SkillLogic root above this object and signals the
 * SkillEvent children around it. Init must run first, because it sets Logic, the event list and
 * the Animation that the other methods use. OnSkillBehaviour is a coroutine: it stops any playing
 * clip, starts the events, optionally turns the caster toward a chosen target, plays the clip from
 * its first frame, waits for it to finish, ends the events and optionally turns the caster back to
 * its spawn rotation. OnSkillDone deactivates every event and stops the animation.
 */
using UnityEngine;
using System.Collections;

public class SkillBehaviour : MonoBehaviour
{
    #region Properties

    public SkillLogic Logic
    {
        get;
        private set;
    }
    #endregion


    #region Init
    public void Init()
    {
        // GetComponentInParent also checks this object. If no SkillLogic is found, Init returns
        // before the event list and Animation are set.
        Logic = GetComponentInParent<SkillLogic>();
        if (Logic == null)
        {
            LogModule.WarningLog("Error! Skill Behaviour do not have a SkillLogic Root", true);
            return;
        }

        // Passing true includes inactive children, so events that are switched off still get the
        // start and end calls.
        mAllEvents = gameObject.GetComponentsInChildren<SkillEvent>(true);

        mAnim = Logic.GetComponent<Animation>();
        if (mAnim == null)
        {
            // An Animation added here does not play on its own and keeps animating even when off
            // screen.
            mAnim = Logic.gameObject.AddComponent<Animation>();
            mAnim.playAutomatically = false;
            mAnim.cullingType = AnimationCullingType.AlwaysAnimate;
        }
        mAnim.AddClip(Clip, Clip.name);
    }

    #endregion

    public enum FaceToTarget
    {
        SkillTarget=0,
        EnemyCenter = 1,
        BattleCenter = 2,
        OurCenter=3,
    }
    [Tooltip("是否自动朝向目标")]
    public bool autoFactTo=true;
    [Tooltip("自动朝向平滑时间")]
    public float smoothFactToTime = 0.08F;

    public FaceToTarget faceToTarget;

    [Tooltip("是否回归站位朝向")]
    public bool autoFaceBack=true;
    [Tooltip("自动回归平滑时间")]
    public float smoothFactBackTime = 0.1F;

    public AnimationClip Clip;

    private Animation mAnim;
    private SkillEvent[] mAllEvents;
	public virtual IEnumerator OnSkillBehaviour()
	{
		if (mAnim != null)
		{
			mAnim.Stop ();
		}
		foreach (SkillEvent e in mAllEvents)
		{
			e.OnBehaviourStart();
		}

		// Any early exit in this block also skips the clip and the events' end calls.
		if (autoFactTo)
		{
			if (Logic == null || Logic.Caster == null) yield break;
			if (Logic.Caster.BattleRoleData == null) yield break;

			Transform lookAtTarget = null;
			if (faceToTarget == FaceToTarget.SkillTarget)
			{
				if (Logic.TargetSelect != null)
				{
					// SkillTarget faces the selected target. EnemyCenter uses the opposite side's
					// area and OurCenter uses the caster's own side.
					lookAtTarget = Logic.TargetSelect.ObjTransform;
				}
			}
			else if (faceToTarget == FaceToTarget.BattleCenter)
			{
				if (null != BattlePos.CurBattlePos)
				{
					lookAtTarget = BattlePos.CurBattlePos.GetCenter();
				}
			}
			else if (faceToTarget == FaceToTarget.EnemyCenter)
			{
				if (null != BattlePos.CurBattlePos)
				{
					if (Logic.Caster.BattleRoleData.Side == BattleSide.bs_Red)
					{
						lookAtTarget = BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Blue, -1);
					}
					else if (Logic.Caster.BattleRoleData.Side == BattleSide.bs_Blue)
					{
						lookAtTarget = BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Red, -1);
					}
				}
			}
			else if (faceToTarget == FaceToTarget.OurCenter)
			{
				if (null != BattlePos.CurBattlePos)
				{
					if (Logic.Caster.BattleRoleData.Side == BattleSide.bs_Red)
					{
						lookAtTarget = BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Red, -1);
					}
					else if (Logic.Caster.BattleRoleData.Side == BattleSide.bs_Blue)
					{
						lookAtTarget = BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Blue, -1);
					}
				}
			}

			if (lookAtTarget != null)
			{
				// When the caster is its own target, no turn is made.
				if (Logic.Caster.ObjTransform == lookAtTarget)
				{

				}
				else if (smoothFactToTime <= 0)
				{
					// Without smoothing, LookAt may also tilt the caster. The smoothed path below
					// zeroes y so that it only turns around the vertical axis.
					Logic.Caster.ObjTransform.LookAt(lookAtTarget);
				}
				else
				{
					Vector3 dir = lookAtTarget.position - Logic.Caster.ObjTransform.position;
					dir.y = 0;
					Quaternion rot = Quaternion.LookRotation(dir.normalized);

					float timer = 0f;
					Quaternion begin = Logic.Caster.ObjTransform.rotation;

					while (timer < smoothFactToTime)
					{
						timer += Time.deltaTime;
						// The lerp fraction is timer/smoothFactToTime, one step per frame. At 60
						// fps the default 0.08 s takes about 5 frames. Quaternion.Lerp clamps a
						// final fraction above 1.
						Logic.Caster.ObjTransform.rotation = Quaternion.Lerp(begin, rot, timer / smoothFactToTime);
						yield return null;
					}
				}
			}
		}

		if (mAnim == null)
		{
			yield break;
		}

		// Rewind and Sample put the pose on the clip's first frame before Play, so the clip starts
		// from its beginning.
		mAnim.Rewind(Clip.name);
		mAnim.Sample();
		mAnim.Play(Clip.name);

		// Waits one frame at a time until the Animation reports nothing playing.
		while (mAnim.isPlaying)
		{
			yield return null;
		}

		foreach (SkillEvent e in mAllEvents)
		{
			e.OnBehaviourEnd();
		}

		if (Logic == null) yield break;
		if (Logic.Caster == null) yield break;

		// The caster turns back to its spawn rotation only if it is still alive. Smoothing works
		// the same way as the turn toward the target.
		if (autoFaceBack && Logic.Caster.IsAlive())
		{
			if (smoothFactBackTime <= 0)
			{
				Logic.Caster.ObjTransform.rotation = Logic.Caster.SpawnRot;
			}
			else
			{
				float timer = 0f;
				Quaternion begin = Logic.Caster.ObjTransform.rotation;

				while (timer < smoothFactBackTime)
				{
					timer += Time.deltaTime;
					Logic.Caster.ObjTransform.rotation = Quaternion.Lerp(begin, Logic.Caster.SpawnRot, timer / smoothFactBackTime);
					yield return null;
				}
			}
		}
	}

    /// <summary>
    /// Deactivates every event found in Init, then stops the clip if it is still playing.
    /// </summary>
    public virtual void OnSkillDone()
    {
        foreach (SkillEvent e in mAllEvents)
        {
			e.DeactiveSelf();
        }
        if (mAnim != null && mAnim.isPlaying)
        {
            mAnim.Stop();
        }
    }
}
