using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.SceneManagement;

// The program started once for a test class: the server stand-in, then the start chain (launch, login with a
// new role) into the main scene with its windows open, as the README's start runs it.
public class LobbyFixture : IDisposable
{
    public readonly GameServer.Server Server;

    public LobbyFixture() : this(null)
    {
    }

    // a test class's program whose server names some of GameServer.txt's settings otherwise
    protected LobbyFixture(System.Collections.Generic.Dictionary<string, string> settings)
    {
        GameServer.Settings serverSettings = GameServer.Settings.Load(GameServer.Settings.Find());
        if (settings != null)
            foreach (System.Collections.Generic.KeyValuePair<string, string> setting in settings)
                serverSettings.Values[setting.Key] = setting.Value;
        Server = new GameServer.Server(serverSettings);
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
