/*
 * Displays one score-threshold prize in one of three visual states. The state comes from comparing
 * the player's melee score with the threshold and checking whether that prize index was already
 * claimed. Init stores the index, hides the item for a non-positive threshold, writes the
 * threshold into every state's label and then shows the single matching state node. OnClicked
 * previews the drop table when the prize is unavailable or already claimed, and requests the prize
 * from the server when it is available.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using SoundClipPools;
public class MeleeRankPrizeItem : MonoBehaviour {
    /// <summary>
    /// COUNT is not a state; it sizes mState and bounds the loops over states.
    /// </summary>
    public enum StateType {
        NOT_AVAILABLE,
        AVAILABLE,
        GOT,
        COUNT,
    }

    StateType mStateType = StateType.NOT_AVAILABLE;
    int mIndex;

    [System.Serializable]
    public class State {
        public GameObject Node;
        public UILabel Value;
    }

    /// <summary>
    /// Indexed by StateType, so each state needs an entry with Node and Value assigned.
    /// </summary>
    [SerializeField]
    State[] mState = new State[(int)StateType.COUNT];

    public void Init(int index, int value) {
        mIndex = index;
        Melee melee = GameManager.PlayerDataPool.MeleeGeneric;
        if (melee == null || value <= 0) {
            gameObject.SetActive(false);
            return;
        }
        else
            gameObject.SetActive(true);
        for (StateType i = StateType.NOT_AVAILABLE; i < StateType.COUNT; ++i) {
            mState[(int)i].Value.text = value.ToString();
        }
        UpdateIconState(melee, value);
    }

    public void OnClicked() {
        switch (mStateType) {
            case StateType.NOT_AVAILABLE:
            case StateType.GOT:
                {
                    Melee melee = GameManager.PlayerDataPool.MeleeGeneric;
                    if (melee == null)
                        break;
                    Tab_MeleeGeneric melegen = melee.CurTabMelee;
                    if (melegen == null)
                        break;
                    // A negative drop ID means this index has no preview. The loop below stops at
                    // the shorter of the id and count columns and skips id -1 or non-positive
                    // counts, so the two lists stay paired.
                    int dropID = melegen.GetRankDropPreviewbyIndex(mIndex);
                    if (dropID < 0)
                        break;
                    Tab_DropPreview drop = TableManager.GetDropPreviewByID(dropID, 0);
                    if (drop == null)
                        break;
                    List<int> itemIDs = new List<int>();
                    List<int> itemCounts = new List<int>();
                    for (int i = 0; i < drop.getDropPreviewCount() && i < drop.getDropPreviewNumCount(); ++i) {
                        int id = drop.GetDropPreviewbyIndex(i);
                        int count = drop.GetDropPreviewNumbyIndex(i);
                        if (id == -1 || count <= 0)
                            continue;
                        itemIDs.Add(id);
                        itemCounts.Add(count);
                    }
                    ItemBagTipsController.Show(itemIDs, itemCounts);
                }
                break;
            case StateType.AVAILABLE:
                Melee.SendGetRankPrize(mIndex);
                break;
        }

		switch( mStateType )
		{
		case StateType.GOT:
			GameManager.SoundManager.PlaySoundEffect(Audio.SE_SYS_OPEN_0);
			break;
		default:
			GameManager.SoundManager.PlaySoundEffect(Audio.SE_SYS_BTN_1);
			break;
		}
    }

    void UpdateIconState(Melee melee, int value) {
        mStateType = StateType.NOT_AVAILABLE;
        // With a threshold of 500, a score of 600 gives AVAILABLE, or GOT if the index was already
        // claimed. A score of 400 gives NOT_AVAILABLE.
        if (value <= melee.Score) {
            if (melee.RankPrizeGetByIndex(mIndex))
                mStateType = StateType.GOT;
            else
                mStateType = StateType.AVAILABLE;
        }
        for (StateType i = StateType.NOT_AVAILABLE; i < StateType.COUNT; ++i) {
            mState[(int)i].Node.SetActive(i == mStateType);
        }
    }
}
