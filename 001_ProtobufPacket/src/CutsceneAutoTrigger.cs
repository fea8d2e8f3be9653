/*
 * Places a trigger volume from a dynamic-area table row and plays a cutscene when a matching
 * collider enters it. Init must run first: it sets position, rotation and box size from the row
 * and stores the cutscene id and trigger type. OnTriggerEnter then reads those fields to filter by
 * layer and type before asking the current scene's cutscene manager to play.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;
using GameClient;
using ProtoBuf;

/// <summary>
/// Unity raises trigger events only when one of the two colliders has a Rigidbody, so both are
/// forced onto this object.
/// </summary>
[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]
public class CutsceneAutoTrigger : MonoBehaviour
{
    public enum TriggerType
    {
        Invalid = -1,
        Mainplayer = 0,
        Player = 1,
    }

    private const int LayerTrigger = 13;
    private const int LayerPlayer = 11;

    public int m_CutsceneId = -1;
    public TriggerType m_TriggerType = TriggerType.Invalid;

    private int m_DynamicAreaId = -1;
    public int DynamicAreaId
    {
        get { return m_DynamicAreaId; }
    }


    public void Init(int nDynamicAreaId, int nCutsceneId, int nTriggerType)
    {
        Tab_DynamicArea DateAsset = TableManager.GetDynamicAreaByID(nDynamicAreaId, 0);
        // The fields are stored only after the row is found. On a missing row the type stays
        // Invalid, which matches neither check in OnTriggerEnter, so the trigger never fires.
        if (DateAsset == null)
        {
            return;
        }

        transform.localPosition = new Vector3(DateAsset.PosX, DateAsset.PosY, DateAsset.PosZ);
        transform.localRotation = Quaternion.Euler(new Vector3(DateAsset.RotX, DateAsset.RotY, DateAsset.RotZ));

        if (gameObject.GetComponent<BoxCollider>() != null)
            gameObject.GetComponent<BoxCollider>().size = new Vector3(DateAsset.SizeX, DateAsset.SizeY, DateAsset.SizeZ);
        
        m_DynamicAreaId = nDynamicAreaId;
        m_CutsceneId = nCutsceneId;
        m_TriggerType = (TriggerType)nTriggerType;
    }

    void OnTriggerEnter(Collider other)
    {      
        if (other == null)
        {
            return;
        }

        // Mainplayer accepts only layer 13; Player accepts layer 13 or 11. Example: an object on
        // layer 11 entering a Mainplayer trigger is ignored.
        bool bValidCollision = false;

        if (other.gameObject.layer == LayerTrigger && m_TriggerType == TriggerType.Mainplayer)
        {
            bValidCollision = true;
        }

        if (other.gameObject.layer == LayerTrigger || other.gameObject.layer == LayerPlayer)
        {
            if (m_TriggerType == TriggerType.Player)
            {
                bValidCollision = true;
            }
        }

        if (bValidCollision)
        {
            Tab_Cutscene DateAsset = TableManager.GetCutsceneByID(m_CutsceneId, 0);
            if (DateAsset == null)
            {
                return;
            }

            if (GameManager.CurScene != null && GameManager.CurScene.CutsceneManager != null)
            {
                GameManager.CurScene.CutsceneManager.PlayCutscene(m_CutsceneId, null, null, true, null);
            }
        }
    }
}
