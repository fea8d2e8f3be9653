using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using DorlaTec.API;
using DorlaTec.Geometry;
using DorlaTec.MapLogic;
using System.Text.Json;
using Xunit;

/// <summary>
/// The player's location as the program finds it (LBSManager.OnceLocation: DorlaTecController over the
/// location service stand-in, Assets/StreamingAssets/TencentLocation.json), and the map scene's objects
/// around it in the player loop, with the tiles from the tile server stand-in (stubs/TileServer).
/// </summary>
public class MapRunTests : IDisposable
{
    GameObject m_pivot;
    GameObject m_map;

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
        GameObject.Destroy(m_map);
        GameObject.Destroy(m_pivot);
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

    // The map scene's objects as the engine would load them: the camera under its pivot, the MapController
    // with its settings and the CameraMovement that drives it.
    MapController MakeMapScene(Coordinate location)
    {
        MapTests.MeshPrefabs();
        m_pivot = new GameObject("map_camera_pivot");
        GameObject camera = new GameObject("map_camera", typeof(Camera));
        camera.transform.parent = m_pivot.transform;
        m_map = new GameObject("map");
        m_map.SetActive(false);
        MapController map = m_map.AddComponent<MapController>();
        MapTests.SetField(map, "m_cameraPivot", m_pivot.transform);
        MapTests.SetField(map, "m_initZoomLevel", 18.0);
        MapTests.SetField(map, "m_initCoordinate", location);
        MapTests.SetField(m_map.AddComponent<CameraMovement>(), "map", map);
        m_map.SetActive(true);
        return map;
    }

    static IEnumerator Locate(Action<LocationOper> done)
    {
        LocationOper oper = LBSManager.OnceLocation();
        yield return oper;
        done(oper);
    }

    [Fact]
    public void TheMapAroundThePlayersLocationLoadsItsTilesInThePlayerLoop()
    {
        JsonElement setting = JsonDocument.Parse(File.ReadAllText(Application.streamingAssetsPath + "/TencentLocation.json")).RootElement;
        // the location service on its host, as GameManager.InitServices adds it (the rest of GameManager's start
        // is the start chain's)
        if (GameManager.m_LocationService == null)
            typeof(GameManager).GetProperty("m_LocationService").SetValue(null, new GameObject("GameManager").AddComponent<TencentLocationService>());

        // A location request in the player loop, as LBSManager's location sync makes it: DorlaTecController starts
        // the location service and the coroutine waits until the fix has come.
        LocationOper found = null;
        AssetLoader.Instance.StartCoroutine(Locate(op => found = op));
        Assert.True(RunFrames(() => found != null, 5), "no location");
        Assert.IsType<DorlaTecController>(found);
        Assert.Equal(0, found.error);
        Assert.Equal(setting.GetProperty("latitude").GetDouble(), found.ret.lat);
        Assert.Equal(setting.GetProperty("longitude").GetDouble(), found.ret.lng);

        Coordinate location = new Coordinate(found.ret.lat, found.ret.lng);
        MapController map = MakeMapScene(location);
        TileID here = location.ToMapPoint().ToTildID(18);
        Func<TileController[]> tiles = () => map.GetComponentsInChildren<TileController>(true);
        Assert.True(RunFrames(() => tiles().Length > 0 && Array.TrueForAll(tiles(), t => MapTests.StatusOf(t) == TileStatus.SUCCESS || MapTests.StatusOf(t) == TileStatus.FAILED), 20),
            "tiles still loading");

        // The tiles around the location, the one under it built into its meshes.
        TileController[] around = tiles();
        Assert.True(around.Length > 1);
        TileController tile = Array.Find(around, t => t.tileID == here);
        Assert.NotNull(tile);
        Assert.Equal(TileStatus.SUCCESS, MapTests.StatusOf(tile));
        foreach (string part in new string[] { "Region", "Line", "Building" })
            Assert.NotEmpty(tile.transform.Find(part).GetComponent<MeshFilter>().mesh.triangles);
    }
}
