/*
 * Builds a map at a fixed location and zoom 18, runs frames until every tile is built or failed,
 * and checks the outcomes against one shared tile server and the on-disk tile store. Each instance
 * records what it creates, and Dispose destroys it, then ticks once so the deferred destroys take
 * effect. Helpers reach the controller's private fields by reflection. One test checks that a tile
 * with no server data fails and is not stored. The other stores a tile the server lacks and checks
 * that it builds from storage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using DorlaTec.API;
using DorlaTec.Geometry;
using DorlaTec.MapLogic;
using Xunit;

/// <summary>
/// The map around a location in the player loop, with its tiles from the tile server stand-in
/// (stubs/TileServer, serving stubs/TileServer/tiles.json on the address of Assets/Resources/map_tile_server.json).
/// </summary>
public class MapTests : IDisposable
{
    // The one tile of the data file, and the location in it.
    static readonly TileID kDataTile = new TileID(215764, 162886, 18);
    static readonly Coordinate kLocation = new Coordinate(39.984153, 116.307476);

    /// <summary>
    /// Guards the one-time start of s_server, because MapRunTests also constructs MapTests to get
    /// the server, and test classes may be constructed in parallel.
    /// </summary>
    static readonly object s_lock = new object();
    /// <summary>
    /// Started once and then kept for the rest of the process, so every map in every test talks to
    /// the same address.
    /// </summary>
    static TileServer.TileServer s_server;

    /// <summary>
    /// Holds the pivot and root made by MakeMap, so the camera goes with its pivot when Dispose
    /// destroys them.
    /// </summary>
    readonly List<GameObject> m_objects = new List<GameObject>();

    public MapTests()
    {
        lock (s_lock)
        {
            // Only the first constructor clears storage and starts the server; later instances
            // reuse both.
            if (s_server == null)
            {
                // Tiles stored by an earlier run would be read instead of requested.
                string storage = Application.dataPath + "/" + FileStorageManager.FILE_STORAGE_NAME;
                if (Directory.Exists(storage))
                    Directory.Delete(storage, true);
                s_server = new TileServer.TileServer(Application.dataPath, Path.Combine(Application.dataPath, "..", "stubs", "TileServer", TileServer.TileServer.DataFile));
                s_server.Start();
            }
        }
    }

    public void Dispose()
    {
        foreach (GameObject go in m_objects)
            GameObject.Destroy(go);
        EngineLoop.Tick();
    }

    // What the map's scene holds: a camera under a pivot, and the MapController with its settings.
    MapController MakeMap(Coordinate location, double zoom)
    {
        GameObject pivot = new GameObject("map_camera_pivot");
        GameObject camera = new GameObject("map_camera");
        camera.AddComponent<Camera>();
        camera.transform.parent = pivot.transform;
        GameObject root = new GameObject("map");
        // The root stays inactive while the private settings are written, so the controller's
        // Awake/OnEnable reads them only once the root is activated.
        root.SetActive(false);
        MapController map = root.AddComponent<MapController>();
        SetField(map, "m_cameraPivot", pivot.transform);
        SetField(map, "m_initZoomLevel", zoom);
        SetField(map, "m_initCoordinate", location);
        root.SetActive(true);
        m_objects.Add(pivot);
        m_objects.Add(root);
        return map;
    }

    internal static void SetField(object target, string name, object value)
    {
        // Throws a NullReferenceException if no private instance field of that name exists.
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    internal static TileStatus StatusOf(TileController tile)
    {
        return (TileStatus)typeof(TileController).GetField("tileStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tile);
    }

    static TileController TileOf(MapController map, TileID id)
    {
        return Array.Find(map.GetComponentsInChildren<TileController>(true), t => t.tileID == id);
    }

    // Runs the player loop until every tile of the map has finished loading (built or failed).
    static void RunUntilLoaded(MapController map)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(20);
        while (DateTime.UtcNow < end)
        {
            EngineLoop.Tick();
            TileController[] tiles = map.GetComponentsInChildren<TileController>(true);
            // Requires at least one tile, because TrueForAll on an empty array is true and would
            // end the wait before any tile exists.
            if (tiles.Length > 0 && Array.TrueForAll(tiles, t => StatusOf(t) == TileStatus.SUCCESS || StatusOf(t) == TileStatus.FAILED))
                return;
            Thread.Sleep(5);
        }
        TileController[] left = map.GetComponentsInChildren<TileController>(true);
        // The message lists each tile's id and status, to show which tiles were still loading.
        throw new TimeoutException("tiles still loading: " + string.Join(", ", Array.ConvertAll(left, t => t.tileID + " " + StatusOf(t))));
    }

    internal static Mesh MeshOf(TileController tile, string name)
    {
        Transform child = tile.transform.Find(name);
        // A missing child fails here as an assertion instead of a null dereference on the next
        // line.
        Assert.NotNull(child);
        return child.GetComponent<MeshFilter>().mesh;
    }

    [Fact]
    public void ATileTheServerHasNoDataForFailsAndIsNotStored()
    {
        MapController map = MakeMap(kLocation, 18);

        RunUntilLoaded(map);

        // The neighbour at x+1 on the same zoom lies outside the data file's only tile, so the
        // server has nothing for it.
        TileID empty = new TileID(kDataTile.x + 1, kDataTile.y, kDataTile.z);
        TileController tile = TileOf(map, empty);
        Assert.NotNull(tile);
        Assert.Equal(TileStatus.FAILED, StatusOf(tile));
        Assert.Equal(FailedReason.LACK_DATA, (FailedReason)typeof(TileController).GetField("failedReason", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tile));
        // No meshes were built under the failed tile.
        Assert.Equal(0, tile.transform.childCount);
        // The map is destroyed and a frame is ticked so it closes its store before a new
        // FileStorageManager reads it.
        GameObject.Destroy(map.gameObject);
        EngineLoop.Tick();
        Assert.Null(new FileStorageManager().QueryTileData(empty));
    }

    [Fact]
    public void ATileStoredEarlierIsBuiltWithoutTheTileService()
    {
        // A tile the server does not have, stored as the service would have sent it.
        TileID stored = new TileID(kDataTile.x - 1, kDataTile.y - 1, kDataTile.z);
        string json = File.ReadAllText(Path.Combine(Application.dataPath, "..", "stubs", "TileServer", TileServer.TileServer.DataFile));
        // The key is the z/x/y of kDataTile, so the stored tile has the same content as the served
        // one.
        string tile = System.Text.Json.JsonDocument.Parse(json).RootElement.GetProperty("18/215764/162886").GetRawText();
        FileStorageManager storage = new FileStorageManager();
        storage.InsertTileData(stored, System.Text.Encoding.UTF8.GetBytes(TileServer.TileServer.Wrap(tile)));
        // The store is closed before the map opens its own.
        storage.Close();

        MapController map = MakeMap(kLocation, 18);
        RunUntilLoaded(map);

        TileController built = TileOf(map, stored);
        Assert.Equal(TileStatus.SUCCESS, StatusOf(built));
        // The same content gives the data tile's region count of 4 + 6 vertices.
        Assert.Equal(4 + 6, MeshOf(built, "Region").vertices.Length);
    }
}
