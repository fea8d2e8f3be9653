/*
 * Loads an avatar model under this object when it is enabled and plays a clip on it. OnEnable
 * turns modelId into load info and may apply a dye colour. LoadAvatar then rebuilds the avatar.
 * Its reload callback, DelFinish, moves the loaded model onto this object's layer and plays
 * animClip under the name "tv".
 */
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;


public class StoryTVPlayer : MonoBehaviour
{
	public AnimationClip animClip;
	private Games.LogicObj.Avatar m_Avatar = new Games.LogicObj.Avatar();
	public AvatarLoadInfo loadInfo { get; set; }
    
	#region Event Handler
    
	public int modelId = -1;
	public int dyeColorId = -1;
    
	/// <summary>
	/// A special hero's model comes from its hero entry, and any other modelId is used directly. If
	/// both are -1, loadInfo keeps whatever it held before.
	/// </summary>
	void OnEnable()
	{
		int heroId = Games.Utils.GetSpecialHeroID(modelId);
		if(heroId != -1)
		{
			int curmodelId = Games.Utils.GetModelByHeroId(heroId);
			if(curmodelId != -1)
			{
				loadInfo = new Games.LogicObj.AvatarLoadInfo();
				loadInfo.m_BodyId = curmodelId;
			}
		}
		else if(modelId != -1)
		{
			loadInfo = new Games.LogicObj.AvatarLoadInfo();
			loadInfo.m_BodyId = modelId;
		}
        //v2.1.1es [SkillSpecial] crash假面法师
        if (heroId != -1 && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData.CurHeroId != -1)
        {
            // For a special hero with player data loaded, the player's chosen dye for that hero
            // replaces the serialized dyeColorId.
            dyeColorId = GameManager.PlayerDataPool.PlayerHeroData.GetHeroDyeColor(heroId);
        }
		// The dye colour is skipped while neither branch above gave a loadInfo.
		if( dyeColorId != -1 && loadInfo != null )
		{
			Tab_DyeColor baseDyeColor = Games.Table.TableManager.GetDyeColorByID(dyeColorId, 0);
			if(baseDyeColor != null)
			{
				loadInfo.LoadDyeColor(dyeColorId);
			}
		}

		LoadAvatar();
	}

    public void LoadAvatar()
    {
        if (loadInfo == null)
        {
            return;
        }

        // Clearing the previous avatar first lets LoadAvatar run again on each enable without
        // stacking models.
        m_Avatar.DestroyAll(false);
        m_Avatar.Init(loadInfo.m_BodyId, transform, null, false);
        m_Avatar.ReloadAvatar(loadInfo, new Games.LogicObj.Avatar.DelReloadAvatarFinish(DelFinish), 500);
    }
	#endregion Event Handler
	void DelFinish(List<string> reloadName)
	{
		Transform pModel = m_Avatar.GetAvatarModel("Model");
		if (pModel == null)
		{
			return;
		}
        Games.Utils.SetAllChildLayer(pModel, gameObject.layer);
        Animation pAni = pModel.GetComponent<Animation>();
        if (pAni != null && animClip != null)
        {
            pAni.cullingType = AnimationCullingType.AlwaysAnimate;
            pAni.AddClip(animClip, "tv");
            // Sampling frame 0 before Play puts the model in the clip's starting pose at once.
            animClip.SampleAnimation(pAni.gameObject, 0);
            pAni.Play("tv", PlayMode.StopAll);
        }
	}
}
