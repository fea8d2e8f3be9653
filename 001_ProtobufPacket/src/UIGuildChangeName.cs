/*
 * Rename dialog for the player's guild: it shows the rename price on enable. On confirm it checks
 * the new name locally, then asks for confirmation and a currency check, and only after both sends
 * the rename operation.
 */
using System; 
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class UIGuildChangeName : MonoBehaviour
{
    [SerializeField]
    private UILabel mPrice = null;

    [SerializeField]
    private UIInputBoxEx mInput = null;

    UInt64 GuildId
    {
        get { return GameManager.PlayerDataPool.GuildData.Guid; }
    }

    private void OnEnable()
    {
        mPrice.text = Games.Utils.GetPriceStr(644, GlobeVar._GameConfig.m_nGuildChangeNamePrice);
    }

    public void OnClickClose()
    {
        // Closing is ignored while the input field has focus.
        if ((mInput != null) && (mInput.m_Input != null) && mInput.m_Input.isSelected)
        {
            return;
        }

        this.gameObject.SetActive(false);
    }

    public void OnClickConfirm()
    {
        String name = mInput.value;

        //判断当前是否在军团状态
        Guild guild = GameManager.PlayerDataPool.GuildData;
        if (guild.Valid == false)
        {
            this.gameObject.SetActive(false);
            return;
        }

        // The cooldown is set before the name checks, so even a rejected name blocks another
        // confirm until the 1.0f GUILD_CHANGE_NAME cooldown ends.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.GUILD_CHANGE_NAME) == true)
        {
            return;
        }
        else
        {
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.GUILD_CHANGE_NAME, 1.0f);
        }

        if (string.Equals(name, guild.Name))
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(8912), false);
            return;
        }
        //检查名字合法性
        int strCount = name.Length;
        if (strCount == 0)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5517), false);
            return;
        }
        // Names must be 2 to 6 characters long and pass the name filter; for example, a
        // 7-character name and a filtered 3-character name both get the same notice.
        if ((strCount < 2 || strCount > 6)
            || ChatFilter.IsStrFiltered(name, STRFILTER_TYPE.STRFILTER_NAME))
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5518), false);
            return;
        }

        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(6808
            , name
            , GlobeVar._GameConfig.m_nGuildChangeNamePrice), StrDictionary.GetDicByID(8274), delegate()
                {
                    // The send runs only after both the confirm box and the recharge tip accept.
                    // name is captured by the closure, while GuildId is read at the moment of
                    // sending.
                    RechargeTipContorller.ShowTips(RechargeTipType.ChangeGuildName, -1, GlobeVar._GameConfig.m_nGuildChangeNamePrice, false, delegate()
                    {
                        Guild.SendStringOperation(GuildOperation.GO_CHANGE_NAME, GuildId, name);
                    }, false, true);
                }, null, string.Empty, string.Empty);
    }
}
