/*
 * Runs a camera transition. An optional reference character (IntParam[3]) is first placed at
 * FloatParam[1] and FloatParam[2] with yaw FloatParam[3]. The start config IntParam[0] is then
 * applied, and the camera changes to config IntParam[1] over FloatParam[0] seconds with Leave as
 * the completion callback. Leave calls StopCameraChange before the base FINISH, passing true when
 * IntParam[2] is -1.
 */
using UnityEngine;

public class StoryEvent_CameraCfg : StoryEvent
{
	// 参数说明:
	// 参数1	 IntParam[0] = 摄像机切换时的摄像机配置（表ID）如-1代表摄像机配置
	// 参数2 IntParam[1] = 摄像机切换的摄像机配置（表ID）必须有效
	// 参数3 IntParam[2] = 是否记录起点(-1不记录，0记录)
	// 参数 IntParam[3] 参考的场景NPC SCENENPCID
	// 参数 FloatParam[0] 变化过程时间
	// 参数 FloatParam[1][2][3]切换人物的Pos X 与 RotY 位置与角度

	public override Games.GlobeDefine.STORY_EVENT GetStoryEventType()
	{
		return Games.GlobeDefine.STORY_EVENT.CAMERACFG ;
	}

	public override void Enter()
	{
		if (State == Games.GlobeDefine.STORY_EVENT_STATE.ACITVE)
			return;

		base.Enter();

		Games.LogicObj.Obj_Char objChar = null;

		if ( m_IntParam[3] != -1)
		{
			//人物控制
			if ( m_IntParam[3] == (int)StoryEventCommon.ENSTORYOBJTYPE.MAINPLAYER)
			{
				objChar = Games.LogicObj.ObjManager.MainPlayer;
			}
			else
			{
				Games.LogicObj.Obj_NPC objNPC = Games.LogicObj.ObjManager.GetObjNPCBySceneNPCID(m_IntParam[3]);
				if ( null != objNPC )
				{
					objChar = objNPC;
				}
			}

			if ( null != objChar)
			{
				if (m_FloatParam[1] > 0 && m_FloatParam[2] > 0)
				{
                    Games.LogicObj.ObjManager.ForceSetObjPos(objChar, m_FloatParam[1], m_FloatParam[2], 0);

					if (Mathf.Abs(m_FloatParam[3] + 1f) > 0.00001f)
					{
						objChar.ObjTransform.rotation = Quaternion.Euler(new Vector3(0, m_FloatParam[3], 0));
					}
				}
			}
		}

		//时间控制
		if (System.Math.Abs(m_fLastTime) < 0.0001f)
		{
			m_fLastTime = m_FloatParam[0];
		}

		//摄像机控制
		if ( null == GameManager.CameraManager )
		{
			// Without a camera manager, or with no target config, the event finishes at once
			// instead of waiting on a callback.
			Leave();
			return;
		}

		if (m_IntParam[0] != -1)
		{
			GameManager.CameraManager.InitParam(m_IntParam[0]);
			GameManager.CameraManager.InitCameraController();
		}

		if ( m_IntParam[1] == -1 )
		{
			Leave();
			return;
		}

		GameManager.CameraManager.CameraChangeParam(m_IntParam[1], m_FloatParam[0], Leave);
	}

	public override void Leave()
	{
		if ( null != GameManager.CameraManager)
		{
			GameManager.CameraManager.StopCameraChange(-1 == m_IntParam[2]);
		}

		base.Leave();
	}
}
