/*
 * Maps a tile's x and y to a merge grid cell of 128 by 128 tiles, and that cell to a coarser
 * directory cell of 10 by 10 grid cells.
 */
using UnityEngine;
using DorlaTec.Geometry;

public struct JMergePoint//合并大补丁参数
{
    public int x;
    public int y;

    public const int JMERGE_GRID_SIZE = 128;	//合并块的建议大小，可以灵活调整

    public static JMergePoint JMergePointMake(int x, int y)
    {
        JMergePoint result;
        result.x = x;  result.y = y;
        return result;
    }

    //计算TileID合并过后对应的grid
    public static JMergePoint MergeGridForTile(TileID tileID)
    {
        JMergePoint result = JMergePointMake(tileID.x / JMERGE_GRID_SIZE, tileID.y / JMERGE_GRID_SIZE);
        return result;
    }

    //计算TileID合并加载过后对应的一级子仓库
    public static JMergePoint MergeDirectForTile(TileID tileID)
    {
        JMergePoint jmp = MergeGridForTile(tileID);
        // Example: tile x 2600 gives grid 20 and then directory 2; integer division rounds
        // non-negative values down.
        JMergePoint result = JMergePointMake(jmp.x / 10, jmp.y / 10);      
        return result;
    }
}
