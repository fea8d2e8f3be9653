/*
 * Polls once a second from Start until destruction, and shows m_EffectObj exactly while
 * BuffWindowRoot._HaveNewGuildAugur is set.
 */
using UnityEngine;
using Games.Table;

//话费激活buff的特效
public class GuildAugurEffect : MonoBehaviour 
{
    public GameObject   m_EffectObj;

	// Use this for initialization
	void Start () 
	{
        InvokeRepeating("UpdateEffect", 0, 1);
	}
	
    void OnDestroy()
    {
        CancelInvoke("UpdateEffect");
    }

    void UpdateEffect()
    {
        m_EffectObj.SetActive(BuffWindowRoot._HaveNewGuildAugur);
    }
}
