/*
 * Builds the text of the extra-reward hint shown after a battle and sizes its background to fit.
 * InitData returns false when the drop list has no extra rule, no battle controller exists or the
 * rule row is missing. Otherwise it lists the names of the rewards in the current battle's
 * extra-channel drop, with a separator string between names. A heading goes in front when at least
 * one name was added. Once past the checks, the text ends with the rule's repeat-count line.
 * Switch toggles the panel's visibility.
 */
using Games.GlobeDefine;
using Games.ItemData;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
using System.Text;

public class UIBattleEndExtarAwardHint : MonoBehaviour
{
    #region EDITOR FIELD
    /// <summary>
    /// 额外副本奖励提示
    /// </summary>
    public UILabel m_dropExtraLabel;
    /// <summary>
    /// 背景
    /// </summary>
    public UIWidget m_bgWidget;
    #endregion
    #region PUBLIC

    public bool InitData(ProtobufPacket._DROP_LIST dropList)
    {
        if (dropList == null || dropList.awardExtraRuleId == -1 || null == BattleController.CurBattleController)
            return false;

        Tab_AwardExtraRule extraTable = TableManager.GetAwardExtraRuleByID(dropList.awardExtraRuleId, 0);
        if (extraTable == null)
            return false;

        StringBuilder hint = new StringBuilder();

        // The reward names come from the battle controller's own extra-channel drop, not from the
        // dropList argument, which only supplies the rule id.
        ProtobufPacket._DROP_LIST tDrop = BattleController.CurBattleController.GetSpecialDrop(DROP_CHANNEL.DROP_CHANNEL_AWARDEXTRA);
        if (tDrop != null)
        {
            //额外副本掉落  标记
            bool bExitExtraAward = false;

            if (tDrop.yuanbao > 0)
            {
                bExitExtraAward = AddItemToHint(29, hint, bExitExtraAward);
            }

            if (tDrop.bindyuanbao > 0)
            {
                bExitExtraAward = AddItemToHint(644, hint, bExitExtraAward);
            }

            if (tDrop.gold > 0)
            {
                bExitExtraAward = AddItemToHint(28, hint, bExitExtraAward);
            }

            if (tDrop.exp > 0)
            {
                bExitExtraAward = AddItemToHint(134, hint, bExitExtraAward);
            }

            // Card experience has no item row here, so its text comes from the client dictionary
            // instead of AddItemToHint, with the same separator rule.
            if (tDrop.cardexp > 0)
            {
                if (bExitExtraAward)
                {
                    hint.Append(StrDictionary.GetDicByID(7588));
                }
                hint.Append(StrDictionary.GetClientDictionaryString("#{7553}"));
                bExitExtraAward = true;
            }

            if (tDrop.stamina > 0)
            {
                bExitExtraAward = AddItemToHint(30, hint, bExitExtraAward);
            }

            if (tDrop.drops != null)
            {
                for (int i = 0; i < tDrop.drops.Count; i++)
                {
                    if (tDrop.drops[i] == null)
                        continue;

                    if (tDrop.drops[i].dropcount > 0)
                    {
                        bExitExtraAward = AddItemToHint(tDrop.drops[i].dropid, hint, bExitExtraAward);
                    }
                }
            }

            //掉落有东西，末尾换行
            if (bExitExtraAward)
            {
                //头部加上这些文字提示
                hint.Insert(0, StrDictionary.GetClientDictionaryString("#{7551}"));

                //换行
                hint.Append("\n");
            }
        }

        //提示心愿副本剩余次数
        hint.Append(StrDictionary.GetClientDictionaryString("#{7552}", extraTable.RepeatTimes.ToString()));
        m_dropExtraLabel.text = hint.ToString();

        //设置背景大小
        m_bgWidget.width = (int)(m_dropExtraLabel.printedSize.x + m_dropExtraLabel.transform.localPosition.x + 20);

        return true;
    }

    /// <summary>
    /// 把物品加入提示字符串
    /// </summary>
    bool AddItemToHint(int itemID, StringBuilder hint, bool bExitExtraAward)
    {
        // An unknown id returns the flag unchanged, so it adds neither a name nor a separator.
        Tab_Item tDrop = TableManager.GetItemByID(itemID, 0);
        if (tDrop != null)
        {
            if (bExitExtraAward)
            {
                hint.Append(StrDictionary.GetDicByID(7588));
            }
            hint.Append(tDrop.Name);
            return true;
        }

        return bExitExtraAward;
    }

    /// <summary>
    /// 展开收起
    /// </summary>
    public void Switch()
    {
        gameObject.SetActive(!gameObject.activeSelf);
    }

    #endregion
}
