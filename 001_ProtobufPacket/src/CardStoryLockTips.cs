/*
 * Puts the tip text into the label and enables it.
 */
using UnityEngine;

public class CardStoryLockTips : MonoBehaviour
{
    [SerializeField]
    UILabel mTips;

    public void Init(Vector3 pos, string tips)
    {
        mTips.text = tips;
        mTips.enabled = true;
    }
}
