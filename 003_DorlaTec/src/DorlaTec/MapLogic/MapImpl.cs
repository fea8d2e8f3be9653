/*
 * Drives a tile map on a Unity camera rig by reading the map status each frame, moving the camera
 * pivot to match it, and choosing which tiles are visible. Tiles are GameObjects kept in an LRU
 * cache sized from the screen. Tiles that leave view are only deactivated; they are destroyed when
 * the cache evicts them or the local origin changes. Update syncs the camera before querying
 * visible tile IDs, because that query reads the camera. DidRender sets a flag that makes the next
 * Update restart a coroutine that loads visible tile data and another that later unloads unused
 * assets.
 */
using UnityEngine;
using System.Collections.Generic;

using SomaSim.Collections;

using DorlaTec.MapUtil;
using DorlaTec.DataSource;
using DorlaTec.DataProcess;
using DorlaTec.Geometry;

namespace DorlaTec.MapLogic {

    public class MapImpl {
        /// <summary>
        /// Runs the coroutines and is the parent of every created tile; ClearTiles walks its
        /// children.
        /// </summary>
        private API.MapController map;
        private Transform cameraPivot;
        /// <summary>
        /// Set from the first child of the pivot that carries a Camera; stays null if no child has
        /// one.
        /// </summary>
        private Transform camera;
        private Camera cameraComponent;

        // 状态机
        public MapStatus m_mapStatus { get; private set; }

        // 计算FOV的常量
        const float kCameraHeight = 1080;  // 相机高度1080
        const float kUnitToPixelRatio = 0.5f;  // 1个单位对应2个像素
        /// <summary>
        /// Field of view at the start (fraction 0) and the end (fraction 1) of a zoom level; the
        /// min shows half the ground height of the max.
        /// </summary>
        private float m_cameraFOVMax, m_cameraFOVMin;

        // 数据
        private IDataSource m_dataSource;

        // 数据处理
        private DataProcess.DataProcess m_dataProcess;

        // 瓦片缓存
        public LRUCache<TileID, TileController> m_tileCache;

        // 当前显示的瓦片
        public HashSet<TileID> m_currentTileIDs;

        // 渲染
        private bool m_needRender;

        // 一些协程
        private System.Collections.IEnumerator asynLoadTiles_coroutine;
        /// <summary>
        /// Handles to the running coroutines, kept so MakeRender can stop the previous pass before
        /// starting a new one.
        /// </summary>
        private System.Collections.IEnumerator asynUnloadUnusedAsset_coroutine;

        // 构造方法
        public MapImpl(API.MapController map, Transform cameraPivot) {
            this.map = map;
            this.cameraPivot = cameraPivot;

            // 获取cameraPivot下第一个Unity.Camera作为相机
            for (int i = 0; i < this.cameraPivot.childCount; i++) {
                Transform t = this.cameraPivot.GetChild(i);
                if (t.GetComponent<Camera>()) {
                    camera = t;
                    cameraComponent = camera.GetComponent<Camera>();
                    break;
                }
            }

            m_dataSource = new WebDataSource();

            m_mapStatus = new MapStatus();
            m_dataProcess = new DataProcess.DataProcess();

            // The capacity depends on the screen size at construction time; tiles the cache evicts
            // have their GameObjects destroyed through LRUCacheEvictValue.
            m_tileCache = new LRUCache<TileID, TileController>(TileCacheMax());
            m_tileCache.evictEvent += LRUCacheEvictValue;

            CalculateFOV();

            // 初始化默认进入主线程需要渲染一帧
            m_needRender = true;
        }

        // 瓦片缓存承载数量
        private int TileCacheMax() {
            // half_width is the screen width in units at two pixels per unit. Each side is divided
            // into 256-unit tiles plus one spare, and three screens' worth are kept. At 1920x1080:
            // ceil(960/256)+1 = 5 columns, ceil(540/256)+1 = 4 rows, so 5*4*3 = 60 tiles.
            float half_width = Screen.width * kUnitToPixelRatio;
            float half_height = Screen.height * kUnitToPixelRatio;
            int col = Mathf.CeilToInt(half_width / 256) + 1;
            int row = Mathf.CeilToInt(half_height / 256) + 1;
            int max = col * row * 3;
            return max;
        }

