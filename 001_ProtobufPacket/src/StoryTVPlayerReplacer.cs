/*
 * Editor tool that swaps CutsceneObject components under this object for StoryTVPlayer components.
 * "Find CutsceneObject" rebuilds the replacers list from the hierarchy with every entry unflagged.
 * Entries are then flagged and given model and dye ids in the inspector. "Replace CutsceneObject"
 * converts the flagged ones and rebuilds the list, so converted objects drop out and the remaining
 * flags and ids are reset.
 */
using UnityEngine;
using System.Collections.Generic;

// 创建StoryTVPlayer
public class StoryTVPlayerReplacer : MonoBehaviour
{
    [System.Serializable]
    class Replacer
    {
        public CutsceneObject cutsceneObject;
		public bool replace = false; //添加这个功能是因为有些cutscene不需要替换。
		//v2.1.1es [SkillSpecial] crash假面法师
		public int modelId = -1;
		public int dyeColorId = -1;
    }

    [SerializeField]
    private List<Replacer> replacers = new List<Replacer>();

    private List<StoryTVPlayer> players = new List<StoryTVPlayer>();

    [ContextMenu("Find CutsceneObject")]
    private void FillCutsceneObject()
    {
        replacers.Clear();

        int loopCnt = 0;
        // The search covers descendants only, so a CutsceneObject on this object itself is not
        // listed.
        FindSkillTVPlayer(transform, ref loopCnt);
        LogModule.DebugLog("loopcnt " + loopCnt, true);
    }

    private void FindSkillTVPlayer(Transform trans, ref int loopCnt)
    {
        // loopCnt rises on entry and falls on exit, so it holds the current nesting depth. Beyond
        // 100 levels the search stops descending.
        ++loopCnt;
        if (loopCnt > 100)
        {
            LogModule.ErrorLog("Excessive loop times", true);
            return;
        }
        for (int i = 0; i < trans.childCount; ++i)
        {
            Transform t = trans.GetChild(i);
            CutsceneObject skill = t.gameObject.GetComponent<CutsceneObject>();
            if (skill != null)
            {
                Replacer replacer = new Replacer();
                replacer.cutsceneObject = skill;
                replacer.replace = false;
                replacers.Add(replacer);
            }

            FindSkillTVPlayer(t, ref loopCnt);
        }

        --loopCnt;
    }

    [ContextMenu("Replace CutsceneObject")]
    private void ReplaceCutsceneObject()
    {
        foreach (var replacer in replacers)
        {//替换点击的
            if (replacer != null && replacer.replace && null != replacer.cutsceneObject)
            {
                // The new player takes over the cutscene's clip and the entry's model and dye ids
                // before the old component is destroyed.
                StoryTVPlayer skillTvPlayer = replacer.cutsceneObject.gameObject.AddComponent<StoryTVPlayer>();
                if (null != skillTvPlayer)
                {
                    skillTvPlayer.animClip = replacer.cutsceneObject.clip;
					//v2.1.1es [SkillSpecial] crash假面法师
					skillTvPlayer.modelId = replacer.modelId;
					skillTvPlayer.dyeColorId = replacer.dyeColorId;
                }
				GameObject.DestroyImmediate(replacer.cutsceneObject);
            }
        }

        FillCutsceneObject();
    }
}
