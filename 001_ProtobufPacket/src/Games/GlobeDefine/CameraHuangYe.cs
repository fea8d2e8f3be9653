/*
 * Start camera state constant, set to the login scene's Select state.
 */
namespace Games.GlobeDefine
{
    public static class CameraHuangYe
    {
        public static class StartState
        {
            public const LoginSceneLogic.CameraState DEFAULTC = LoginSceneLogic.CameraState.Select;
        }
    }
}