        // 计算FOV
        private void CalculateFOV() {
            // Screen.height/2 is integer division, and the result is then halved for units. At
            // 1080 pixels this is 270 units, so max FOV = 2*atan(270/1080) ≈ 28.07° and min =
            // 2*atan(135/1080) ≈ 14.25°.
            float half_height = Screen.height/2 * kUnitToPixelRatio;
            m_cameraFOVMax = 2 * Mathf.Rad2Deg * Mathf.Atan(half_height / kCameraHeight);
            m_cameraFOVMin = 2 * Mathf.Rad2Deg * Mathf.Atan(half_height / 2 / kCameraHeight);
        }

        // 清理TileCache
        private void ClearTiles() {
            // The cache is emptied first, then the children are destroyed directly. Detaching each
            // child is required because GameObject.Destroy only takes effect at the end of the
            // frame; without it childCount would never drop and the loop would not end.
            m_tileCache.Clear();
            while(map.transform.childCount > 0) {
                Transform t = map.transform.GetChild(0);
                t.parent = null;
                DestroyTile(t.gameObject.GetComponent<TileController>());
            }
        }

        // 根据等级计算相机FOV
        private float CameraFOV(MapStatus status) {
            // Mathf.Lerp clamps the fraction to 0..1, so the FOV falls from max to min as the
            // fraction grows; at 1080 pixels, fraction 0.5 gives about 21.2°.
            float f = (float)status.currentNode.GetZoomLevelFraction();
            float fov = Mathf.Lerp(m_cameraFOVMax, m_cameraFOVMin, f);
            return fov;
        }

        private Vector2 OffsetOnMapPoint(MapPoint m1, MapPoint m2, int zoom) { // m1 先行动, return m2-m1
            // Both points are divided by the benchmark of the integer zoom, giving per-zoom units,
            // and the result is m2 minus m1 on each axis.
            double benchMark = Convertor.ScaleToBenchmark(zoom); 
            double m1_x = m1.x / benchMark;
            double m1_y = m1.y / benchMark;

            double m2_x = m2.x / benchMark;
            double m2_y = m2.y / benchMark;

            return new Vector2((float)(m2_x-m1_x), (float)(m2_y-m1_y));
        }

        // 根据MapPoint度量相机到谁谁谁中心连线的偏移
        private Vector2 CenterOffset() {
            // Gives the current center relative to the local origin in per-zoom units, which
            // SynchronizeCamera uses directly as world x and z. Only the integer zoom level
            // matters here; the fraction is handled by the FOV.
            int zoom = m_mapStatus.currentNode.GetZoomLevelInteger();
            MapPoint m1 = m_mapStatus.currentNode.mapPoint;
            MapPoint m2 = m_mapStatus.localCoordinateSystem.mapPoint;

            double benchMark = Convertor.ScaleToBenchmark(zoom);
            double m1_x = m1.x / benchMark;
            double m1_y = m1.y / benchMark;

            double m2_x = m2.x / benchMark;
            double m2_y = m2.y / benchMark;

            Vector2 result = new Vector2((float)(m1_x - m2_x), (float)(m1_y - m2_y));

            return result;
        }

        // 根据map状态来设置rig
        private void SynchronizeCamera() {
            // cameraPivot的位置来自 1.中心点坐标 2. 高度
            Vector2 offset = CenterOffset();
            // Height is fixed, so zooming within a level changes only the field of view.
            cameraPivot.localPosition = new Vector3(offset.x, kCameraHeight, offset.y);

            // 相机FOV
            cameraComponent.fieldOfView = CameraFOV(m_mapStatus);

            // 旋转
            Vector3 pivot = new Vector3(cameraPivot.position.x, 0, cameraPivot.position.z);
            // Rotation and overlooking are applied as differences between the current and last
            // node, so each call turns the rig only by the change since the last state. The turn
            // point is on the ground straight below the pivot and the axis is vertical, so the
            // pivot keeps its position.
            double radAngle = m_mapStatus.currentNode.rotation - m_mapStatus.lastNode.rotation;
            cameraPivot.RotateAround(pivot, Vector3.up, (float)radAngle);

            // 仰角
            double oDistance = -(m_mapStatus.currentNode.overlooking - m_mapStatus.lastNode.overlooking);
            // The tilt is negated and turns only the camera, about the pivot's right axis through
            // the same ground point, so the camera both tilts and moves along that arc.
            camera.RotateAround(pivot, cameraPivot.right, (float)oDistance);
        }

