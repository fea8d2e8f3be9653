/*
 * Sets the main player's footstep type to `m_SoundType` while the player's object is inside this
 * trigger. Enter saves the current type and applies the new one, and Stay reapplies it every
 * physics step. Exit restores the saved type and sets the saved value back to NORMAL.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class SceneAreaTrigger : MonoBehaviour
{
    public STEP_TYPE m_SoundType = STEP_TYPE.WATER;
    /// <summary>
    /// This is per trigger instance, so each trigger restores only what it saw on entry.
    /// </summary>
    private STEP_TYPE m_PreStepType;

    void OnTriggerEnter(Collider col)
    {
		if (null == col)
			return;

		if (null == ObjManager.MainPlayer)
			return;

        if (col.gameObject == ObjManager.MainPlayer.gameObject)
        {
            m_PreStepType = ObjManager.MainPlayer.CurStepType;
            ObjManager.MainPlayer.CurStepType = m_SoundType;
        }
    }

    void OnTriggerStay(Collider col)
    {
		if (null == col)
			return;

		if (null == ObjManager.MainPlayer)
			return;

        if (col.gameObject == ObjManager.MainPlayer.gameObject)
        {
            ObjManager.MainPlayer.CurStepType = m_SoundType;
        }
    }

    void OnTriggerExit(Collider col)
    {
		if (null == col)
			return;

		if (null == ObjManager.MainPlayer)
			return;

        if (col.gameObject == ObjManager.MainPlayer.gameObject)
        {
            ObjManager.MainPlayer.CurStepType = m_PreStepType;
            // Resetting means a later exit without a matching entry restores NORMAL.
            m_PreStepType = STEP_TYPE.NORMAL;
        }
    }
}
