/*
 * Static helpers read the current scene as a HouseScene and fall back to false or an empty string
 * when it is not one. The comparator puts wonderful notes first, ordered by like count and then by
 * larger time, puts other notes in larger-time-first order, and sorts nulls last. The formatter
 * shows placed cards against the house level's card limit.
 */
using Games.Table;
using UnityEngine;

/// <summary>
/// 家园辅助类
/// </summary>
public class HouseTool
{
	public static HouseScene GetHouseScene()
	{
		// The `as` cast yields null when the current scene is not a HouseScene, so callers must
		// check for null.
		HouseScene scene = GameManager.CurScene as HouseScene;
		return scene;
	}

	public static bool IsWonderfulNote(ulong guid)
	{
		HouseScene scene = GetHouseScene();
		if( scene != null )
		{
			return scene.IsWonderFulNote(guid);
		}
		return false;
	}

	public static int YardNoteSort(ProtobufPacket._YardNote left, ProtobufPacket._YardNote right)
	{
		if(left == null && right == null)
		{
			return 0;
		}
		// A null entry sorts after any non-null one.
		if(left == null)
		{
			return 1;
		}
		if(right == null)
		{
			return -1;
		}

		HouseScene scene = GetHouseScene();
		if( scene != null )
		{
			if( scene.IsWonderFulNote(left.guid) && scene.IsWonderFulNote(right.guid))
			{
				// Example: 5 likes beats 3 likes whatever their times.
				if( left.likePlayer.Count > right.likePlayer.Count)
				{
					return -1;
				}
				if( left.likePlayer.Count < right.likePlayer.Count)
				{
					return 1;
				}

				if( left.time > right.time)
				{
					return -1;
				}
				if( left.time < right.time)
				{
					return 1;
				}
				return 0;
			}
			else if( scene.IsWonderFulNote(left.guid))
			{
				return -1;
			}
			else if( scene.IsWonderFulNote(right.guid))
			{
				return 1;
			}
		}

		// Reached when there is no house scene or neither note is wonderful.
		if( left.time > right.time)
		{
			return -1;
		}
		if( left.time < right.time)
		{
			return 1;
		}
		return 0;
	}

    /// <summary>
    /// 获得卡牌数格式串
    /// 已放人物数/总人物数
    /// </summary>
    public static string GetCardCountFormat()
    {
        HouseScene scene = GetHouseScene();
        if(scene == null || scene.YardData == null)
        {
            return string.Empty;
        }
        Tab_HouseLevel house_level = TableManager.GetHouseLevelByID(scene.YardData.Level, 0);
        if(house_level == null)
        {
            return string.Empty;
        }
        // With 3 cards placed and a PutCardCount of 5, this gives "3/5".
        return string.Format("{0}/{1}", scene.YardData.putCardList.Count.ToString(), house_level.PutCardCount);
    }
}
