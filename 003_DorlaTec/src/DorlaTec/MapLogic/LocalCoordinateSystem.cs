/*
 * Holds the projected map point used as the local world origin.
 */
using DorlaTec.Geometry;

namespace DorlaTec.MapLogic {
    public class LocalCoordinateSystem {
        // 投影坐标原点，不是经纬度坐标
        public MapPoint mapPoint; // 投影坐标系的原点

        public LocalCoordinateSystem() {
        }
    }
}
