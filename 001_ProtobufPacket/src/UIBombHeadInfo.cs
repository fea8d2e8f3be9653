/*
 * Shows, above one bomb, how many disposals it has received against the configured disposal total.
 * The dispose part is visible only in waves whose environment is 0. Setup binds the bomb and
 * refreshes the count and visibility at once, and bomb-update and wave-start events keep them
 * current afterwards.
 */
using Games.AudioManage;
using Games.Table;
using System;
using UnityEngine;

public class UIBombHeadInfo : MonoBehaviour
{
    [SerializeField] private UILabel mHp;
    [SerializeField] private GameObject mDispRoot;

    private BombObj mBombObj;

    public void Setup(BombObj bo)
    {
        mBombObj = bo;
        if (mBombObj != null)
        {
            UpdataHp(mBombObj.BombData);
        }
        // Called directly so visibility is correct before the next wave event arrives.
        OnWaveStart(GameManager.PlayerDataPool.BombBattleData, false);
    }

    private void OnEnable()
    {
        BombBattleData.sDelOnUpdateBomb += OnUpdateBomb;
        BombBattleData.sDelOnWaveStart += OnWaveStart;
    }
    private void OnDisable()
    {
        BombBattleData.sDelOnUpdateBomb -= OnUpdateBomb;
        BombBattleData.sDelOnWaveStart -= OnWaveStart;
    }
    private void OnWaveStart(BombBattleData data, bool exploded)
    {
        if (data == null) return;

        Tab_BombWave tabWave = TableManager.GetBombWaveByID(data.WaveId, 0);
        if (tabWave == null) return;
        mDispRoot.SetActive(tabWave.Environment == 0);
    }

    private void OnUpdateBomb(ProtobufPacket.DisposeOp op, ProtobufPacket._Bomb bomb, ProtobufPacket._BombDisposalInfo di)
    {
        UpdataHp(bomb);
    }

    private void UpdataHp(ProtobufPacket._Bomb bomb)
    {
        // With no bound bomb or data, the label shows 0 against the configured total.
        if (mBombObj == null || mBombObj.BombData == null || bomb == null)
        {
            mHp.text = StrDictionary.GetDicByID(10238, 0, Games.GlobeDefine.GlobeVar._GameConfig.BombDisposalTime);
            return;
        }

        // Updates for other bombs are ignored by comparing indices.
        if (mBombObj.Index != bomb.index)
        {
            return;
        }

        mHp.text = StrDictionary.GetDicByID(10238, BombBattleData.BigBombDisposeCount(bomb), Games.GlobeDefine.GlobeVar._GameConfig.BombDisposalTime);
    }
}
