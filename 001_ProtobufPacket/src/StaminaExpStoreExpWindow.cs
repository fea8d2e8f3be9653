/*
 * Exp tab of the store. A slider picks how many portions of ExchangeNeedExp stored exp to
 * exchange, a label shows that count, and OnClickExchange sends the count to the server. Refresh
 * sets the slider's start from how many portions the stored exp covers and what remains of the
 * level's use cap. OnValueChange turns the slider value back into a count, and the controller
 * forwards its exchange button here while this window is active.
 */
using UnityEngine;
using Games;
using Games.Table;

public class StaminaExpStoreExpWindow : MonoBehaviour 
{
    public static StaminaExpStoreExpWindow Ins;

    public UILabel StoreNum;
    public UILabel ExchangeNum;
    public UISlider Slider;
    public BoxCollider SliderBoxCollider;
    public float DefaultPos;

    /// <summary>
    /// Exp per portion; every method raises a value of zero or below to 1 before dividing by it.
    /// </summary>
    public int ExchangeNeedExp = 10000;

    void Start()
    {
        Ins = this;
        Slider.numberOfSteps = 0;
        Refresh();
    }
    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        OnValueChange();
        if (StaminaExpStoreController.Ins != null)
        {
            // Showing this tab switches the controller's tips to type 0.
            StaminaExpStoreController.Ins.RefreshStaminaExpStoreTips_0();
        }
    }

    public void Refresh()
    {
        StoreNum.text = GetExpShow();

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return;
        }

        if (ExchangeNeedExp <= 0)
        {
            ExchangeNeedExp = 1;
        }

        Tab_StaminaExpStoreLv StaminaExpStoreLvTable = TableManager.GetStaminaExpStoreLvByID(GameManager.PlayerDataPool.StaminaExpStore.lv, 0);
        if (StaminaExpStoreLvTable == null)
        {
            return;
        }

        // Integer division drops the remainder, so 25000 exp at 10000 each gives 2 portions.
        int CanExchangeNum = GameManager.PlayerDataPool.StaminaExpStore.Exp / ExchangeNeedExp;
        // The slider accepts input only when at least one portion is available.
        SliderBoxCollider.enabled = CanExchangeNum > 0;
        Slider.value = 0.1f;
        if (CanExchangeNum <= 0)
        {
            Slider.value = 0;
            return;
        }

        if (StaminaExpStoreLvTable.UseExpMax > -1)
        {
            // The remaining use cap in exp, later turned into a share of the available portions.
            int CanUseNum = StaminaExpStoreLvTable.UseExpMax - GameManager.PlayerDataPool.StaminaExpStore.UseExp;
            if (CanUseNum <= 0)
            {
                Slider.value = 0;
            }
            else
            {
                // Remaining usage cap measured in portions, as a share of the exchangeable portions,
                // sets the slider, e.g. 5000 left at 10000 with 2 portions gives 0.25.
                Slider.value = CanUseNum * 1.0f / ExchangeNeedExp / CanExchangeNum;
            }
        }
        else
        {
            Slider.value = 1;
        }
        // The early returns above skip this, leaving the count label at its previous value.
        OnValueChange();
    }

    public static string GetExpShow()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return string.Empty;
        }

        Tab_StaminaExpStoreLv StaminaExpStoreLvTable = TableManager.GetStaminaExpStoreLvByID(GameManager.PlayerDataPool.StaminaExpStore.lv, 0);
        if (StaminaExpStoreLvTable == null)
        {
            return string.Empty;
        }
      
        // Stored exp over this level's ExpMax, such as 1200/5000.
        return GameManager.PlayerDataPool.StaminaExpStore.Exp.ToString() + "/" + StaminaExpStoreLvTable.ExpMax;
    }

   
    public void OnChangeEchangeNum(int v)
    {
        ExchangeNum.text = v.ToString();
    }

    public void OnClickMax()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return;
        }

        if (ExchangeNeedExp <= 0)
        {
            ExchangeNeedExp = 1;
        }

        int CanExchangeNum = GameManager.PlayerDataPool.StaminaExpStore.Exp / ExchangeNeedExp;
        if (CanExchangeNum <= 0)
        {
            Slider.value = 0;
            return;
        }

        Slider.value = 1;
    }

    public void OnValueChange()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return;
        }

        if (ExchangeNeedExp <= 0)
        {
            ExchangeNeedExp = 1;
        }

        int CanExchangeNum = GameManager.PlayerDataPool.StaminaExpStore.Exp / ExchangeNeedExp;
        // The count is the slider share of the portions, truncated, so 0.5 of 3 gives 1.
        OnChangeEchangeNum((int)(Slider.value * CanExchangeNum));
    }

    public void  OnClickExchange()
    {
        int count = 0; 
        // The count is read back from the label text; text that does not parse gives 0 and a
        // notice.
        int.TryParse(ExchangeNum.text, out count);
        if (count <= 0)
        {
            Utils.CenterNotice(8565, false);
            return;
        }
        CG_STAMINAEXPSTORE_OPT_PAK msg = new CG_STAMINAEXPSTORE_OPT_PAK();
        msg.data.opt = ProtobufPacket.CG_STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT_EXP;
        msg.data.num = count;
        msg.SendPacket();
    }
}
