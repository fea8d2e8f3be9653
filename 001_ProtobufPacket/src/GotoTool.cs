/*
 * Opens a screen described by a row of the GoTo table and splits '&&'-separated rule strings for
 * other code. Goto checks that the row's function is unlocked, then either changes scene and
 * defers showing the UI until that scene is entered, or shows the UI at once.
 */
using Games;
using System.Collections.Generic;
using System;
using Games.Table;


public class GotoTool
{
    static string[] m_split = new string[] { "&&" };

    public static void Goto(int nGotoId)
    {
        Tab_GoTo goToId = TableManager.GetGoToByID(nGotoId, 0);
        if (goToId == null)
        {
            return;
        }

        // -1 means no function gate; a locked function shows the lock notice and stops.
        if (goToId.FunctionId != -1 && !TutorialManager.IsFunctionUnlock(goToId.FunctionId))
        {
            TutorialManager.SendFunctionLockNotice(goToId.FunctionId);
            return;
        }

        Action act = null;

        UIPathData pathData = Utils.GetUIPathDataByMemberName(goToId.UIName);
        if (pathData != null)
        {
            act = () => 
            {
                if (pathData != null)
                {
                    UIManager.ShowUI(pathData);
                }
            };
        }

        // When the target scene differs, the UI action waits on AfterEnterScene so it opens once
        // the new scene is entered; -1 or the current scene shows it at once.
        if (goToId.SceneClassId != -1 && goToId.SceneClassId != GameManager.RunningScene)
        {
            GameManager.ReqChangeScene(goToId.SceneClassId, false);
            if(act != null)
            {
                UIDelegate.AfterEnterScene += act;
            }
            return;
        }

        if (act != null)
        {
            act();
        }
        return;
    }

    public static List<string> Parse2List(string strData)
    {
        // Empty pieces are kept, e.g. '1&&&&2' gives '1', '' and '2'.
        string[] strSplit = strData.Split(m_split, StringSplitOptions.None);
        if (strSplit == null)
        {
            return null;
        }
        return new List<string>(strSplit);
    }
}
