/*
 * Shows a popup explaining that a feature is blocked by the player's credit score. Show accepts
 * only the listed limit types, closes any open popup, then opens the UI. The text is filled
 * through the instance registered in Awake once the UI reports success. The popup has a button
 * that opens the platform's credit page.
 */
using UnityEngine;
using Games.Table;

public class UICreditPop : MonoBehaviour
{
    public UILabel lbTip;

    public static UICreditPop Inst
    {
        get
        {
            return m_inst;
        }
    }

    /// <summary>
    /// Returns without showing anything for NONE and for any value not listed.
    /// </summary>
    public static void Show(int limitType, int reqScore, int reqLevel)
    {
        switch ((ProtobufPacket.GC_CREDIT.FUNC_LIMIT)limitType)
        {
            case ProtobufPacket.GC_CREDIT.FUNC_LIMIT.NONE:
                return;
            case ProtobufPacket.GC_CREDIT.FUNC_LIMIT.PERSONAL_CHAT:
            case ProtobufPacket.GC_CREDIT.FUNC_LIMIT.WORLD_CHAT:
            case ProtobufPacket.GC_CREDIT.FUNC_LIMIT.JOIN_GUILD:
            case ProtobufPacket.GC_CREDIT.FUNC_LIMIT.CREATE_GUILD:
            case ProtobufPacket.GC_CREDIT.FUNC_LIMIT.ADD_FRIEND:
                break;
            default:
                return;
        }
        Close();
        UIManager.ShowUI(UIInfo.CreditTipRoot, (bSuccess, param) =>
        {
            if (bSuccess && m_inst != null)
            {
                m_inst.ShowTip(limitType, reqScore, reqLevel);
            }
        }, null, UIStack.StackType.None);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.CreditTipRoot, false);
    }

    void Awake()
    {
        m_inst = this;
    }

    void OnDestroy()
    {
        m_inst = null;
    }

    private void ShowTip(int limitType, int reqScore, int reqLevel)
    {
        // The feature name's string id is 10330 plus the limit type, so type 2 uses 10332. If that
        // row is missing, string 10330 is shown alone. Otherwise string 10329 is formatted with
        // the required score, the feature name and the required level.
        int nStrId = 10330 + limitType;
        var tabLimitFunc = Games.Table.TableManager.GetStrDictionaryByID(nStrId, 0);
        if (tabLimitFunc == null)
        {
            lbTip.text = StrDictionary.GetDicByID(10330);
        }
        else
        {
            lbTip.text = StrDictionary.GetString(10329,
                reqScore, StrDictionary.GetDicByID(nStrId), reqLevel);
        }
    }

    public void OnClickUrl()
    {
        HttpHelper.JumpPlat(PlatJumpType.Credit);
    }

    public void OnClickOk()
    {
        Close();
    }

    static UICreditPop m_inst = null;
}
