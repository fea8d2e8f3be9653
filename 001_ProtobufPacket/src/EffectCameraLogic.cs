/*
 * Hosts scene effects on one object and hides that object whenever nothing is playing. Awake
 * publishes the instance through Instance, and OnDestroy clears it. Start moves the object to a
 * fixed position, makes sure an EffectLogic is present and initialized, then deactivates the
 * object. PlaySceneEffect hands its own load and stop handlers to EffectLogic and carries the
 * caller's callbacks in a CameraEffectData. The load handler turns the object back on and forwards
 * the call, and Update turns it off once no child under m_EffectPointTrans is active.
 */
using System;
using UnityEngine;


using Games.GlobeDefine;
using Games.Table;
using Games;

public class EffectCameraLogic : MonoBehaviour
{
    private static EffectCameraLogic m_Instance = null;

	public Transform m_EffectPointTrans;

    private EffectLogic m_SceneEffecLogic = null;

    public EffectLogic SceneEffecLogic
    {
        set 
        { 
            m_SceneEffecLogic = value; 
        }
        get
        {
            return m_SceneEffecLogic;
        }
    }

    void Awake()
    {
        m_Instance = this;
    }

    public static EffectCameraLogic Instance()
    {
        return m_Instance;
    }
    void Start()
    {
		transform.position = new Vector3(-10.6018f,1.916655f,-39.74721f);
        if (m_SceneEffecLogic == null)
        {
            m_SceneEffecLogic = Utils.TryAddComponent<EffectLogic>(gameObject);
            if (m_SceneEffecLogic != null)
                m_SceneEffecLogic.InitEffect(gameObject, 0);
        }

        gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

	void Update()
	{


		int count  =  m_EffectPointTrans.childCount;
		bool bAtive =  false;
		// Any one active child keeps the object shown; with three children all inactive, bAtive
		// stays false and the object hides itself.
		for(int i = 0; i < count;i++)
		{
			if(m_EffectPointTrans.GetChild(i) != null
			   && m_EffectPointTrans.GetChild(i).gameObject.activeSelf == true )
				bAtive = true;
		}

		if(bAtive == false)
			gameObject.SetActive(false);
	}

    public void StopSceneEffect(int effectID, bool bStopAll)
    {
        if (m_SceneEffecLogic != null)
        {
            m_SceneEffecLogic.StopEffect(effectID, bStopAll);
        }
    }

    public void PlaySceneEffect(int effectID, CameraEffectLoadOverDelegate _delPlayEffectOver = null, CameraEffectStopDelegate _delStopEffect = null, System.Object param = null)
    {
        // Uses Unity's object truth test, so a destroyed EffectLogic also counts as missing and
        // nothing plays.
        if (!m_SceneEffecLogic)
            return;
       
        CameraEffectData cameraEffectData = new CameraEffectData();

        cameraEffectData.m_delEffectLoadOver = _delPlayEffectOver;
        cameraEffectData.m_delPlayEffectStop = _delStopEffect;
        cameraEffectData.m_param = param;
        m_SceneEffecLogic.PlayEffect(effectID, SceneEffectLoadOver, SceneEffectStop, cameraEffectData, false);
         
    }

    public void SceneEffectStop(GameObject effectObj, System.Object param)
    {
        if (param == null)
            return;

        // The cast yields null for any param not created by PlaySceneEffect, and then no callback
        // runs.
        CameraEffectData cameraEffectData = param as CameraEffectData;
        if (cameraEffectData != null)
        {
            if (cameraEffectData.m_delPlayEffectStop != null )
            {
                cameraEffectData.m_delPlayEffectStop(effectObj, cameraEffectData.m_param);
            }
        }
    }

    public void SceneEffectLoadOver(GameObject effectObj, System.Object param)
    {
        // The object is normally inactive after Start or after Update hid it, so it must be
        // reactivated here for the effect to be seen.
        if(!gameObject.activeInHierarchy)
            gameObject.SetActive(true);
       

        if (param == null)
            return;

        CameraEffectData cameraEffectData = param as CameraEffectData;
        if (cameraEffectData != null)
        {
            if (cameraEffectData.m_delEffectLoadOver != null)
            {
                cameraEffectData.m_delEffectLoadOver(effectObj, cameraEffectData.m_param);
            }
        }
    }    

    /// <summary>
    /// Bundles the caller's two callbacks and argument so they travel through EffectLogic as one
    /// param and are unpacked by the two handlers.
    /// </summary>
    private class CameraEffectData
    {
        public System.Object m_param = null;
        public CameraEffectLoadOverDelegate m_delEffectLoadOver = null;
        public CameraEffectStopDelegate m_delPlayEffectStop = null;
    }

    public delegate void CameraEffectLoadOverDelegate(GameObject effectObj, System.Object param);
    public delegate void CameraEffectStopDelegate(GameObject effectObj, System.Object param);
}
