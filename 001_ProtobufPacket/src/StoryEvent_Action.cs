/*
 * Makes one character act when the event enters. IntParam[0] picks the main player or a scene NPC.
 * IntParam[1] is an effect to play and IntParam[2] an animation, each skipped at -1. The character
 * is then turned toward the camera, or rotated by the yaw in FloatParam[0], or faced toward a
 * ground point (FloatParam[1], FloatParam[2]). Each turn is tweened over FloatParam[3] seconds
 * when that is positive. Leave stops the tweens and, for tweened moves without their own
 * animation, plays animation 0.
 */
using UnityEngine;

public class StoryEvent_Action : StoryEvent
{
	/// <summary>
	/// 旋转Tween
	/// </summary>
	private TweenRotation m_tweenRotation;

	private Games.LogicObj.Obj_Char m_currentChar;

	public override Games.GlobeDefine.STORY_EVENT GetStoryEventType()
	{
		return Games.GlobeDefine.STORY_EVENT.ACTION;
	}

	public override void Init(Games.Table.Tab_StoryEvent _event)
	{
		base.Init (_event);
	}

	public override void Enter()
	{
		// Re-entering an already active event is ignored, so effects and turns are not started
		// twice.
		if (State == Games.GlobeDefine.STORY_EVENT_STATE.ACITVE)
			return;

		base.Enter();

		Games.LogicObj.Obj_Char objChar = null;
		if (m_IntParam[0] == (int)StoryEventCommon.ENSTORYOBJTYPE.MAINPLAYER)
		{
			objChar = Games.LogicObj.ObjManager.MainPlayer;
		}
		else
		{
			Games.LogicObj.Obj_NPC obj = Games.LogicObj.ObjManager.GetObjNPCBySceneNPCID(m_IntParam[0]);
			if (null != obj)
			{
				objChar = obj;
			}
		}
		// The resolved character is kept so Leave acts on the same object that the tweens were
		// started on.
		m_currentChar = objChar;
		if (null != objChar)
		{
			// 特效播放
			if ( m_IntParam[1] != -1 )
			{
				objChar.PlayEffect(m_IntParam[1], null, null, null);
			}

			//动作播放
            if (m_IntParam[2] != -1)
            {
                objChar.PlayAnim(m_IntParam[2], true, true);
            }
            else if (m_FloatParam[3] > 0.0f)
            {
                objChar.PlayAnim(1, true, true);
            }

			// 第四参数为1表示面相摄像机
			if ( m_IntParam[3] > 0 )
			{
                objChar.FaceTo(Camera.main.gameObject.transform.position);
			}
			// 否则由后面参数控制人物面向与旋转特效
			else if ( Mathf.Abs(m_FloatParam[0] + 1f) > 0.00001f )
			{
				// 按TF表中配置与摄像机正向为基准面向相对应的角度
                if (objChar.ObjTransform != null)
                {
                    // -1 in FloatParam[0] means no rotation, tested with a 0.00001 tolerance.
                    // Without a tween, Transform.Rotate adds the yaw to the current facing rather
                    // than setting it.
                    if (m_FloatParam[3] > 0.0f)
                    {
                        objChar.RotateToWithTween(new Vector3(0f, m_FloatParam[0], 0f), m_FloatParam[3]);
                        // The tween time becomes the event's life only when the table gave none.
                        // Example: with FloatParam[3] 1.5 and LastTime 0, Update ends the event
                        // after 1.5 seconds.
                        if (!IsExistLastTime)
                        {
                            m_fLastTime = m_FloatParam[3];
                        }
                    }
                    else
                    {
                        objChar.ObjTransform.Rotate(new Vector3(0f, m_FloatParam[0], 0f));
                    }
                }
			}
            //面向
            if (Mathf.Abs(m_FloatParam[1] + 1f) > 0.00001f || Mathf.Abs(m_FloatParam[2] + 1f) > 0.00001f)
            {
                // The target point is x = FloatParam[1], y = 0, z = FloatParam[2]. Either
                // coordinate differing from -1 triggers the facing.
                if (m_FloatParam[3] > 0.0f)
                {
                    objChar.FaceToWithTween(new Vector3(m_FloatParam[1], 0, m_FloatParam[2]), m_FloatParam[3]);
                    if (!IsExistLastTime)
                    {
                        m_fLastTime = m_FloatParam[3];
                    }
                }
                else
                {
                    objChar.FaceTo(new Vector3(m_FloatParam[1], 0, m_FloatParam[2]));
                }
            }
		}
	}

	public override void Leave()
	{
		base.Leave();

        // Only tweened turns need stopping. Both the yaw case and the facing case use the same
        // StopRotateToWithTween call.
        if (null != m_currentChar && m_FloatParam[3] > 0.0f)
        {
            if (Mathf.Abs(m_FloatParam[0] + 1f) > 0.00001f)
            {
                m_currentChar.StopRotateToWithTween();
            }
            if (Mathf.Abs(m_FloatParam[1] + 1f) > 0.00001f || Mathf.Abs(m_FloatParam[2] + 1f) > 0.00001f)
            {
                m_currentChar.StopRotateToWithTween();
            }

            if (m_IntParam[2] == -1)
                m_currentChar.PlayAnim(0, true, true);
        }

        m_currentChar = null;
	}

	void OnRatateFinished()
	{
		if (null != m_tweenRotation)
		{
			Object.Destroy(m_tweenRotation);
			m_tweenRotation = null;
		}
	}
}