        // 根据最新的TileIDs来计算当前需要展示的TileIDs, 决定取消激活还是激活
        private void UpdateTiles(List<TileID> tileIDs) {
            // 符合地图状态的新数据，一定不变
            HashSet<TileID> new_tileIDs = new HashSet<TileID>(tileIDs);

            // 清除过期的显示数据
            // 允许第一次生成HashSet
            HashSet<TileID> next_disable_tileIDs = null;
            HashSet<TileID> next_enable_tileIDs = null;

            // On the first call there is nothing to hide. Example: old {A,B}, new {B,C} gives
            // disable {A}; B is reactivated if hidden, C is created, and the stored set becomes
            // {B,C}.
            if(m_currentTileIDs == null) {
                next_enable_tileIDs = new_tileIDs;
                next_disable_tileIDs = null;
            }
            else {
                next_enable_tileIDs = new_tileIDs;
                // ExceptWith mutates the old set in place so that it keeps only IDs that left
                // view; the field is replaced at the end, so the mutation is not kept.
                m_currentTileIDs.ExceptWith(next_enable_tileIDs); // 移除数据
                next_disable_tileIDs = m_currentTileIDs;
            }

            // 设置之前的为不激活状态 - NextDisable
            if(next_disable_tileIDs != null) {
                foreach (TileID tileID in next_disable_tileIDs) {
                    // Hidden tiles stay in the cache and can be reactivated later; null means the
                    // tile was already evicted.
                    TileController tileController = m_tileCache.Get(tileID);
                    if (tileController != null) {
                        tileController.gameObject.SetActive(false);
                    }
                }
            }

            // 设置之后的为激活状态 - NextEnable
            foreach (TileID tileID in next_enable_tileIDs) {
                TileController tileController = m_tileCache.Get(tileID);
                // Missing tiles are created and cached; adding one may evict an older tile, whose
                // GameObject is then destroyed.
                if (tileController == null) { //没有创建过的，就创建并添加缓存
                    tileController = CreateTile(tileID);
                    m_tileCache.Add(tileID, tileController);
                }
                else {
                    // 新旧交替的，不需变化之类的
                    if (!tileController.gameObject.activeSelf) {
                        tileController.gameObject.SetActive(true);
                    }
                }
            }

            // 保存当前视野中的TileIDs
            m_currentTileIDs = new HashSet<TileID>(tileIDs);
        }

        // Update is called once per frame
        public void Update() {
            // 检查状态机是否发生了变化
            if (m_mapStatus.GetDirty()) {
                // 同步相机的位置(360度旋转相关)  - 第一步，否则View没有变换
                SynchronizeCamera();
                // 清楚Dirty标记
                m_mapStatus.ClearDirty();
                
                // 检测是否需要切换本地投影系
                if (m_mapStatus.GetLocalCoordinateSystemChanged()) {
                    // A new local origin clears the cache and destroys every tile under the map,
                    // so the tile update below recreates the visible tiles from scratch.
                    m_mapStatus.ClearLocalCoordinateSystemChanged();
                    ClearTiles();
                }

                // 检测是否需要重新加载符合状态机的新地图数据
                if (m_mapStatus.GetShouldLoadTiles()) {
                    m_mapStatus.ClearShouldLoadTiles();

                    // 更新在视野中应该展示的Tiles
                    List<TileID> tileIDs = MapUtil.Util.SurroundingTileIDs(cameraComponent, m_mapStatus);
                    // The list is computed from the camera, which is why SynchronizeCamera runs
                    // first; a null list leaves the current tiles as they are.
                    if (tileIDs != null) {
                        UpdateTiles(tileIDs);
                    }
                }
            }

            // 渲染数据
            if (m_needRender) {
                // The flag is cleared before MakeRender, so one DidRender call causes exactly one
                // render pass on the next Update.
                m_needRender = false;
                MakeRender();
            }
        }

        // 释放数据
        public void Destroy() {
            // 关闭数据读取
            m_dataSource.Destroy();
        }

