/*
 * Static-batches this object's hierarchy once, on `Awake`; the `isDone` flag turns later `Combine`
 * calls into no-ops.
 */
using UnityEngine;

public class StaticCombine : MonoBehaviour
{
    private bool isDone = false;

    void Awake()
    {
        Combine();
    }

    //添加动态控制场景合批
    public void Combine()
    {
        if (isDone) return;
        StaticBatchingUtility.Combine(gameObject);
        isDone = true;
    }
}
