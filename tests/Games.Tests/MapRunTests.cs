using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using DorlaTec.API;
using DorlaTec.Geometry;
using DorlaTec.MapLogic;
using System.Text.Json;
using Xunit;

/// <summary>
/// The map's scene (SCENE_DORLATEC) as the Launcher starts it ("dotnet run --project Launcher -- DorlaTec"): the player's
/// location as the program finds it (LBSManager.OnceLocation: DorlaTecController over the location service stand-in,
/// Assets/StreamingAssets/TencentLocation.json), and the tiles around it from the tile server stand-in (stubs/TileServer).
/// </summary>
public class MapRunTests : IDisposable
{
    public MapRunTests()
    {
        DropLoom();
        // Tiles stored by an earlier map would be read instead of requested.
        string storage = Application.dataPath + "/" + FileStorageManager.FILE_STORAGE_NAME;
        if (Directory.Exists(storage))
            Directory.Delete(storage, true);
        // The tile server of the test process: MapTests starts it once on the setting's address (a server
        // closed in the process leaves the port taken for a while, so there is one for all).
        new MapTests();
    }

    public void Dispose()
    {
        GameObject.Destroy(GameObject.Find("DorlaTec"));
        GameObject.Destroy(GameObject.Find("map_camera_pivot"));
        DropLoom();
        EngineLoop.Tick();
    }

    // The map's hidden thread host (Loom) goes with the test's map, and one that another test's EngineLoop.Reset
    // has dropped is forgotten: the next map makes a new one, as the first map does.
    static void DropLoom()
    {
        FieldInfo field = typeof(DorlaTec.Network.Singleton<Loom>).GetField("sm_Instance", BindingFlags.Static | BindingFlags.NonPublic);
        Loom host = (Loom)field.GetValue(null);
        if (host != null)
            GameObject.Destroy(host.gameObject);
        field.SetValue(null, null);
    }

    static bool RunFrames(Func<bool> done, double seconds)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < end)
        {
            EngineLoop.Tick();
            if (done())
                return true;
            Thread.Sleep(5);
        }
        return false;
    }

    [Fact]
    public void TheMapSceneLoadsTheTilesAroundThePlayersLocationIntoMeshes()
    {
        JsonElement setting = JsonDocument.Parse(File.ReadAllText(Application.streamingAssetsPath + "/TencentLocation.json")).RootElement;
        Coordinate location = new Coordinate(setting.GetProperty("latitude").GetDouble(), setting.GetProperty("longitude").GetDouble());

        Scenes.Register();
        SceneManager.LoadScene("DorlaTec");
        // the root wakes once the location has come
        Assert.True(RunFrames(() => GameObject.Find("DorlaTec") != null, 5), "the map did not wake");
        MapController map = GameObject.Find("DorlaTec").GetComponent<MapController>();
        Func<TileController[]> tiles = () => map.GetComponentsInChildren<TileController>(true);
        Assert.True(RunFrames(() => tiles().Length > 0 && Array.TrueForAll(tiles(), t => MapTests.StatusOf(t) == TileStatus.SUCCESS || MapTests.StatusOf(t) == TileStatus.FAILED), 20),
            "tiles still loading");

        // The map at the location, the tiles around it, the one under it built into its meshes: two regions (one
        // concave), two lines with their sides, two buildings (heights 40 and 25 in the data, doubled at zoom 18).
        Assert.Equal(location.latitude, map.GetCoordinate().latitude, 6);
        Assert.Equal(location.lontitude, map.GetCoordinate().lontitude, 6);
        TileController[] around = tiles();
        Assert.True(around.Length > 1);
        TileController tile = Array.Find(around, t => t.tileID == location.ToMapPoint().ToTildID(18));
        Assert.Equal(TileStatus.SUCCESS, MapTests.StatusOf(tile));
        Assert.Equal(4 + 6, MapTests.MeshOf(tile, "Region").vertices.Length);
        Assert.Equal(3 * (2 + 4), MapTests.MeshOf(tile, "Region").triangles.Length);
        Assert.Equal(4 * (2 + 1) * 2, MapTests.MeshOf(tile, "Line").vertices.Length);
        Assert.Equal(80f, Array.ConvertAll(MapTests.MeshOf(tile, "Building").vertices, v => v.y).Max());

        // stored for the next time, as the service sent it (read once the map has closed its store)
        GameObject.Destroy(map.gameObject);
        EngineLoop.Tick();
        Assert.NotNull(new FileStorageManager().QueryTileData(tile.tileID));
    }
}
