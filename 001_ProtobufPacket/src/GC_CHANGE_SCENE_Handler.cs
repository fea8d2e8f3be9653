/*
 * Moves the client into the scene the server names, writing scene, position and environment into
 * LoginData.user before EnterGameScene reads them. The packet is ignored when there is no
 * logged-in user, when the scene id is unknown, or when that same scene is already loading.
 */
using Games.LogicObj;
using ProtobufPacket;

public class GC_CHANGE_SCENE_Handler
{
    public static void ReceivePacket(GC_CHANGE_SCENE packet)
    {
        if (LoginData.user == null)
            return;

        var sceneClass = Games.Table.TableManager.GetSceneClassByID(packet.scene, 0);
        if (sceneClass == null)
        {
            // 改则使用当前场景
            return;
        }

        if (GameManager.LoadingScene && GameManager.RunningScene == packet.scene)
        {
            return; // 是当前正在加载中的，就不进入了
        }


        LoginData.user.scene = packet.scene;
        LoginData.user.posX = packet.posX;
        LoginData.user.posZ = packet.posZ;

        // Environment type 0 picks the day environment and 1 the night one. Any other value keeps
        // the previous env, and a packet without the field uses the scene default.
        if (packet.has_EnvironmentType)
        {
            if (packet.EnvironmentType == 0)
            {
                LoginData.user.env = sceneClass.DayEnvID;
            }
            else if (packet.EnvironmentType == 1)
            {
                LoginData.user.env = sceneClass.NightEvnID;
            }
        }
        else
        {
            LoginData.user.env = sceneClass.DefaultEnv;
        }

        // At this tutorial group and step, night is forced whatever the packet says.
        if (MainUI.m_TutorialGroupOnMenuBtn == Games.GlobeDefine.TutorialGroup.StoryCopyScene && MainUI.m_TutorialStepOnMenuBtn == 12)
        {
            LoginData.user.env = sceneClass.NightEvnID;
        }
        GameManager.ReqTeleporting = false;
        GameManager.EnterGameScene(LoginData.user.scene, false, true, true);
    }
}
