/*
 * Lets the player pick with a slider how many exchanges of stored SproutingNewExp to make, then
 * sends that count to the server. Each exchange costs ExchangeNeedExp, so the slider's 0..1 value
 * is scaled by the whole number of exchanges the player can afford. Refresh presets the slider
 * from the level row's usage limit. OnValueChange turns the slider position into the count label,
 * and OnClickExchange parses that label and sends it.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class StaminaExpStoreSproutingNewWindow : MonoBehaviour
{
    public static StaminaExpStoreSproutingNewWindow Ins;
    public UILabel StoreNum;
    public UILabel ExchangeNum;
    public UISlider Slider;
    public BoxCollider SliderBoxCollider;
    public float DefaultPos;
    /// <summary>
    /// Exp needed per exchange; a value of zero or less is raised to 1 before any division.
    /// </summary>
    public int ExchangeNeedExp = 10000;

    void Start()
    {
        Ins = this;
        // Zero steps makes the slider continuous, so any count between 0 and the maximum can be
        // reached.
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
            StaminaExpStoreController.Ins.RefreshStaminaExpStoreTips_3();
    }


    public void Refresh()
    {
        StoreNum.text = GetExpShow();

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            
            return;
        }

        if (ExchangeNeedExp <= 0)
            ExchangeNeedExp = 1;

        var lv = GameManager.PlayerDataPool.StaminaExpStore.lv;
        var lvConfig = TableManager.GetStaminaExpStoreLvByID(lv, 0);
        if (lvConfig == null)
        {
            
            return;
        }
        // Integer division: 25000 exp at 10000 per exchange gives 2 exchanges.
        var canExchangeNum = GameManager.PlayerDataPool.StaminaExpStore.SproutingNewExp / ExchangeNeedExp;
        // With nothing affordable, the slider's collider is switched off so it takes no input.
        SliderBoxCollider.enabled = canExchangeNum > 0;
        
        Slider.value = 0.1f; //点击滑动块的hack写法

        if (canExchangeNum <= 0)
        {
            Slider.value = 0;
            return;
        }
        // A cap of -1 or lower means no limit, so the slider starts at the full affordable count.
        if (lvConfig.UseSproutingNewExpMax > -1)
        {
            // The slider is preset to what is left of the level's allowance. A cap of 15000 with
            // 5000 used leaves 10000, giving 10000/10000/2 = 0.5 of two affordable exchanges,
            // which OnValueChange turns into 1.
            var useNum = lvConfig.UseSproutingNewExpMax - GameManager.PlayerDataPool.StaminaExpStore.UseSproutingNewExp;
            if (useNum <= 0)
                Slider.value = 0;
            else
                Slider.value = useNum * 1f / ExchangeNeedExp / canExchangeNum;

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
        // Shown as stored exp over the current level's capacity, for example "25000/30000".
        return GameManager.PlayerDataPool.StaminaExpStore.SproutingNewExp.ToString() + "/" + tab.SproutingNewExpMax;
    }

    public void OnChangeEchangeNum(int v)
    {
        ExchangeNum.text = v.ToString();
    }

    public void OnClickMax()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
            return;
        if (ExchangeNeedExp <= 0)
            ExchangeNeedExp = 1;
        if (GameManager.PlayerDataPool.StaminaExpStore.SproutingNewExp / ExchangeNeedExp <= 0)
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
        if (ExchangeNeedExp <= 0)
            ExchangeNeedExp = 1;
        var max = GameManager.PlayerDataPool.StaminaExpStore.SproutingNewExp / ExchangeNeedExp;
        // The cast truncates toward zero, so a slider at 0.99 with 2 affordable exchanges still
        // yields 1.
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
            Games.Utils.CenterNotice(8565, false);
            return;
        }
		CG_STAMINAEXPSTORE_OPT_PAK packet = new CG_STAMINAEXPSTORE_OPT_PAK();
        packet.data.opt = ProtobufPacket.CG_STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT_SPROUTINGNEWEXP;
        packet.data.num = num;
        packet.SendPacket();
	}
}
