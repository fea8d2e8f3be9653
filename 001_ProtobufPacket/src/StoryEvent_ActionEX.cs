/*
 * Drives one character's head, placement and the camera when the event enters. IntParam[0] picks
 * the actor. IntParam[1] picks what its head looks at: the main player, a scene NPC, or, for
 * HEIGHTPOS, the point (FloatParam[0], FloatParam[2], FloatParam[1]). A positive FloatParam[3]
 * replaces the head rotation speed while the event runs. The old value is stored in
 * m_memHeadMoveSpeed with m_bHeadSpeedSaved set, and Leave restores it before stopping the head
 * look. A positive position in FloatParam[0..1] moves the actor, and IntParam[2] applies a camera
 * config.
 */
using UnityEngine;
using Games.LogicObj;

public class StoryEvent_ActionEX : StoryEvent
{
	Obj_Char m_Obj;
	Obj_Char m_HeadLockTarget;
	float m_memHeadMoveSpeed;
	bool m_bHeadSpeedSaved;

	public override Games.GlobeDefine.STORY_EVENT GetStoryEventType()
	{
		return Games.GlobeDefine.STORY_EVENT.ACTION_EX;
	}

	public override void Init(Games.Table.Tab_StoryEvent _event)
	{
		base.Init (_event);
	}

	public override void Enter()
	{
		if (State == Games.GlobeDefine.STORY_EVENT_STATE.ACITVE)
			return;

		base.Enter();
		// Reset on each Enter so an actor or saved-speed flag from a previous run is not reused.
		m_Obj = null;
		m_bHeadSpeedSaved = false;
		if (m_IntParam[0] == (int)StoryEventCommon.ENSTORYOBJTYPE.MAINPLAYER)
		{
			m_Obj = ObjManager.MainPlayer;
		}
		else
		{
			Obj_NPC obj = ObjManager.GetObjNPCBySceneNPCID(m_IntParam[0]);
			if (null != obj)
			{
				m_Obj = obj;
			}
		}

		if (null != m_Obj)
		{
			if (m_IntParam[1] != -1)
			{
				// 不为-1时正常表示场景NPC的SceneID
				Obj_Char objTarget = null;
				bool bHeadLook = false;
				if ( m_IntParam[1] == (int)StoryEventCommon.ENSTORYOBJTYPE.MAINPLAYER)
				{
					objTarget = ObjManager.MainPlayer;
				}
				else if ( m_IntParam[1] == (int)StoryEventCommon.ENSTORYOBJTYPE.HEIGHTPOS)
				{
					m_Obj.BeginHeadLookAt(true, true);
					// In HEIGHTPOS mode the first three float params form the look point, with y
					// taken from FloatParam[2] and z from FloatParam[1].
					m_Obj.HeadLookAt( new Vector3( m_FloatParam[0], m_FloatParam[2], m_FloatParam[1] ) );
					bHeadLook = true;
				}
				else
				{
					Obj_NPC obj = ObjManager.GetObjNPCBySceneNPCID(m_IntParam[1]);
					if (null != obj)
					{
						objTarget = obj;
					}
				}

				// A character is never set to look at itself, and a failed NPC lookup leaves the
				// head untouched.
				if ( m_Obj != objTarget && objTarget != null)
				{
					m_Obj.BeginHeadLookAt(false, true);
					m_Obj.HeadLookAt(objTarget.ObjTransform);
					bHeadLook = true;
				}

				//记录之前转头速度
				if (bHeadLook && m_FloatParam[3] > 0 && null != m_Obj.HeadMove)
				{
					m_memHeadMoveSpeed = m_Obj.HeadMove.headRotSpeed;
					m_bHeadSpeedSaved = true;
					m_Obj.HeadMove.headRotSpeed = m_FloatParam[3];
				}
			}

			//位置角度由这里负责
			if ( m_FloatParam[0] > 0 && m_FloatParam[1] > 0 && m_IntParam[1] != (int)StoryEventCommon.ENSTORYOBJTYPE.HEIGHTPOS)
			{
                if (m_IntParam[3] == 1)
                {
                    // When IntParam[3] is 1, FloatParam[3] is also passed here as the middle
                    // coordinate. It is the same value used as head speed above.
                    ObjManager.ForeceSetObjPosWithoutNavmeshAgent(m_Obj, m_FloatParam[0], m_FloatParam[3], m_FloatParam[1]);
                }
                else
                {
                    ObjManager.ForceSetObjPos(m_Obj, m_FloatParam[0], m_FloatParam[1], 0);
                }

				if (Mathf.Abs(m_FloatParam[2] + 1f) > 0.00001f)
				{
					m_Obj.ObjTransform.rotation = Quaternion.Euler(new Vector3(0, m_FloatParam[2], 0));
				}
			}
		}

		//摄像机
		if ( m_IntParam[2] != -1 && null != GameManager.CameraManager)
		{
			// InitParam loads the config id before InitCameraController applies it, so the order
			// matters.
			GameManager.CameraManager.InitParam(m_IntParam[2]);
			GameManager.CameraManager.InitCameraController();
		}
	}

	public override void Leave()
	{
		base.Leave();
		if (null != m_Obj) 
		{
			// The speed is written back only if it was saved, or a stale value would be
			// written back.
			if (m_FloatParam[3] > 0 && null != m_Obj.HeadMove)
			{
				if (m_bHeadSpeedSaved)
					m_Obj.HeadMove.headRotSpeed = m_memHeadMoveSpeed;
				m_Obj.StopHeadLookAt(false);
			}
			else
				m_Obj.StopHeadLookAt();
		}
    }
}