        // 相机移动，根据视角到Offset的转换来
        public void MoveOffset(double x, double y) {
            // Ground world units per screen pixel, equal to tan(fov/2)*height over half the screen
            // height. At 1080 pixels and max FOV: 0.25*1080/540 = 0.5, matching two pixels per
            // unit; at min FOV it is 0.25.
            double benchMark = Mathf.Tan(cameraComponent.fieldOfView / 2 * Mathf.Deg2Rad) * kCameraHeight / (Screen.height / 2);
            x *= benchMark;
            y *= benchMark;

            Vector3 up = cameraPivot.up;
            Vector3 right = cameraPivot.right;

            // The drag is expressed along the pivot's right and up axes, and only the world x and
            // z parts are kept, so the move follows the rotated view.
            Vector3 waitmove = right * (float)x + up * (float)y;
            int zoom = m_mapStatus.currentNode.GetZoomLevelInteger();

            // The current center in per-zoom units plus the world move, multiplied by the
            // benchmark back to a map point; this inverts CenterOffset's division.
            Vector2 p = m_mapStatus.currentNode.mapPoint.ToPointInZoom(zoom);
            p.x += waitmove.x;
            p.y += waitmove.z;

            double scale = Convertor.ScaleToBenchmark(zoom);
            p.x *= (float)scale;
            p.y *= (float)scale;

            m_mapStatus.SetMapPoint(new MapPoint(p.x, p.y));
        }
        
        // 移动到指定世界坐标
        public void MoveToWorldPositon(Vector3 worldPosition) {

            int zoom = m_mapStatus.currentNode.GetZoomLevelInteger();
            // Starts from the local origin rather than the current center, because world x/z are
            // measured from that origin; world y is ignored.
            Vector2 mapPosAtZoom = m_mapStatus.localCoordinateSystem.mapPoint.ToPointInZoom(zoom);

            mapPosAtZoom.x += worldPosition.x;
            mapPosAtZoom.y += worldPosition.z;

            double scale = Convertor.ScaleToBenchmark(zoom);
            mapPosAtZoom.x *= (float)scale;
            mapPosAtZoom.y *= (float)scale;

            m_mapStatus.SetMapPoint(new MapPoint(mapPosAtZoom.x, mapPosAtZoom.y));
        }

        // LRU Cache值释放方法回调
        private void LRUCacheEvictValue(TileController tileController) {
            DestroyTile(tileController);
        }

        // 核心-释放tile缓存
        private void DestroyTile(TileController tileController) {
            // 删除GameObject
            GameObject.Destroy(tileController.gameObject);
        }

        // 核心-创建tile缓存
        private TileController CreateTile(TileID tileID) {
            // The prefab comes from the shared prefab manager and the TileController is added at
            // runtime. The tile is parented under the map before Initialize receives the status
            // and camera.
            GameObject obj = GameObject.Instantiate(MapPrefabManager.sharedManager.tilePrefab);
            TileController tileController = obj.AddComponent<TileController>();
            // 绑定到MapController的GameObject上
            tileController.transform.parent = map.transform;
            tileController.Initialize(tileID, m_mapStatus, camera);
            return tileController;
        }

        // 将经纬度坐标转换为屏幕坐标
        public Vector2 ConvertCoordinateToScreen(Coordinate coordinate) {

            int zoom = m_mapStatus.currentNode.GetZoomLevelInteger();
            Vector2 pointInCurZoom = coordinate.ToMapPoint().ToPointInZoom(zoom);
            Vector2 localOriginInCurZoom = m_mapStatus.localCoordinateSystem.mapPoint.ToPointInZoom(zoom);

            // The offset from the local origin in per-zoom units is the point's world position on
            // the y=0 ground, the same placement CenterOffset uses for the rig.
            Vector2 offset = pointInCurZoom - localOriginInCurZoom;
            Vector3 world = new Vector3(offset.x, 0, offset.y);

            // Only screen x and y are returned; the depth from WorldToScreenPoint is dropped.
            Vector3 ngsc = cameraComponent.WorldToScreenPoint(world);

            return new Vector2(ngsc.x, ngsc.y);
        }

