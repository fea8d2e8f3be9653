/*
 * Runs the matching-wait panel. It exposes itself statically while alive and shows the match
 * progress as current over total.
 */
using UnityEngine;

using Games;
using Games.GlobeDefine;
using Games.Module;

public class UIBombMatch : MonoBehaviour {

	public static UIBombMatch _Ins = null;
    public GameObject m_MatchCountObj;
    public UILabel m_MatchCountLabel;

    void Awake()
    {
        _Ins = this;
    }

    void OnDestroy()
    {
        _Ins = null;
    }

    void Start()
    {
        RefreshMatchCount();
    }

	
	public void OnClickCancel()
	{
        // Cancelling sends the request, closes this panel and reopens the entry panel.
        BombBattleData.SendCancelMatch();
        UIManager.CloseUI(UIInfo.UIBombMatch);
        UIManager.ShowUI(UIInfo.UIBombEnter);
	}

	public void RefreshMatchCount()
	{		
        ProtobufPacket.GC_BOMB_MATCH_SYNC syncInfo = GameManager.PlayerDataPool.BombBattleData.MatchInfo;
        if (syncInfo != null)
        {
            m_MatchCountLabel.text = string.Format("{0}/{1}", syncInfo.curIdx, syncInfo.totalCount);
        }
        else
        {
            m_MatchCountLabel.text = string.Format("{0}/{1}", 1, GlobeVar._GameConfig.BombPlayerCount);
        }
	}
}
