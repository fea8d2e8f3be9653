/*
 * Lays out the buff shop. The AsyncPVPBuffItem children of BuffRoot are filled in order from every
 * buff table group, spare items get null and hide themselves, and the grid is repositioned.
 * Refresh reruns that fill, and the static Ins gives other code access to the live window.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class AsyncPVPBuyBuffController : MonoBehaviour
{
    public UIGrid BuffRoot;
	private List<AsyncPVPBuffItem> _asyncPVPBuffItems = new List<AsyncPVPBuffItem>();
	public static AsyncPVPBuyBuffController Ins;

    void Start()
    {
		_asyncPVPBuffItems = new List<AsyncPVPBuffItem>();
		BuffRoot.GetComponentsInChildren<AsyncPVPBuffItem>(_asyncPVPBuffItems);
		int index = 0;
		foreach(List<Tab_AsyncPVPBuffs> buffs in TableManager.GetAsyncPVPBuffs().Values)
		{
			foreach (Tab_AsyncPVPBuffs tab in buffs)
			{
				if(index < _asyncPVPBuffItems.Count)
				{
					_asyncPVPBuffItems[index].Init(tab);
					index++;
				}
				else
				{
					// Stops this group once the items run out; each later group also stops at
					// once.
					break;
				}
			}
		}

		for(int i = index; i < _asyncPVPBuffItems.Count; ++i)
		{
			_asyncPVPBuffItems[i].Init(null);
		}
		BuffRoot.Reposition();
    }
	private void Awake()
	{
		Ins = this;
	}
	private void OnDestroy()
	{
		Ins = null;
	}

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.AsyncPVPBuyBuffRoot);
    }

    public void Refresh()
    {
        // Reruns the whole fill so that every item rereads its ownership and price.
        Start();
    }
}
