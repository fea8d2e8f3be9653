/*
 * One row in the house-decoration list, showing a decoration's name, icon, price and state from
 * its table entry. Refresh reads the table row and asks the current Yard whether the decoration is
 * unlocked and which one sits on its point; those answers choose among the buy, current and change
 * widgets. The buy button asks for confirmation with the price, checks the player's pack and a
 * cooldown, then sends an unlock request. When the Yard raises its unlock event with success for
 * this row's decoration, the row redraws and sends a change request so the new decoration is
 * applied.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

public class HouseDecoItemUI : MonoBehaviour
{
    [SerializeField]
    UILabel mName;
    [SerializeField]
    UISprite mIcon;
    [SerializeField]
    GameObject mSelection;
    [SerializeField]
    UILabel mPrice;
    [SerializeField]
    GameObject mBtnBuy;
    [SerializeField]
    GameObject mCurrent;
    [SerializeField]
    GameObject mChange;

    /// <summary>
    /// Table row cached by the last Refresh; every click handler and the unlock callback return
    /// early while it is null.
    /// </summary>
    Tab_HouseDeco mTab;

    private void OnEnable()
    {
        // The handler is added while enabled and removed on disable, so hidden rows do not react
        // to unlocks.
        Yard.msDelOnUnlockDeco += OnUnlockDeco;
    }

    private void OnDisable()
    {
        Yard.msDelOnUnlockDeco -= OnUnlockDeco;
    }

    public void Refresh(int decoid, bool sel)
    {
        mTab = TableManager.GetHouseDecoByID(decoid, 0);
        if (mTab == null)
        {
            return;
        }

        mName.text = mTab.Name;
        AssetManager.SetAtlas(mIcon, mTab.Atlas);
        mIcon.spriteName = mTab.Icon;
        mSelection.SetActive(sel);
        mPrice.text = mTab.Price.ToString();

        // Without a Yard instance, the row is treated as locked with no current decoration, so
        // only the buy button shows.
        bool unlocked = false;
        int curDeco = -1;
        Yard yard = Yard.Instance;
        if (yard != null)
        {
            unlocked = yard.IsDecoUnlocked(decoid);
            curDeco = yard.GetCurDecoByPoint(mTab.PointID);
        }
        // Exactly one state shows: locked shows buy; unlocked and equal to the point's current
        // decoration shows current; otherwise change. Example: decoid 5, point holds 3, unlocked
        // gives change.
        mBtnBuy.SetActive(!unlocked);
        bool iscur = (curDeco == decoid);
        mCurrent.SetActive(unlocked && iscur);
        mChange.SetActive(unlocked && !iscur);
    }

    void OnUnlockDeco(bool suc, int decoid)
    {
        // Unity's overloaded == makes this true for a destroyed component, which drops events
        // reaching a row that no longer exists.
        if (this == null || !suc)
        {
            return;
        }
        if (mTab == null || mTab.Id != decoid)
        {
            return;
        }
        if (UIControllerBase<HouseDecoEditorRoot>.Instance() == null)
        {
            return;
        }
        // The selection highlight is recomputed from the editor root's CurDeco rather than kept
        // from the earlier Refresh.
        Refresh(decoid, decoid == UIControllerBase<HouseDecoEditorRoot>.Instance().CurDeco);
        Yard.SendChangeDeco(decoid);

    }

    public void OnClickBuy()
    {
        if (mTab == null)
        {
            return;
        }
        if (UIControllerBase<HouseDecoEditorRoot>.Instance() == null)
        {
            return;
        }
        // Selecting the decoration before the dialog opens previews it while the player confirms.
        UIControllerBase<HouseDecoEditorRoot>.Instance().SelectDeco(mTab.Id);

        string msg = StrDictionary.GetDicByID(8825, mTab.Name);
        MessageBoxTradeController.showUI(mTab.Price, RechargeTipType.HouseUnlockDeco, msg, string.Empty, 1, -1, () =>
        {
            if (GameManager.PlayerDataPool.CommonPack == null)
            {
                return;
            }
            int countWood = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1102);//木材数量
            // When the pack holds fewer items than the price, a notice is shown and no request is
            // sent.
            if (countWood < mTab.Price)
            {
                Utils.CenterNotice(8818, false);
            }
            else
            {
                // While this cooldown check returns true the confirm does nothing; after a send
                // the cooldown is set with 1f, so quick repeat confirms are dropped.
                if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.YARD_UNLOCK_DECO))
                {
                    return;
                }
                Yard.SendUnlockDeco(mTab.Id);
                GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.YARD_UNLOCK_DECO, 1f);
            }
        }, null, SpecialItemID.Wood, true);
    }

    public void OnClickChange()
    {
        if (mTab == null)
        {
            return;
        }
        if (UIControllerBase<HouseDecoEditorRoot>.Instance() == null)
        {
            return;
        }
        Yard.SendChangeDeco(mTab.Id);
    }

    public void OnClickPreview()
    {
        if (mTab == null)
        {
            return;
        }
        if (UIControllerBase<HouseDecoEditorRoot>.Instance() == null)
        {
            return;
        }
        UIControllerBase<HouseDecoEditorRoot>.Instance().SelectDeco(mTab.Id);
    }
}
