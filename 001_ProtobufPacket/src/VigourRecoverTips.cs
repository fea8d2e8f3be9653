/*
 * Shows how long until the next vigour recovery and until vigour is full, in a node toggled by
 * clicking. The labels refresh on enable and on every FixedUpdate, but only while the recovery
 * node is active. Opening this node hides the stamina recovery node. At or above the maximum, both
 * times read zero.
 */
using UnityEngine;

public class VigourRecoverTips : MonoBehaviour {
    public GameObject m_VigouriaRecoverNode;
    public UILabel m_VigouraRecoverLabel;
    public UILabel m_VigourRecoverMaxLabel;

    public GameObject m_StaminiaRecoverNode;

    void OnEnable() {
        UpdateRecoverTimeInfo();
    }

    void OnClick() {
        // Toggles from the current state; opening this node closes the stamina node, so only one
        // of the two is shown.
        bool bShowRecoverInfo = !m_VigouriaRecoverNode.activeInHierarchy;

        m_VigouriaRecoverNode.SetActive(bShowRecoverInfo);
        
        if(bShowRecoverInfo && null != m_StaminiaRecoverNode && m_StaminiaRecoverNode.activeInHierarchy) {
            m_StaminiaRecoverNode.SetActive(false);
        }
    }

    public void FixedUpdate() {
		UpdateRecoverTimeInfo();
	}

    private void UpdateRecoverTimeInfo() {
        if (!m_VigouriaRecoverNode.activeInHierarchy) {
            return;
        }

        int maxVigour = Games.GlobeDefine.GlobeVar._GameConfig.m_nVigourMaxValue;
        int currentVigour = GameManager.PlayerDataPool.GetVigour();

        if (currentVigour >= maxVigour) {
            m_VigouraRecoverLabel.text = StrDictionary.GetClientDictionaryString("#{8196}", "00", "00", "00");
            m_VigourRecoverMaxLabel.text = StrDictionary.GetClientDictionaryString("#{8197}", "00", "00", "00");
            return;
        }

		// Whole seconds split into hours, minutes and seconds; for example, 3725 gives 01, 02 and
		// 05.
		float currSecond = (int)GameManager.PlayerDataPool.VigourNextRecoverTime;
		int iHour = (int)System.Math.Floor(currSecond / 3600);
		string strHour = string.Format("{0:D2}", iHour);
		currSecond -= iHour * 3600;
		
		int iMinute = (int)System.Math.Floor(currSecond / 60);
		string strMinute = string.Format("{0:D2}", iMinute);
		currSecond -= iMinute * 60;
		
		string strSecond = string.Format("{0:D2}", (int)currSecond);
		
		m_VigouraRecoverLabel.text = StrDictionary.GetClientDictionaryString("#{8198}", strHour, strMinute, strSecond);
        
        // recoverPerInterva vigour comes back each recoverInterva seconds, the same unit as
        // VigourNextRecoverTime.
        int recoverPerInterva = Games.GlobeDefine.GlobeVar._GameConfig.m_nVigourRecoverValue;
        int recoverInterva = Games.GlobeDefine.GlobeVar._GameConfig.m_nVigourRecoverInterva;



        // With no recovery per interval, the time to full shows zero.
        if (recoverPerInterva <= 0) {
            m_VigourRecoverMaxLabel.text = StrDictionary.GetClientDictionaryString("#{8199}", "00", "00", "00");
        }
        else {
            // When the next recovery covers all the missing vigour, the time to full stays equal
            // to the next recovery time computed above.
            if ((maxVigour - currentVigour) > recoverPerInterva)
            {
                // Intervals still needed after the current one; for example, 25 missing at 10
                // per interval gives 2, so the full time is two intervals plus the next recovery
                // time.
                int interval = (int)(System.Math.Ceiling((float)(maxVigour - currentVigour) / recoverPerInterva)) - 1;
                if (interval < 0)
                {
                    interval = 0;
                }
                // For example, 25 missing at 10 per interval, with intervals of 300 seconds and
                // the next recovery in 120: 2*300+120 = 720 seconds, shown as 00, 12 and 00.
                currSecond = interval * recoverInterva + GameManager.PlayerDataPool.VigourNextRecoverTime;
                iHour = (int)System.Math.Floor(currSecond / 3600);
                strHour = string.Format("{0:D2}", iHour);
                currSecond -= iHour * 3600;

                iMinute = (int)System.Math.Floor(currSecond / 60);
                strMinute = string.Format("{0:D2}", iMinute);
                currSecond -= iMinute * 60;

                strSecond = string.Format("{0:D2}", (int)currSecond);
            }
            m_VigourRecoverMaxLabel.text = StrDictionary.GetClientDictionaryString("#{8199}", strHour, strMinute, strSecond);
        }
    }
}
