/*
 * Holds the map camera state (center point, zoom, rotation and tilt) in currentNode and keeps
 * three separate flags that callers poll and clear themselves: redraw, tile loading and
 * local-coordinate-system change. Every setter returns early when nothing changes; otherwise it
 * writes to currentNode and raises flags. Only center and zoom changes re-check whether the local
 * coordinate origin must jump to the current center. Setup raises all three flags, so the first
 * pass of each consumer draws, loads and rebuilds.
 */
using System.Diagnostics;
using DorlaTec.Geometry;

namespace DorlaTec.MapLogic
{
	/// <summary>
	/// 地图状态，包含当前zoom,mapPoint
	/// </summary>
	public class MapStatus
	{
        /// <summary>
        /// The live state that every getter reads and every setter writes; lastNode and prevNode
        /// are separate objects, not aliases of it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MapStatusNode m_currentNode;

        /// <summary>
        /// ClearDirty copies rotation and overlooking into this node, so after a clear it holds
        /// those two values as last rendered; its center and zoom stay as copied in Setup.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MapStatusNode m_lastNode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MapStatusNode m_prevNode;

        /// <summary>
        /// Its mapPoint is the origin that CalculateShouldChangeLocalCoordinateSystem measures
        /// drift from, and it moves only when that drift reaches the threshold.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LocalCoordinateSystem m_localCoordinateSystem;

        public MapStatusNode currentNode
        {
            get
            {
                return m_currentNode;
            }
            private set
            {
                m_currentNode = value;
            }
        }

        public MapStatusNode lastNode
        {
            get
            {
                return m_lastNode;
            }
            private set
            {
                m_lastNode = value;
            }
        }

        public MapStatusNode prevNode
        {
            get
            {
                return m_prevNode;
            }
            private set
            {
                m_prevNode = value;
            }
        }

        public LocalCoordinateSystem localCoordinateSystem
        {
            get
            {
                return m_localCoordinateSystem;
            }
            private set
            {
                m_localCoordinateSystem = value;
            }
        }

        /// <summary>
        /// 是否有属性变化，比如zoomLevel,rotation等，一般就是要重绘了，初始化时，为true
        /// </summary>
        private bool m_dirty=false;

        /// <summary>
        /// 局部坐标系是否发生变化,初始化时，为true
        /// </summary>
        private bool m_localCoordinateSystemChanged=false;

        /// <summary>
        /// 是否应该加载网络瓦片，初始化时，为true
        /// </summary>
        private bool m_shouldLoadTiles = false;

        /// <summary>
        /// 性能优化: 当切前后两次中心偏移大于此值，才会触发加载网络瓦片
        /// </summary>
        private const double kTriggerLoadTiles_Distance_Min = 50;

        /// <summary>
        /// 性能优化: 当切前后两次中心偏移大于此值，才会触发改变局部坐标系
        /// </summary>
        private const double kTriggerLocalCoordinateSystemChanged_Distance_Min = 32768;

        /// <summary>
        /// 初始化居中至默认坐标，zoomLevel为18,方向为正北，俯视为0
        /// </summary>
        public MapStatus ()
		{
			Setup ();
		}
			
		/// <summary>
		/// 初始化到默认坐标
		/// </summary>
		private void Setup ()
		{
			// The default zoom is written straight into the node, bypassing the clamp that
			// SetZoomLevel applies.
			Coordinate defaultCoordinateCenter = new Coordinate (39.984153, 116.307476);
			double defaultZoomLevel = 18;
			currentNode = new MapStatusNode ();
			currentNode.SetMapPoint (defaultCoordinateCenter.ToMapPoint ());
			currentNode.SetZoomLevel (defaultZoomLevel);
			currentNode.SetRotation (0);
			currentNode.SetOverlooking (0);
			// lastNode and prevNode start as copies of the current node.
			lastNode = new MapStatusNode (currentNode);
			prevNode = new MapStatusNode (currentNode);

			localCoordinateSystem = new LocalCoordinateSystem ();
			// The local origin starts at the start center, so the first drift check measures from
			// here.
			localCoordinateSystem.mapPoint = currentNode.mapPoint;

			MakeDirty ();
			MakeLocalCoordinateSystemChanged ();
			MakeShouldLoadTiles ();
		}

		/// <summary>
		/// 获取地图中心位置
		/// </summary>
		/// <returns>The map center.</returns>
		public MapPoint GetMapPoint ()
		{
			return currentNode.mapPoint;
		}

		/// <summary>
		/// 设置地图中心位置
		/// </summary>
		/// <param name="mapPoint">Map point.</param>
		public void SetMapPoint (MapPoint mapPoint)
		{
			// An equal point returns before any flag is raised, so redundant calls trigger no
			// redraw or tile load.
			if (mapPoint == currentNode.mapPoint)
				return;
			
			currentNode.SetMapPoint (mapPoint);
			MakeDirty ();
			MakeShouldLoadTiles ();
			// Must run after the point is stored, because the check reads currentNode.mapPoint.
			CalculateShouldChangeLocalCoordinateSystem ();
		}