        // 获取屏幕上的指定坐标点，对应也投影系下的信息
        public Coordinate ConvertScreenToCoordinate(Vector2 point) {
            // 第一步计算出相对相机的世界坐标
            Vector3 pos = new Vector3(point.x, point.y, kCameraHeight);
            // z is the distance in front of the camera; kCameraHeight equals the pivot height, so
            // it meets the ground when the camera looks straight down.
            Vector3 world = cameraComponent.ScreenToWorldPoint(pos);
            // unity的世界的Y和航地点有关,不需要管
            Vector2 world_xz = new Vector2(world.x, world.z);

            // 第二步哟啊转换到MapPoint
            int zoom = m_mapStatus.currentNode.GetZoomLevelInteger();
            Vector2 localOriginInCurZoom = m_mapStatus.localCoordinateSystem.mapPoint.ToPointInZoom(zoom);

            // 这个点加上 XZ的偏移 就是对应在这个缩放级别的点了
            Vector2 px = localOriginInCurZoom + world_xz;

            // Converts the per-zoom point back to a map point at the integer zoom, then to a
            // longitude/latitude coordinate.
            MapPoint m = Convertor.PointToMapPointInZoom(px, zoom);
            Coordinate c = m.ToCoordinate();
            return c;
        }

        // 保证一个像素大约在地图上多米
        private double MetersPerWorldPoint() {

            int zoom = m_mapStatus.currentNode.GetZoomLevelInteger();
            Coordinate c = m_mapStatus.currentNode.mapPoint.ToCoordinate();
            double m = Convertor.MetersPerPointInZoom(zoom, c);

            return m;
        }

        // 计算1个像素到底是多少米
        public double MetersPerPixel() {
            double mpw = MetersPerWorldPoint();

            double fraction = m_mapStatus.currentNode.GetZoomLevelFraction();
            // Dividing by 2 applies the two pixels per unit, and dividing by 1+fraction scales the
            // result from a half down to a quarter across a level. For example, 10 meters per unit
            // at fraction 0.5 gives 10/2/1.5 ≈ 3.33 meters per pixel.
            double mpp = mpw / 2 / (1 + fraction);
            return mpp;
        }

        // 通知渲染-立马切换状态
        public void DidRender() {
                // Only sets the flag; the render happens in the next Update.
                m_needRender = true;
        }

        // 帧完成的时候执行-渲染
        private void MakeRender() {
            // IDs are recomputed from the current camera instead of reusing m_currentTileIDs.
            List<TileID> IDs = MapUtil.Util.SurroundingTileIDs(cameraComponent, m_mapStatus);

            // 异步加载tiles
            if(asynLoadTiles_coroutine != null) {
                // 停止上次循环
                map.StopCoroutine(asynLoadTiles_coroutine);
                asynLoadTiles_coroutine = null;
            }
            // Because the earlier pass was stopped, only the newest pass runs, working from the
            // latest ID list.
            asynLoadTiles_coroutine = AsynLoadTiles(IDs);
            map.StartCoroutine(asynLoadTiles_coroutine);

            // 异步释放Unused
            if (asynUnloadUnusedAsset_coroutine != null) {
                // 停止上次循环
                map.StopCoroutine(asynUnloadUnusedAsset_coroutine);
                asynUnloadUnusedAsset_coroutine = null;
            }
            // Restarting this coroutine on every render pushes the unload back 0.8 s each time, so
            // during rapid renders it runs only after they stop.
            asynUnloadUnusedAsset_coroutine = AsynUnloadUnusedAssets();
            map.StartCoroutine(asynUnloadUnusedAsset_coroutine);
        }

        // 协程-异步读取数据
        private System.Collections.IEnumerator AsynLoadTiles(List<TileID> IDs) {
            for(int i = 0; i < IDs.Count; i++) {
                TileID ID = IDs[i];
                // Only tiles already created by UpdateTiles load data; IDs missing from the cache
                // are skipped.
                TileController tileController = m_tileCache.Get(ID);
                if(tileController != null) {
                    tileController.LoadTile(m_dataSource, m_dataProcess);
                }

                // 每两个瓦片让出一帧
                if (i % 2 == 0) {
                   // The yield fires after even indices, so the first tile loads alone and later
                   // tiles load two per frame; for 5 tiles the frames are 0 | 1,2 | 3,4.
                   yield return null;
                }
            }
        }

        // 协程-释放没有在使用的资源
        private System.Collections.IEnumerator AsynUnloadUnusedAssets() {
            yield return new WaitForSeconds(0.8f);
            // Runs once after the 0.8 s wait, then forces a full garbage collection.
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }
    }
}
