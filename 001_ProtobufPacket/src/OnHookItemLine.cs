/*
 * Colors the connector between level item level and level+1 in SoulStar copy scene 1. The
 * connector is grey unless both ends are passed. With both passed, it is yellow when both are
 * under defence and blue otherwise.
 */
using UnityEngine;

//*******************************************
//File:OnHookLevelItem接线， 连接两个OnHookLevelItem
//Date:2016.3.9
//*******************************************

public class OnHookItemLine : MonoBehaviour
{
    public GameObject Grey;
    public GameObject Blue;
    public GameObject Yellow;

    public void Init(int level)
    {
        bool pass1 = GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(1, level);
        bool pass2 = GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(1, level+1);
        bool def1 = GameManager.PlayerDataPool.SoulStarCopyScene.InDefence(level);
        bool def2 = GameManager.PlayerDataPool.SoulStarCopyScene.InDefence(level + 1);
        // All three colors are turned off first, and each branch below turns exactly one back on.
        Grey.SetActive(false); Blue.SetActive(false); Yellow.SetActive(false);
        if (!pass1 || !pass2)
        {
            Grey.SetActive(true);
        }
        else
        {
            // A single defended end is not enough: level defended but level+1 free still gives
            // blue.
            if (def1 && def2)
            {
                Yellow.SetActive(true);
            }
            else
            {
                Blue.SetActive(true);
            }
        }
    }
}
