/*
 * Checks each bucket's style type and style settings, then passes the bucket to the matching
 * DataProcess triangulation, which appends to the given mesh data. Line styles give side and fill
 * strips at half their configured width. Regions give a fill at height zero. Buildings give an
 * extrusion from zero up to the feature's height, using the shared roof colour.
 */
using UnityEngine;
using DorlaTec.DataEngine;
using DorlaTec.DataProcess;

public class MeshDataGenerator
{
    public MeshDataGenerator()
    {
        
    }

    public void GenerateLineSideMesh(DorlaTec.DataProcess.DataProcess dataProcess, Bucket bucket, MeshData md)
    {
        // A bucket with a different style type is ignored rather than cast.
        if (bucket.style.type != StyleType.LINE)
            return;

        LineStyle style = (LineStyle)bucket.style;
        // Sides are drawn only when enabled with a positive width; a side width of 4 passes 2 as
        // the half-width.
        if (style.hasSide && style.sideWidth > 0)
        {
            float halfSideWidth = (style.sideWidth) / 2;
            dataProcess.TrianglatePolylineSide(bucket, md, halfSideWidth, 0.0f, style.colorSide);
        }
    }

    public void GenerateLineFillMesh(DorlaTec.DataProcess.DataProcess dataProcess, Bucket bucket, MeshData md)
    {
        if (bucket.style.type != StyleType.LINE)
            return;

        LineStyle style = (LineStyle)bucket.style;
        // A zero or negative width draws no fill.
        if (style.width > 0)
        {
            float halfWidth = (style.width) / 2;
            dataProcess.TrianglatePolylineFill(bucket, md, halfWidth, 0.0f, style.colorFill);
        }
    }

    public void GenerateRegionFillMesh(DorlaTec.DataProcess.DataProcess dataProcess, Bucket bucket, MeshData md)
    {
        if (bucket.style.type != StyleType.REGION)
            return;

        RegionStyle style = (RegionStyle)bucket.style;

        float startY = 0.0f;
        dataProcess.TrianglatePolygon(bucket, md, startY, 0.0f, style.colorFill);
    }
	public void GenerateBuildingMesh(DorlaTec.DataProcess.DataProcess dataProcess, Bucket bucket, MeshData md)
	{
		// Building buckets use region styles, so the same style check applies to them.
		if (bucket.style.type != StyleType.REGION)
			return;

		RegionStyle style = (RegionStyle)bucket.style;
		BuildingGeometryFeature building = (BuildingGeometryFeature)bucket.feature;

		float startY = 0.0f;
		// 在渲染Building类型要素时y坐标初始值为0.0f
		// 以方便building和region要素之间会有一个遮挡关系，以达到3D effect

		float height = building.height;

		// At zoom 18 the extrusion height is doubled: a height of 10 is drawn as 20.
		if(bucket.tileID.z == 18){
			height *= 2;
		}

		dataProcess.TrianglateBuilding (bucket, md, startY, height, ColorUtil.getInstance().getBuildingRoofColor());
	}

    /// <summary>
    /// Returns true only for the fifteen style IDs tested below; every other ID returns false.
    /// </summary>
    bool isMainRoad(int styleID)
    {
        if (styleID == 10 || // 高速公路
            styleID == 11 || // 高速公路 - 城际公路
            styleID == 12 || // 铁路
            styleID == 16 || // 国道 G
            styleID == 263 || // 主干道 - 路面
            styleID == 265 || // 主干道 - 边线
            styleID == 17 || // 国道 G - 城际公路 
            styleID == 257 || // 省道边缘 S (==4)
            styleID == 266 || // 省道 S - 城际公路 （==14）
            styleID == 18 || // 县道 X - 道路
            styleID == 19 || // 县道 X - 城际公路
            styleID == 37 || // 普通道路-国道村道 县道X（==6）
            styleID == 39 || // 普通道路-县道X 乡道 Y 城际公路 (==18)
            styleID == 262 || // 主干道 - 城际公路 264
            styleID == 272    // 省道 X - 城际公路 273
           )
        {
            return true;
        }

        return false;
    }
}
