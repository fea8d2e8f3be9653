/*
 * Shows one supperzzle status button for a friend, hiding everything when there is no relation,
 * the feature is closed or the guid is not in the friend list. The state comes from the relation
 * fields, and the button at that state's index is the one shown.
 */
using UnityEngine;

public class FriendSupperzzleBtns : MonoBehaviour {
    public GameObject[] SupperzzleBtns;
    public GameObject EffectObj;
    /// <summary>
    /// The order is checked as: supperzzleAward &gt; 0 gives SBS_3; otherwise selfCard &gt; 0 with
    /// theCard &gt; 0 gives SBS_2, selfCard &gt; 0 alone gives SBS_1, and anything else gives
    /// SBS_0.
    /// </summary>
    enum SupperzzleBtnState
    {
        SBS_0 = 0,
        SBS_1 = 1,//已经出示超凡卡
        SBS_2 = 2,
        SBS_3 = 3,//得到超凡卡奖励
    }

    SupperzzleBtnState sbs;
    Relation relation;
    public void Refresh(Relation relation) {
        this.relation = relation;
        Refresh();
    }

    public void Refresh() {
        if(relation == null) {
            this.gameObject.SetActive(false);
            return;
        }

        if(GameManager.PlayerDataPool == null) {
            return;
        }

        if(!GameManager.PlayerDataPool.SupperzzleOpen) {
            this.gameObject.SetActive(false);
            return;
        }

        if(!GameManager.PlayerDataPool.Friends.IsExist(relation.Guid)) {
            this.gameObject.SetActive(false);
            return;
        }

        this.gameObject.SetActive(true);

        EffectObj.SetActive(false);

        if(relation.supperzzleAward > 0) {
            sbs = SupperzzleBtnState.SBS_3;
        } else if(relation.selfCard > 0) {
            if(relation.theCard > 0) {
                sbs = SupperzzleBtnState.SBS_2;
                // The effect lights only in SBS_2 while the player's award count is below its
                // limit.
                EffectObj.SetActive(GameManager.PlayerDataPool.SupperzzleAwardTimes < GameManager.PlayerDataPool.SupperzzleAwardLimit);
            } else {
                sbs = SupperzzleBtnState.SBS_1;
            }
        } else {
            sbs = SupperzzleBtnState.SBS_0;
        }

        // SupperzzleBtns is indexed by state value, so its order must match the enum.
        for(int i = 0; i < SupperzzleBtns.Length; ++i) {
            SupperzzleBtns[i].SetActive(i == (int)sbs && GameManager.PlayerDataPool.SupperzzleOpen);
        }
    }

    /// <summary>
    /// Opens the friend panel in supperzzle mode for every state except SBS_3.
    /// </summary>
    public void OnClickGetSupperzzleAward() {
        if(relation == null || sbs == SupperzzleBtnState.SBS_3)
            return;

        FriendFavoriteRoot.Show(relation, false);
    }
}
