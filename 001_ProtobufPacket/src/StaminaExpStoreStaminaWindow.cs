/*
 * Works like the SproutingNew exchange window, but for stored stamina. One unit of the count is
 * one stamina point, so the count is the slider value times the stored amount. Refresh presets the
 * slider from the level row's stamina usage limit, and OnValueChange writes the count label.
 * OnClickExchange parses that label and sends it as the stamina exchange request.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class StaminaExpStoreStaminaWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy, so it stays set while the window is merely disabled.
    /// </summary>
    public static StaminaExpStoreStaminaWindow Ins;
    public UILabel StoreNum;
    public UILabel ExchangeNum;
    public UISlider Slider;
    public BoxCollider SliderBoxCollider;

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
        // Re-derives the count from the slider's current position and asks the controller to
        // refresh its tips.
        OnValueChange();
        if (StaminaExpStoreController.Ins != null)
            StaminaExpStoreController.Ins.RefreshStaminaExpStoreTips_0();
    }


    public void Refresh()
    {
        StoreNum.text = GetExpShow();

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            
            return;
        }

        var lv = GameManager.PlayerDataPool.StaminaExpStore.lv;
        var lvConfig = TableManager.GetStaminaExpStoreLvByID(lv, 0);
        if (lvConfig == null)
        {
            
            return;
        }
        // With no stamina stored, the slider's collider is switched off so it takes no input.
        SliderBoxCollider.enabled = GameManager.PlayerDataPool.StaminaExpStore.Stamina > 0;
        Slider.value = 0.1f; //点击滑动块的hack写法

        if (GameManager.PlayerDataPool.StaminaExpStore.Stamina <= 0)
        {
            Slider.value = 0;
            return;
        }
        // A cap of -1 or lower means no limit, so the slider starts full.
        if (lvConfig.UseStaminaMax > -1)
        {
            // The slider is preset to the remaining allowance: a cap of 30 with 10 used and 40
            // stored gives 20/40 = 0.5, which OnValueChange turns into 20.
            var useNum = lvConfig.UseStaminaMax - GameManager.PlayerDataPool.StaminaExpStore.UseStamina;
            if (useNum <= 0)
                Slider.value = 0;
            else
                Slider.value = useNum * 1f / GameManager.PlayerDataPool.StaminaExpStore.Stamina;

        }
        else
            Slider.value = 1;


        OnValueChange();
       
    }

    public static string GetExpShow()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
            return string.Empty;
        var lv = GameManager.PlayerDataPool.StaminaExpStore.lv;
        var tab = TableManager.GetStaminaExpStoreLvByID(lv, 0);
        if (tab == null)
            return string.Empty;
        // Stored stamina over the level's StaminaMax, or empty when the data or the table row is
        // missing.
        return GameManager.PlayerDataPool.StaminaExpStore.Stamina.ToString() + "/" + tab.StaminaMax;
    }

    public void OnChangeEchangeNum(int v)
    {
        ExchangeNum.text = v.ToString();
    }

    public void OnClickMax()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
            return;
        // With no stamina, the Max button leaves the slider at zero instead of full.
        if (GameManager.PlayerDataPool.StaminaExpStore .Stamina <= 0)
        {
            Slider.value = 0f;
            return;
        }
        Slider.value = 1f;
    }

    public void OnValueChange()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
            return;
        var max = GameManager.PlayerDataPool.StaminaExpStore.Stamina;
        // The cast truncates: 0.49 of 40 stamina gives 19.
        var change = (int)(Slider.value * max);
        OnChangeEchangeNum(change);
    }

	public void OnClickExchange()
	{
        int num = 0;
        // A label that does not parse leaves num at 0, which leads to the notice below, so nothing
        // is sent.
        int.TryParse(ExchangeNum.text,out num);
        if (num <= 0)
        {
            Games.Utils.CenterNotice(8568, false);
            return;
        }
		CG_STAMINAEXPSTORE_OPT_PAK packet = new CG_STAMINAEXPSTORE_OPT_PAK();
        packet.data.opt = ProtobufPacket.CG_STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT_STAMINA;
        packet.data.num = num;
        packet.SendPacket();
	}
}
