/*
 * Shows a short recommendation text for the current async PVP robot and closes itself after three
 * seconds. Inited stops quietly at any missing link: no player data, no robot data, an index of
 * -1, or no table row.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

public class UIAsyncPVPRobotReommend : MonoBehaviour
{
    private const float CLOSE_TIME = 3f;

    private float _passTime = 0;

    public UILabel _desc;

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.AsyncPVPRobotRecommend, null, null, UIStack.StackType.None);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.AsyncPVPRobotRecommend, false);
    }

    void Start()
    {
        Inited();
    }

    void Inited()
    {
        if (GameManager.PlayerDataPool == null)
            return;
        if (GameManager.PlayerDataPool.m_AsyncPVPRobot == null)
            return;

        AsyncPVPRobotData data = GameManager.PlayerDataPool.m_AsyncPVPRobot;
        if (data == null)
            return;
        // An index of -1 means there is no current robot, and the label keeps its existing text.
        if(data.CurIndex == -1)
            return;

        Tab_AsyncPVPRobotsNpc table = TableManager.GetAsyncPVPRobotsNpcByID(data.CurIndex, 0);
        if (table == null)
            return;


        if (_desc != null)
        {
            // The robot row's Recommend value is formatted into the StrDictionary entry.
            _desc.text = StrDictionary.GetDicByID(9928, table.Recommend);
        }
    }


	void Update ()
    {
        // Adds up frame time; once it reaches CLOSE_TIME it resets and closes the UI. At 60 fps,
        // that takes about 180 frames.
        _passTime += Time.deltaTime;
        if (_passTime >= CLOSE_TIME)
        {
            _passTime = 0f;
            Close();
        }
	}
}
