/*
 * Shows one hero skill slot: Refresh stores the slot index, sets the icon, dims the slot when SP
 * is below the skill's cost and shows that cost divided by 1000. The click handler asks the
 * current battle controller whether our hero can use the skill at this index.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;


public class HeroSkillTipItem : MonoBehaviour 
{
    public UISprite icon;

    public UISprite mask;

    public UILabel cost;

    public int index { get; set; }


    void OnPress(bool bpress)
    {
        if (UIBattle.Ins == null)
            return;
        if (BattleController.CurBattleController == null)
            return;


        Obj_Char hero = BattleController.CurBattleController.OurHeroObj;
        if (hero == null)
            return;
    }

    void OnClick()
    {
        if (BattleController.CurBattleController == null)
            return;
     
        if( !BattleController.CurBattleController.CheckSkillCanUse(BattleController.CurBattleController.OurHeroObj,index))
            return;

    }

    public void SetHighLight(bool flag)
    {
        // The mask is visible when flag is false, so true means the skill is affordable.
        mask.gameObject.SetActive(!flag);
    }

    public void Refresh(int index,Tab_SkillEx tab,Tab_SkillBase tabBase, int sp)
    {
        // The index is stored even when a table row is null; in that case the icon, mask and cost
        // keep their old values.
        this.index = index;
        if (tab == null || tabBase == null)
            return;
        icon.spriteName = tabBase.Icon;

        SetHighLight(sp >= tab.SPCost);

        //怒气那边除了1000显示，现在判断的怒气是乘以了1000的，此乘了1000的还需要再乘他另外一个策划系数
        cost.text = (tab.SPCost / 1000).ToString(); 
    }
}
