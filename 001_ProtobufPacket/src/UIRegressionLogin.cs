/*
 * Shows the regression login reward face and claims its reward when the face is closed. TryShow
 * opens the face while regression is open and the login award is unclaimed. Start shows the outer
 * view and fills the drop previews from the configured preview ID. Clicking the outer view swaps
 * to the inner one only after OnFinishTween has run, and OnCloseClick sends the claim unless it is
 * already recorded.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class UIRegressionLogin : MonoBehaviour
{
    public DropPreviewItem[]            _dropArray;

    public GameObject                   _outGo;
 
    public GameObject                   _insideGo;

    /// <summary>
    /// Set once by OnFinishTween; until then OnClickOut ignores clicks.
    /// </summary>
    private bool                        tweenFinish;

    private void Start()
    {
        this._outGo.SetActive(true);
        this._insideGo.SetActive(false);

        Init();
    }

    private void Init()
    {
        // A configured preview ID of -1 leaves the drop slots as they are.
        if (GlobeVar._GameConfig.m_nRegressionDropPreviewID != -1)
        {
            Games.Table.Tab_DropPreview dropTable = Games.Table.TableManager.GetDropPreviewByID(GlobeVar._GameConfig.m_nRegressionDropPreviewID, 0);

            if (dropTable == null)
            {
                return;
            }

            // Fills slots up to the shorter of the ID and count lists. IDs of -1 hide their slot,
            // and slots past the last entry keep their current state.
            for (int index = 0; index < dropTable.getDropPreviewNumCount() && index < dropTable.getDropPreviewCount(); index++)
            {
                int id = dropTable.GetDropPreviewbyIndex(index);
                int num = dropTable.GetDropPreviewNumbyIndex(index);

                if (index < 0 || index >= _dropArray.Length)
                {
                    continue;
                }

                DropPreviewItem dropPreview = _dropArray[index];
                if (dropPreview == null)
                {
                    continue;
                }

                if (id == -1)
                {
                    dropPreview.SetActive(false);
                }
                else
                {
                    dropPreview.SetActive(true);
                    dropPreview.Refresh(id, num);
                }
            }

        }

    }

    public void OnClickOut()
    {
        if (!tweenFinish)
        {
            return;
        }

        // The swap happens only once, since later clicks find the inner view already active.
        if (!this._insideGo.activeSelf)
        {
            this._insideGo.SetActive(true);
            this._outGo.SetActive(false);
        }
    }

    public void OnFinishTween()
    {
        tweenFinish = true;
    }

    public void OnCloseClick()
    {
        ReCallManager reCallMgr = GameManager.PlayerDataPool.m_ReCallMgr;

        if (reCallMgr == null)
        {
            UIManager.CloseUI(UIInfo.RegressionFace);
            return;
        }

        // If the award is already claimed, or there is no manager, the face closes without sending
        // anything.
        if (reCallMgr.RegressionLoginAwardState)
        {
            UIManager.CloseUI(UIInfo.RegressionFace);
            return;
        }

        // Closing the face is also the claim: the configured drop ID is sent before the face
        // closes.
        CG_REGRESSION_LOGIN_AWARD_PAK reGressionLoginAward = new CG_REGRESSION_LOGIN_AWARD_PAK();
        reGressionLoginAward.data.dropID = GlobeVar._GameConfig.m_nRegressionDropID;
        reGressionLoginAward.SendPacket();

        UIManager.CloseUI(UIInfo.RegressionFace);
    }

    public static bool TryShow()
    {
        if (GameManager.CurScene == null)
        {
            return false;
        }

        if (!GameManager.CurScene.IsRealTimeScene())
        {
            return false;
        }

        ReCallManager reCallMgr = GameManager.PlayerDataPool.m_ReCallMgr;
        if (reCallMgr == null)
        {
            return false;
        }

        if (!reCallMgr.IsOpenRegression())
        {
            return false;
        }

        // Unlike the recall notice, there is no daily limit: the face opens on each call until the
        // login award state is set.
        if (reCallMgr.RegressionLoginAwardState)
        {
            return false;
        }

        UIManager.ShowUI(UIInfo.RegressionFace);
        return true;
    }
}
