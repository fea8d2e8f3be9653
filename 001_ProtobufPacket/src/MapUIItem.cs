/*
 * Labels one map NPC with a title for each of its handlers that can be shown on the map, plus a
 * lock when none of them can be entered. Clicks are forwarded to the current MapScene. OnLoaded
 * binds the NPC and builds the titles, which are rebuilt whenever MapUI raises
 * onStoryLevelModeChanged. The root stays hidden after each OnEnable until NameBoard has placed
 * the item once.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class MapUIItem : MonoBehaviour
{
    public GameObject root;

    public Vector2 offset;

    public MapNpcSelectorItem[] mTitles;

    public UIGrid mTitleGrid;

    public GameObject mLock;

    private bool first = false;

    private Transform m_Trans;

    private NameBoard nameBoard;

    public MapNPC npc { get; set; }

    public Transform CachedTrans
    {
        get { return m_Trans ?? (m_Trans = transform); }
    }

    public virtual void OnLoaded(MapNPC npc)
    {
        this.npc = npc;
        
        UpdateTitles();
    }

    /// <summary>
    /// Title slot i is paired with handler i, and slots beyond the handler count are hidden. For
    /// example, with three slots and two handlers where handler 1 cannot show, only slot 0 is
    /// active. The lock shows when no active handler can be entered.
    /// </summary>
    private void UpdateTitles()
    {
        if (null == npc) return;

        bool isCanEnter = false;

        for (int i = 0; i < mTitles.Length; ++i)
        {
            bool isActive = false;

            if (i < npc.Handlers.Length)
            {
                MapNpcHandler handler = npc.Handlers[i];

                if (handler != null && handler.IsCanShowOnMap())
                {
                    isActive = true;

                    if (handler.IsCanEnter())
                    {
                        isCanEnter = true;
                    }
                }

            }

            mTitles[i].gameObject.SetActive(isActive);

            if (isActive)
            {
                mTitles[i].Setup(i, npc.Handlers[i]);
            }
        }

        mLock.SetActive(!isCanEnter);
        mTitleGrid.Reposition();
    }

    void OnEnable()
    {
        first = true;
        root.SetActive(false);
        nameBoard = this.GetComponent<NameBoard>();
        if (null != nameBoard)
        {
            nameBoard.onPostUpdatePos += UpdateOffset;
        }
        

        // Subscribes only if MapUI already exists when this item is enabled.
        if (null != MapUI.Ins)
        {
            MapUI.Ins.onStoryLevelModeChanged += OnStoryLevelModeChanged;
        }
    }

    void OnDisable()
    {
        if (null != MapUI.Ins)
        {
            MapUI.Ins.onStoryLevelModeChanged -= OnStoryLevelModeChanged;
        }
        if (null != nameBoard)
        {
            nameBoard.onPostUpdatePos -= UpdateOffset;
        }
    }

    void OnStoryLevelModeChanged()
    {
        UpdateTitles();
    }

    /// <summary>
    /// Runs after NameBoard positions the item. It shifts the item by offset x and y and 150 units
    /// up, then reveals the root on the first call.
    /// </summary>
    void UpdateOffset()
    {
        CachedTrans.localPosition += new Vector3(offset.x, 150, offset.y);
        if (first)
        {
            root.SetActive(true);
            first = false;
        }
    }

    public void Select()
    {
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene || null == npc)
        {
            return;
        }

        mapScene.OnClickMapNPC(npc);
    }
}
