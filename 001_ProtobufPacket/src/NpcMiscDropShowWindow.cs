/*
 * Shows a one-shot window in one of two modes, chosen by the static
 * NpcMiscYellingAndLetterPaperID: a table-driven letter when an id is set, or a reward slot built
 * from a stored drop-list packet when it is -1. Each static Show overload stores its input in
 * static fields before asking the UI manager to open the window, and OnEnable reads that state
 * when the window appears. OnEnable plays the outer fade and swaps in the inner panel when it
 * finishes. Labels are filled using the logged-in user's name, and OnDestroy resets both statics.
 */
using UnityEngine;
using Games.Item;
using Games;
using Games.Table;

public class NpcMiscDropShowWindow: MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no instance is alive.
    /// </summary>
    public static NpcMiscDropShowWindow Ins;
    void Awake()
    {
        Ins = this; ;
    }
    void OnDestroy()
    {
        m_DropListData = null; 
        Ins = null;
        // Resetting to -1 makes the next open use drop mode unless Show(int) sets an id again.
        NpcMiscYellingAndLetterPaperID = -1;
    }

    public UILabel m_Content;
    public UILabel m_UserName;
    public UILabel m_LetterTitle;
    public ItemSlot m_Item;
    public TweenAlpha m_Out;
    public TweenAlpha m_Inside;

    public UILabel m_ContenTitle;

    public static int NpcMiscYellingAndLetterPaperID = -1;

    /// <summary>
    /// Static so that Show(packet) can store the packet before any instance exists; OnEnable later
    /// reads it through InitDropInfo.
    /// </summary>
    static ProtobufPacket.GC_DROP_LIST m_DropListData = null;
    DropItem m_DropItem = null;

    void OnEnable()
    {    
        m_Inside.gameObject.SetActive(false);
        m_Out.gameObject.SetActive(true);
        m_Out.ResetToBeginning(true);
        m_Out.PlayForward();
        
        // The outer panel plays first while the inner one is hidden; only when the outer tween
        // finishes is it hidden and the inner panel activated and played.
        m_Out.AddOnFinished(delegate() 
        {
            m_Out.gameObject.SetActive(false);
            m_Inside.gameObject.SetActive(true);
            m_Inside.PlayForward();
        });

        // Titles are cleared before the user check, so with a null user they end up empty instead
        // of keeping text from an earlier open.
        m_ContenTitle.text = string.Empty;

        m_LetterTitle.text = string.Empty;

        if (LoginData.user == null)
            return;

        m_UserName.text = LoginData.user.name;

        // Any value other than -1 is looked up as a letter-paper row, whose LetterPaper text is a
        // format string taking the user's name as {0}; if the row is missing, m_Content keeps its
        // previous text.
        if (NpcMiscYellingAndLetterPaperID != -1)
        {
            m_Item.gameObject.SetActive(false);
            Tab_NpcMiscYellingAndLetterPaper data = TableManager.GetNpcMiscYellingAndLetterPaperByID(NpcMiscYellingAndLetterPaperID,0);
            if (data != null)
            {
                m_Content.text = string.Format(data.LetterPaper, LoginData.user.name);
            }
        }
        else
        {
            m_Item.gameObject.SetActive(true);

            if (LoginData.user != null)
            {
                m_ContenTitle.text = StrDictionary.GetClientDictionaryString("#{8411}", LoginData.user.name);

                m_Content.text = StrDictionary.GetClientDictionaryString("#{8413}", LoginData.user.name);

                m_LetterTitle.text = StrDictionary.GetClientDictionaryString("#{8412}");
            }
            InitDropInfo();
        }

    }

    void InitDropInfo()
    {
        if (m_DropListData == null || m_DropListData.drop == null)
            return;

        // Only the first field present, in the order below, is shown, and item drops are used only
        // when none of the currency or stat fields is set; e.g. a drop carrying both gold and exp
        // shows only gold, with the gold value as the stack count.
        Item dataItem = new Item();

        if (m_DropListData.drop.has_yuanbao)
        {
           dataItem.DataID = 29;
            dataItem.StackCount = m_DropListData.drop.yuanbao;
        }
        else if (m_DropListData.drop.has_bindyuanbao)
        {
           dataItem.DataID = 644;
            dataItem.StackCount = m_DropListData.drop.bindyuanbao;
        }
        else if (m_DropListData.drop.has_gold)
        {
            dataItem.DataID = 28;
            dataItem.StackCount = m_DropListData.drop.gold;
        }
        else if (m_DropListData.drop.has_exp)
        {
            dataItem.DataID = 134;
            dataItem.StackCount = m_DropListData.drop.exp;
        }
        else if (m_DropListData.drop.has_stamina)
        {
            dataItem.DataID = 30;
            dataItem.StackCount = m_DropListData.drop.stamina;
        }
        else if (m_DropListData.drop.has_luck)
        {
            dataItem.DataID = 144;
            dataItem.StackCount = m_DropListData.drop.luck;
        }
        else if (m_DropListData.drop.has_yun1)
        {
            dataItem.DataID = 190;
            dataItem.StackCount = m_DropListData.drop.yun1;
        }
        else if (m_DropListData.drop.has_yun2)
        {
            dataItem.DataID = 191;
            dataItem.StackCount = m_DropListData.drop.yun2;
        }
        else if (m_DropListData.drop.has_yun3)
        {
            dataItem.DataID = 192;
            dataItem.StackCount = m_DropListData.drop.yun3;
        }
        else if (m_DropListData.drop.drops.Count > 0)
        {
            dataItem.InitFromDrop(m_DropListData.drop.drops[0]);
        }

        // The stack count is also passed as the slot's display text.
        m_Item.Init(dataItem, null, null, ItemSlot.OnClickOpenTips,
            true, dataItem.StackCount.ToString());
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.NpcMiscDropShowWindow);
    }

    public static void Show(ProtobufPacket.GC_DROP_LIST packet)
    {
        // A null packet leaves the stored state unchanged and opens nothing.
        if (packet == null)
            return;

        m_DropListData = packet;
        NpcMiscYellingAndLetterPaperID = -1;
        UIManager.ShowUI(UIInfo.NpcMiscDropShowWindow);

        // After the window is requested, the current scene's common NPCs are refreshed.
        if (GameManager.CurScene != null)
        {
            GameManager.CurScene.RefreshCommonNPC();
        }
    }

    public static void Show(int id)
    {
        // The id is never cleared here; a later Show(packet) resets it so that drop mode is used.
        NpcMiscYellingAndLetterPaperID = id;

        UIManager.ShowUI(UIInfo.NpcMiscDropShowWindow);
    }

}
