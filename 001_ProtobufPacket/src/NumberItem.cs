/*
 * Shows the copy scene name of a team-entry row in a label, loading the copy scene whenever the
 * entry is assigned.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

//战队玩法Item
public class NumberItem : MonoBehaviour
{
    public UILabel NumLable;

    public Tab_TeamUniteEntryGroup TeamUniteEntryGroup;
    public Tab_CopyScene TabCopyScene;
    public Tab_TeamUniteEntry _teamUniteEntry;
    public int Num = -1;

    public Tab_TeamUniteEntry TeamUniteEntry
    {
        get
        {
            return _teamUniteEntry;
        }
        set
        {
            // The label is cleared first, so a null entry or an unknown copy scene leaves it
            // blank.
            _teamUniteEntry = value;
            NumLable.text = "";
            if (_teamUniteEntry != null)
            {
                TabCopyScene = TableManager.GetCopySceneByID(_teamUniteEntry.CopySceneId, 0);
                if (TabCopyScene != null)
                    NumLable.text = TabCopyScene.CopySceneName;
            }
        }
    }

}