        /// <summary>
        /// Projects the current center and the local origin at the floored zoom level and compares
        /// their distance with 32768; for example a distance of 40000 moves the origin to the
        /// current center and raises the flag, while 100 changes nothing. Below the threshold the
        /// origin stays put, so small moves add up across calls until one crosses it.
        /// </summary>
        private void CalculateShouldChangeLocalCoordinateSystem()
        {
            var zoomLevelInteger = currentNode.GetZoomLevelInteger();
            var currentPoint = currentNode.mapPoint.ToPointInZoom(zoomLevelInteger);
            var lastPoint = localCoordinateSystem.mapPoint.ToPointInZoom(zoomLevelInteger);
            double dis = (currentPoint - lastPoint).magnitude;
            if (dis >= kTriggerLocalCoordinateSystemChanged_Distance_Min)
            {
                localCoordinateSystem.mapPoint = currentNode.mapPoint;
                MakeLocalCoordinateSystemChanged();
            }
        }

		/// <summary>
		/// 获取zoomLevel
		/// </summary>
		/// <returns>The zoom level.</returns>
		public double GetZoomLevel ()
		{
			return currentNode.zoomLevel;
		}

		/// <summary>
		/// 设置zoomLevel
		/// </summary>
		/// <param name="zoomLevel">Zoom level.</param>
		public void SetZoomLevel (double zoomLevel)
		{
			// Clamping happens before the comparison, so a request that clamps to the current
			// level is a no-op and raises no flags.
			double newZoomLevel = Convertor.ClampZoomLevel (zoomLevel);
			if (newZoomLevel == currentNode.zoomLevel)
				return;
			
			currentNode.SetZoomLevel (newZoomLevel);
			MakeDirty ();
			MakeShouldLoadTiles ();
            // Re-checked because the drift is measured at the integer zoom level, which this
            // change may alter even though the center is unchanged.
            CalculateShouldChangeLocalCoordinateSystem();
		}

		/// <summary>
		/// 获取rotation值
		/// </summary>
		/// <returns>The rotation.</returns>
		public double GetRotation ()
		{
			return currentNode.rotation;
		}

		/// <summary>
		/// 设置旋转角度rotation
		/// </summary>
		/// <param name="rotation">Rotation.</param>
		public void SetRotation (double rotation)
		{
			// Rotation is stored as given, with no clamp or wrap, so repeated RotateDelta calls
			// can grow it without bound; the local system is not re-checked because the center
			// does not move.
			if (rotation == currentNode.rotation)
				return;
			
			currentNode.SetRotation (rotation);
			MakeDirty ();
			MakeShouldLoadTiles ();
		}

		public void RotateDelta (double rotationDelta)
		{
			SetRotation (GetRotation () + rotationDelta);
		}

		/// <summary>
		/// 俯视角度overlooking
		/// </summary>
		/// <returns>The overlooking.</returns>
		public double GetOverlooking ()
		{
			return currentNode.overlooking;
		}

		/// <summary>
		/// 设置俯视角度overlooking
		/// </summary>
		/// <param name="overlooking">Overlooking.</param>
		public void SetOverlooking (double overlooking)
		{
			double newOverlooking = Convertor.ClampOverlooking (overlooking);
			if (newOverlooking == currentNode.overlooking)
				return;
			
			currentNode.SetOverlooking (newOverlooking);
			MakeDirty ();
			MakeShouldLoadTiles ();
		}

		/// <summary>
		/// The clamp applies to the sum, so at a limit a delta pushing further out yields no change
		/// and raises no flags.
		/// </summary>
		public void OverlookDelta (double overlookingDelta)
		{
			SetOverlooking (GetOverlooking () + overlookingDelta);
		}

		#region BUILD IN PARAMETERS
        /// <summary>
        /// 清除标示，表明渲染已经完毕
        /// </summary>
        public void ClearDirty()
        {
            // Only rotation and overlooking are copied into lastNode; center and zoom are not
            // tracked here.
            lastNode.SetOverlooking(currentNode.overlooking);
            lastNode.SetRotation(currentNode.rotation);
            m_dirty = false;
        }

		public bool GetDirty ()
		{
			return m_dirty;
		}

		/// <summary>
		/// 标记为dirty，当zoomLevel,rotation等变化时，会自动将isDirty设为true,需要重绘
		/// </summary>
		private void MakeDirty ()
		{
			m_dirty = true;
		}

		/// <summary>
		/// 局部坐标系发生变化
		/// </summary>
		public void ClearLocalCoordinateSystemChanged ()
		{
			// Clears only this flag; the redraw and tile flags are cleared separately by their own
			// consumers.
			m_localCoordinateSystemChanged = false;
		}

		public bool GetLocalCoordinateSystemChanged ()
		{
			return m_localCoordinateSystemChanged;
		}

		/// <summary>
		/// Public, unlike MakeDirty and MakeShouldLoadTiles, so outside code can force a
		/// local-system rebuild without moving the center.
		/// </summary>
		public void MakeLocalCoordinateSystemChanged ()
		{
			m_localCoordinateSystemChanged = true;
		}

		/// <summary>
		/// 通知加载网络瓦片
		/// </summary>
		public void ClearShouldLoadTiles ()
		{
			m_shouldLoadTiles = false;
		}

		public bool GetShouldLoadTiles ()
		{
			return m_shouldLoadTiles;
		}

		/// <summary>
		/// 标记为应该加载网络瓦片
		/// </summary>
		private void MakeShouldLoadTiles ()
		{
			m_shouldLoadTiles = true;
        }
        #endregion

        public override string ToString()
        {
            // The center is shown after conversion through ToCoordinate, not as the raw map point.
            return string.Format("[MapStatus: zoomLevel={0}, coordinate={1}, dirty = {2}, m_shouldLoadTiles = {3}, m_localCoordinateSystemChanged = {4}]", GetZoomLevel(), GetMapPoint().ToCoordinate(), m_dirty, m_shouldLoadTiles, m_localCoordinateSystemChanged);
        }
    }
}
