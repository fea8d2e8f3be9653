/*
 * Places each item along the line from the start point to the end point, in proportion to its
 * value over the list's largest value.
 */
using System.Collections.Generic;
using UnityEngine;

public class UnequalSpacingArranger : MonoBehaviour {
    [SerializeField]
    Transform mStartPoint;
    [SerializeField]
    Transform mEndPoint;
    [SerializeField]
    Transform[] mItems;

    public void Align(List<int> valueList) {
        int maxValue = 0;
        for (int i = 0; i < valueList.Count; ++i) {
            if (valueList[i] > maxValue)
                maxValue = valueList[i];
        }
        // With no positive values, no item moves.
        if (maxValue == 0)
            return;
        Vector3 range = mEndPoint.position - mStartPoint.position;
        for (int i = 0; i < mItems.Length && i < valueList.Count; ++i) {
            if (valueList[i] < 0)
                continue;
            // With values 100 and 400, the items sit at a quarter of the way and at the end point.
            // Items with negative values keep their position.
            float ratio = valueList[i] / (float)maxValue;
            mItems[i].position = mStartPoint.position + range * ratio;
        }
    }
}
