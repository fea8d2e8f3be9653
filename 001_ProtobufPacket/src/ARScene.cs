/*
 * Defines the AR scene type: loading its game UI shows the AR main UI and hides the convenient
 * notice, and closing the game UI reverses both steps.
 */
using Games;
using Games.GlobeDefine;
using Games.LogicObj;

public class ARScene : Scene
{
    public override SCENETYPE GetSceneType()
    {
        return SCENETYPE.AR;
    }

    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();

        UIManager.ShowUI(UIInfo.ARMainUI, null, null, UIStack.StackType.None);
        ConvenientNoticeController.Close();
    }

    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();

        UIManager.CloseUI(UIInfo.ARMainUI);
        ConvenientNoticeController.Show();
    }
}
