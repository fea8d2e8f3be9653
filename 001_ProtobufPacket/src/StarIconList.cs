/*
 * Lights the first num of its child stars, found on the first SetNum. E.g. num 3 with five stars
 * lights 0–2; a num above the count lights all of them, and zero or less lights none.
 */
using System.Collections.Generic;
using UnityEngine;

public class StarIconList : MonoBehaviour
{
    private List<StarIconItem> stars;

    private void Init()
    {
        this.stars = new List<StarIconItem>();
        // Built once, so stars added later are not picked up.
        this.gameObject.GetComponentsInChildren<StarIconItem>(this.stars);
    }

    public void SetNum(int num)
    {
        if (this.stars == null)
        {
            this.Init();
        }

        for (var i = 0; i < this.stars.Count; i++)
        {
            var item = this.stars[i];
            item.SetHightLight(num > i);
        }
    }
}
