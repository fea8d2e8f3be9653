/*
 * Mirrors the friend red-dot state: while enabled it registers itself as Ins and shows
 * FriendAllRedPointRoot only when RelationTool.IsFriendPointRed is true, re-checked by UpdateRed.
 */
using UnityEngine;
using Games;

/// <summary>
/// 社交 红点管理 
/// </summary>
public class FriendAllRedPoint : MonoBehaviour
{
    public static FriendAllRedPoint Ins;
    /// <summary>
    /// 红点的父亲
    /// </summary>
    public GameObject FriendAllRedPointRoot;

     void OnEnable()
     {
         Ins = this;

         UpdateRed();
     }
     void OnDisable()
     {
         Ins = null;
     }



     public void UpdateRed()
     {
         FriendAllRedPointRoot.SetActive(RelationTool.IsFriendPointRed);
     }
}
