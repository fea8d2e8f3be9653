/*
 * Shows the state of the player's treasure map hunt and routes to the next step. Each time it is
 * enabled, it reads the map data from the TreasureMap pool and picks one of three states from
 * stepIndex: negative means not started, at or past info.Count means every map is done, and
 * anything else is a step in progress. The state decides the context text and the count, and the
 * treasure level decides which reward item is shown. OnGoon branches on the same states to open
 * the next UI, and OnQuit asks for confirmation before sending a give-up request.
 */
using UnityEngine;

public class TreasureMapRootController : MonoBehaviour {
    public UILabel context;
    
    public UILabel count;
    public UISprite item;
    public UILabel itemName;
    public DropPreviewItem itemCtrl;
    private TreasureMapData data = null;
    public static TreasureMapRootController TreasureMapInstance = null;
	// Use this for initialization
	void Awake () {
        context.text = string.Empty;
        TreasureMapInstance = this;
	}

    public void OnEnable()
    {
        // The panel refreshes from the pool each time it is shown, not only when it is first
        // created.
        SetInfo(GameManager.PlayerDataPool.TreasureMap.GetMapData());
    }

    public void OnDestroy()
    {
        TreasureMapInstance = null;
    }

    public void SetInfo(TreasureMapData p_data)
    {
        data = p_data;
        // When the data is null, every label keeps its previous text.
        if (data != null)
        {
            
            Games.Table.Tab_TreasureMapQstin mapqstin = GameManager.PlayerDataPool.TreasureMap.GetQstin();
            if (data.stepIndex < 0)
            {
                if (mapqstin != null)
                {
                    context.text = mapqstin.Context;
                }
                // Before the hunt starts, the count shows 0; once it ends, the count shows the
                // total number of steps.
                count.text = 0.ToString();
            }
            else if (data.stepIndex >= data.info.Count)//已找过所有藏宝图，结尾处
            {

                Games.Table.Tab_TreasureMapAction actionTable = GameManager.PlayerDataPool.TreasureMap.getAction();
                if (actionTable != null)
                {
                    context.text = actionTable.Context;
                }
                count.text = data.info.Count.ToString();
            }
            else
            {
                
                Games.Table.Tab_TreasureMapInfo table = GameManager.PlayerDataPool.TreasureMap.GetCurInfo();
                if (table != null)
                {
                    context.text = table.GetContextbyIndex(0);
                }
                count.text = data.stepIndex.ToString();
            }
            // The reward is looked up by treasureLevel. If the odds or item row is missing, the
            // method returns early and the previous item display stays.
            Games.Table.Tab_TreasureMapOdds odds = Games.Table.TableManager.GetTreasureMapOddsByID(data.treasureLevel, 0);
            if (odds == null)
                return;
            Games.Table.Tab_Item item_table = Games.Table.TableManager.GetItemByID(odds.ItemID, 0);
            if (item_table == null)
                return;
            itemCtrl.Refresh(odds.ItemID, 0);
            itemName.text = item_table.Name;
            
            
        }


    }
    public void OnGoon()
    {
       
        if (data != null)
        {
            
            // The not-started state opens the start panel and the finished state shows the action
            // info. An in-progress step only closes this panel.
            if (data.stepIndex < 0)
            {
                UIManager.ShowUI(UIInfo.TreasureMapStart);
            }
            else if (data.stepIndex >= data.info.Count)//已找过所有藏宝图，结尾处
            {
                GameManager.PlayerDataPool.TreasureMap.ShowActionInfo();
            }
            OnClose();
        }
    }

    public void OnQuit()
    {
        // Opens a confirmation with dictionary text 6557 and no title; only the OK button leads to
        // QuitOk.
        MessageBoxController.OpenOKCancel(6557, -1, QuitOk);
    }

    private void QuitOk()
    {
        // The give-up request is sent before the panel closes.
        GameManager.PlayerDataPool.TreasureMap.SendGiveUp();
        OnClose();
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.TreasureMapRoot);
    }
   
}
