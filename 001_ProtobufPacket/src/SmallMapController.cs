/*
 * Drives the small map: NPC markers on a background image, a sorted list of function buttons, a
 * player marker that follows position and heading, and click-to-move. On enable, RefreshIcons
 * reads the SmallMap table and keeps records whose NPC exists in the current scene. It reuses
 * pooled markers for them and rebuilds the button grid in SortID order. World XZ positions map to
 * background-local coordinates through a fixed origin and scale. Clicks go the other way, land on
 * the terrain and become a MoveTo for the main player. The static Instance lets the icon classes
 * check movement rules and play the shared click effect.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.Table;

public class SmallMapController : MonoBehaviour
{
    private static SmallMapController m_instance;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the icon classes check it for null.
    /// </summary>
    public static SmallMapController Instance { get { return m_instance; } }

    [SerializeField]
    private GameObject m_smallMapContainer;

    // MainPlayer
    [SerializeField]
    private Transform m_smallMapMainPlayerTransf;

    // SceneBgMap
    [SerializeField]
    private Transform m_smallMapBgTransf;

    [SerializeField]
    private GameObject m_smallMapNpcPrefab;

    [SerializeField]
    private UIGrid m_smallMapFuncGrid;

    [SerializeField]
    private GameObject m_smallMapFuncPrefab;

    // BgMap fixed position
    [SerializeField]
    private Vector2 m_bgMapToSMapZeroPos = Vector2.zero;

    // BgMap fixed scale ratio
    [SerializeField]
    private Vector2 m_bgMapToSmapScale = Vector2.one;

    // the space of all target npcs
    private List<SmallMapNpcIcon> m_npcList = new List<SmallMapNpcIcon>();

    // the prefab name of map click effect
    const string CON_CLICKMAPEFFECT_NAME = "e_ui_shubiaodianji_001";
    /// <summary>
    /// Created on first use and reused for every later click.
    /// </summary>
    private GameObject m_mapClickEffect = null;
    private Transform m_mapClickEffectTransf = null;

    void Awake()
    {
        m_instance = this;

        // Templates are hidden so they never show as markers, so clones start inactive and are
        // activated explicitly.
        m_smallMapFuncPrefab.SetActive(false);

        m_smallMapNpcPrefab.SetActive(false);
    }

    void OnDestroy()
    {
        m_instance = null;
    }

    void OnEnable()
    {
        RefreshIcons();
    }

    // Update is called once per frame
    void Update()
    {
        if (null == m_smallMapMainPlayerTransf)
        {
            return;
        }

        // The marker only follows while the player moves; RefreshIcons places it once on enable.
        if (null == ObjManager.MainPlayer || !ObjManager.MainPlayer.IsMoving)
        {
            return;
        }

        m_smallMapMainPlayerTransf.localPosition = BMapConvertToSMap(ObjManager.MainPlayer.Position);
        // Positive world yaw turns clockwise seen from above while positive UI z turns
        // counterclockwise, so the yaw is negated to keep the marker facing the same way.
        m_smallMapMainPlayerTransf.localEulerAngles = new Vector3(0.0f, 0.0f, -ObjManager.MainPlayer.ObjTransform.eulerAngles.y);
    }

    // Refresh all funciton icons
    void RefreshIcons()
    {
        if (null == GameManager.CurScene)
        {
            return;
        }

        // Function buttons are rebuilt from scratch each time, unlike the pooled NPC markers.
        Utils.CleanGrid(m_smallMapFuncGrid.gameObject);

        // get all small map records refer to scenenpc id
        int iIndex = 0;
        Transform tblSmallMapTransf = m_smallMapFuncGrid.transform;
        Dictionary<int, List<Tab_SmallMap>> dicSmallMap = TableManager.GetSmallMap();
        List<Tab_SmallMap> sortedSmallMapList = new List<Tab_SmallMap>();
        foreach (List<Tab_SmallMap> tabSmallMapList in dicSmallMap.Values)
        {
            if (null == tabSmallMapList || tabSmallMapList.Count == 0)
            {
                continue;
            }

            // Only the first record of each table list is used, and only if its NPC is present in
            // the current scene.
            Tab_SmallMap curSmallMap = tabSmallMapList[0];
            if (null == GameManager.CurScene.GetCommonNpcBySceneNpcID(curSmallMap.NpcId))
            {
                continue;
            }

            SmallMapNpcIcon tmpNpcIcon = null;
            if (iIndex >= m_npcList.Count)
            {
                GameObject npcGo = Instantiate(m_smallMapNpcPrefab, m_smallMapBgTransf) as GameObject;
                if (null == npcGo)
                {
                    return;
                }

                tmpNpcIcon = npcGo.GetComponent<SmallMapNpcIcon>();

                m_npcList.Add(tmpNpcIcon);
            }
            else
            {
                tmpNpcIcon = m_npcList[iIndex];
            }

            if (null != tmpNpcIcon)
            {
                tmpNpcIcon.gameObject.SetActive(true);
                tmpNpcIcon.SetData(curSmallMap);
            }

            // Keeps the list ordered by SortID and stable: a record goes before the first strictly
            // larger SortID, so inserting 3 into 1, 3, 3, 5 lands at index 3, after the existing
            // 3s.
            int insertToIndex = sortedSmallMapList.Count;
            for (int i = 0; i < sortedSmallMapList.Count; i++)
            {
                if (sortedSmallMapList[i].SortID > curSmallMap.SortID)
                {
                    insertToIndex = i;
                    break;
                }
            }
            sortedSmallMapList.Insert(insertToIndex, curSmallMap);

            iIndex++;
        }

        // hide useless npc icon
        for (int i = iIndex; i < m_npcList.Count; i++)
        {
            m_npcList[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < sortedSmallMapList.Count; i++)
        {
            SmallMapFuncIcon NpcIcon = null;
            GameObject iconGo = Instantiate(m_smallMapFuncPrefab, tblSmallMapTransf) as GameObject;
            if (null == iconGo)
            {
                return;
            }

            iconGo.SetActive(true);
            NpcIcon = iconGo.GetComponent<SmallMapFuncIcon>();

            if (null != NpcIcon)
            {
                NpcIcon.SetData(sortedSmallMapList[i]);
            }
        }

        m_smallMapFuncGrid.Reposition();

        if (null != ObjManager.MainPlayer)
        {
            // Places the player marker now, since Update moves it only while the player is moving.
            m_smallMapMainPlayerTransf.localPosition = BMapConvertToSMap(ObjManager.MainPlayer.Position);
            m_smallMapMainPlayerTransf.localEulerAngles = new Vector3(0.0f, 0.0f, -ObjManager.MainPlayer.ObjTransform.eulerAngles.y);
        }
    }

    //  BMap -> SMap
    Vector2 BMapConvertToSMap(Vector3 pos)
    {
        // World z becomes map y, and height is dropped.
        return new Vector2((pos.x - m_bgMapToSMapZeroPos.x) * m_bgMapToSmapScale.x, (pos.z - m_bgMapToSMapZeroPos.y) * m_bgMapToSmapScale.y);
    }

    //  SMap -> BMap
    Vector3 SMapConvertToBMap(Vector2 pos)
    {
        // y comes back as 0; OnClickSmallMap then takes the height from the terrain.
        return new Vector3(pos.x / m_bgMapToSmapScale.x + m_bgMapToSMapZeroPos.x, 0.0f, pos.y / m_bgMapToSmapScale.y + m_bgMapToSMapZeroPos.y);
    }

    // judge the if the player is able to move on small map
    public bool MainPlayerCanMove(bool bNotice)
    {
        if (null == ObjManager.MainPlayer)
        {
            return false;
        }

        // Is touching role controller
        if (RoleTouchController.Instance != null)
        {
            return false;
        }

        // Can't move during the storymode
        if (GameManager.storyManager.StoryMode && !ObjManager.MainPlayer.EventMove)
        {
            // Story mode allows a map move only during an event move.
            return false;
        }

        if (!ObjManager.MainPlayer.IsCanOperate_Move())
        {
            return false;
        }

        return true;
    }
    // close smallmap
    public void OnClickSmallMapClose()
    {
        UIManager.CloseUI(UIInfo.SmallMapRoot, false);
    }
    // try to move main player to target positon refer to smallmap mouse click position
    public void OnClickSmallMap()
    {
        if (null == UICamera.mainCamera)
        {
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // caculate the small map position refer to mouse click position
        Vector3 MouseClickPos = Input.mousePosition;
        // Screen point to world through the UI camera, then into the background's local space, the
        // space the markers use.
        Vector3 SMapPos = m_smallMapBgTransf.InverseTransformPoint(UICamera.mainCamera.ScreenToWorldPoint(MouseClickPos));
        // The effect plays even when the move is refused below.
        PlayMapClickEffect(SMapPos);

        if (!MainPlayerCanMove(true))
        {
            return;
        }

        // position convert:  SMap -> BMap
        Vector3 BMapPos = SMapConvertToBMap(SMapPos);

        // use terrain laycast to adjust the y value of target position
        bool terrainExisted = false;
        // SMapPos loses its z when passed as a Vector2, and the terrain lookup supplies the
        // target's height.
        Vector3 TargetPos = Scene.GetTerrainPosition(BMapPos, out terrainExisted, true);

        // try to move main player to target position
        ObjManager.MainPlayer.MoveTo(TargetPos, null, 2f, 1004);
        // The nav flag and its hide callback are set up only if MoveTo actually started a move.
        if (ObjManager.MainPlayer.IsMoving)
        {
            if (null != ObjManager.MainPlayer.PlayerHeadInfoLogic)
            {
                ObjManager.MainPlayer.PlayerHeadInfoLogic.UpdateNavFlagShow(true);
                ObjManager.MainPlayer.AddMoveOverNotify(new Obj_Char.DelegateMoveOver(OnMoveOver));
            }
        }
    }

    // close nav flag
    private void OnMoveOver()
    {
        if (null != ObjManager.MainPlayer && null != ObjManager.MainPlayer.PlayerHeadInfoLogic)
        {
            ObjManager.MainPlayer.PlayerHeadInfoLogic.UpdateNavFlagShow(false);
        }
    }

    public void PlayMapClickEffect(Vector3 pos)
    {
        // Cancelling the pending hide keeps the effect up until 1 second after the latest click.
        CancelInvoke("MapClickEffectOver");

        if (m_mapClickEffect != null)
        {
            // Switching it off and on re-enables an effect that is already showing.
            m_mapClickEffect.SetActive(false);
            m_mapClickEffect.SetActive(true);
        }
        else
        {
            if (null == GameManager.CurScene)
            {
                return;
            }

            // Parented to the background, so pos is in the same local space as the markers.
            m_mapClickEffect = UIManager.PlayEffect(CON_CLICKMAPEFFECT_NAME, m_smallMapBgTransf, Vector3.zero, -1f, 501);
            if (null == m_mapClickEffect)
            {
                return;
            }

            m_mapClickEffectTransf = m_mapClickEffect.transform;
        }

        m_mapClickEffectTransf.localPosition = pos;

        Invoke("MapClickEffectOver", 1.0f);
    }

    void MapClickEffectOver()
    {
        if (m_mapClickEffect != null)
        {
            m_mapClickEffect.SetActive(false);
        }
    }
}
