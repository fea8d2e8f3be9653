// The engine host's part for the map's scene (SCENE_DORLATEC), whose art is not written: the objects that the scene
// holds, with the map's settings as the scene would serialize them, opened at the location that the game finds.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;
using DorlaTec.API;
using DorlaTec.Geometry;

static class MapScene
{
    // the map's zoom level: a street's tiles
    const double ZoomLevel = 18;

    // the map camera under its pivot, and the root with the map's controller and the camera's input (CameraMovement)
    public static void Build(string name, Type controller)
    {
        // GameManager's object carries the location service that DorlaTecController asks
        GameManager.InitGame();
        GameObject pivot = new GameObject("map_camera_pivot");
        new GameObject("map_camera", typeof(Camera)).transform.SetParent(pivot.transform, false);
        GameObject root = new GameObject(name);
        root.SetActive(false);
        MapController map = (MapController)root.AddComponent(controller);
        Set(map, "m_cameraPivot", pivot.transform);
        Set(map, "m_initZoomLevel", ZoomLevel);
        Set(root.AddComponent<CameraMovement>(), "map", map);
        AssetLoader.Instance.StartCoroutine(Open(root, map));
    }

    // the map wakes at the player's location, as LBSManager finds it
    static IEnumerator Open(GameObject root, MapController map)
    {
        LocationOper location = LBSManager.OnceLocation();
        yield return location;
        Debug.Log("map: location " + location.ret.lat + ", " + location.ret.lng + " (error " + location.error + ")");
        Set(map, "m_initCoordinate", new Coordinate(location.ret.lat, location.ret.lng));
        root.SetActive(true);
    }

    static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
