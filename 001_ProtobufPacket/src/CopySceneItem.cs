/*
 * Drives one copy-scene entry: Refresh shows its name, the single and team start buttons with
 * their stamina costs, a drop preview and an On/Off state, and the click handlers send the player
 * onward. OnClickTeam and OnClickFight act on the table row and player progress that Refresh
 * caches, so Refresh must run first. Fight requests are throttled by a shared cooldown that is set
 * after each send.
 */
using UnityEngine;
using Games.Table;
using System;

public class CopySceneItem : MonoBehaviour
{
    public UILabel nameLb;


    public UIGrid startBtnRoot;
    public GameObject teamRoot;
    public UILabel teamStaminaCost;
    public GameObject singleRoot;
    public UILabel singleStaminaCost;


    /// <summary>
    /// Preview slots; when none are assigned in the inspector, Refresh collects them from
    /// dropRoot's children on first use.
    /// </summary>
    public DropPreviewItem[] drops;
    public GameObject dropRoot;

    public StateGroup state;


    CopySceneDataWrap copySceneData;
    Tab_CopyScene tab;


    public void Refresh(int copySceneId)
    {
        if (drops == null || drops.Length == 0)
        {
            drops = dropRoot.GetComponentsInChildren<DropPreviewItem>();
        }

        tab = TableManager.GetCopySceneByID(copySceneId, 0);
        if (tab == null)
        {
            return;
        }

        nameLb.text = tab.CopySceneName;

        Tab_CopySceneRule singleRule = TableManager.GetCopySceneRuleByID(tab.CopySceneRule, 0);
        Tab_CopySceneRule teamRule = TableManager.GetCopySceneRuleByID(tab.TeamCopySceneRule, 0);


        // The team button needs a team rule that allows teams and more than one player; the single
        // button below needs a rule for at most one player.
        if (teamRule != null && teamRule.TeamType > 0 && teamRule.PlayerNumMax > 1)
        {
            teamRoot.gameObject.SetActive(true);
            teamStaminaCost.gameObject.SetActive(teamRule.Stamina > 0);
            teamStaminaCost.text = teamRule.Stamina.ToString();
        }
        else
        {
            teamRoot.gameObject.SetActive(false);
        }


        if (singleRule != null && singleRule.PlayerNum <= 1)  
        {
            singleRoot.gameObject.SetActive(true);
            singleStaminaCost.gameObject.SetActive(singleRule.Stamina > 0);//20160122 add:体力值为0时，不显示
            singleStaminaCost.text = singleRule.Stamina.ToString();
        }
        else
        {
            singleRoot.gameObject.SetActive(false);
        }

        // Reposition the grid after toggling so the visible start buttons close up.
        if (startBtnRoot != null)
        {
            startBtnRoot.Reposition();
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_CopySceneData == null)
        {
            return;
        }
        copySceneData = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneDataWrap(tab.CopySceneGroupId);
        if(copySceneData == null)
        {
            return;
        }

        DropPreviewList.PreviewInfo info = new DropPreviewList.PreviewInfo();
        info.QuickBuild(tab.Id);

        // i is declared outside the loop so the hiding pass below starts after the last filled
        // slot; for example 3 drops and 5 slots refresh slots 0 to 2 and hide 3 and 4, while null
        // drops hide every slot.
        int i = 0;
        if (info.drops != null)
        {
            for (i = 0; i < info.drops.Count; i++)
            {
                // Drops beyond the slot count are skipped rather than shown.
                if(i >= drops.Length)
                {
                    continue;
                }
                if(!drops[i].gameObject.activeSelf)
                {
                    drops[i].gameObject.SetActive(true);
                }
                drops[i].Refresh(info.drops[i]);
            }
        }
        for(int t = i ; t < drops.Length; t++)
        {
            drops[t].gameObject.SetActive(false);
        }

        state.ChangeState(copySceneData.IsCopySceneActive(copySceneId) ? "On" : "Off");

    }
 
    public void OnClickTeam()
    {
        if(!Check())
        {
            return;
        }
        if(copySceneData == null || copySceneData.Tab == null)
        {
            return;
        }
        if(tab == null)
        {
            return;
        }
        
        TeamUniteEntryController.Show(copySceneData.Tab.TeamEntryGroupId, copySceneData.GetCopySceneLevel(tab.Id));

        if (CopySceneWindow.Ins != null)
        {
            CopySceneWindow.Ins.SaveLastSelected(tab.Id);
        }
    }

    private bool Check()
    {
        if (tab == null)
        {
            return false;
        }

        if(!CommonCopySceneData.IsCopySceneCanFight(tab.Id))
        {
            return false;
        }
        return true;
    }
    public void OnClickFight()
    {
        if (!Check())
        {
            return;
        }

        // Returns early while the cooldown set by a previous send is still running.
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.COMMON_COPY_SCENE))
        {
            return;
        }
       
        Action action = () =>
        {
            CG_REQ_COMMON_COPY_SCENE_FIGHT_PAK pak = new CG_REQ_COMMON_COPY_SCENE_FIGHT_PAK();
            pak.data.copySceneId = tab.Id;
            pak.SendPacket();


            if (CopySceneWindow.Ins != null)
            {
                CopySceneWindow.Ins.SaveLastSelected(tab.Id);
            }

            // A one-second cooldown blocks repeated sends from quick clicks.
            GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.COMMON_COPY_SCENE, 1.0f);
        };

        // The fight request goes out here only when this check returns false; the callback passed
        // to it does nothing.
        bool ret = TeamHandler.TeamAllCheckOpenOKCancel(
            () =>
            {
                return;
            }
            );
         
        if(!ret)
        {
          action.Invoke();
        }
    }





}
