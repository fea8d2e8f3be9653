using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.SceneManagement;

// The program started once for a test class: the server stand-in, then the start chain (launch, login with a
// new role) into the main scene with its windows open, as the README's start runs it.
public class LobbyFixture : IDisposable
{
    public readonly GameServer.Server Server;

    public LobbyFixture()
    {
        Server = new GameServer.Server(GameServer.Settings.Load(GameServer.Settings.Find()));
        Server.Start();
        EngineLoop.Reset();
        Scenes.Register();
        SceneManager.LoadScene(0);
        if (!RunFrames(() => GameManager.CurScene is LobbyScene && !GameManager.LoadingScene && MainUI.Ins != null, 60))
            throw new Exception("the start chain did not reach the main scene");
        RunFrames(() => false, 0.3);
    }

    // runs the player loop until done or the time is up
    public static bool RunFrames(Func<bool> done, double seconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.Elapsed.TotalSeconds < seconds)
        {
            EngineLoop.Tick();
            if (done())
                return true;
            System.Threading.Thread.Sleep(5);
        }
        return false;
    }

    public void Dispose()
    {
        Network.NetworkLogic.Disconnect();
        Server.Stop();
    }
}
