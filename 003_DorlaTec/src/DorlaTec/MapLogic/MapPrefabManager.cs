/*
 * Loads the map's prefabs from Resources once and shares them through a lazily created single
 * instance, using a path prefix read from player preferences.
 */
using UnityEngine;


namespace DorlaTec.MapLogic {
    public class MapPrefabManager {

        /// <summary>
        /// Created on first access to sharedManager and kept afterwards; the prefabs are not
        /// reloaded if the preference later changes.
        /// </summary>
        private static MapPrefabManager manager;

        public GameObject poiPrefab;
        public GameObject labelPrefab;
        public GameObject iconPrefab;
        public GameObject textPrefab;
        public GameObject tilePrefab;
        public GameObject linePrefab;
        public GameObject regionPrefab;
        public GameObject buildingPrefab;

        private MapPrefabManager() {
            // The stored value is prepended as-is to each resource name, so a folder prefix needs
            // its trailing separator: "maps/" gives "maps/map_tile_prefab". Resources.Load returns
            // null for a missing asset, which leaves that field null.
            string value = PlayerPrefsUtil.GetPlayerPrefsValue(PlayerPrefsUtil.PREFAB_KEY);
            
            poiPrefab = (GameObject)Resources.Load(value+"map_poi_prefab", typeof(GameObject));
            labelPrefab = (GameObject)Resources.Load(value + "map_label_prefab", typeof(GameObject));
            iconPrefab = (GameObject)Resources.Load(value + "map_icon_prefab", typeof(GameObject));
            textPrefab = (GameObject)Resources.Load(value + "map_text_prefab", typeof(GameObject));
            tilePrefab = (GameObject)Resources.Load(value + "map_tile_prefab", typeof(GameObject));
            linePrefab = (GameObject)Resources.Load(value + "map_line_prefab", typeof(GameObject));
            regionPrefab = (GameObject)Resources.Load(value + "map_region_prefab", typeof(GameObject));
            buildingPrefab = (GameObject)Resources.Load(value+"map_building_prefab", typeof(GameObject));
        }

        public static MapPrefabManager sharedManager {
            get {
                if (manager == null) {
                    manager = new MapPrefabManager();
                }
                return manager;
            }
        }
    }
}
