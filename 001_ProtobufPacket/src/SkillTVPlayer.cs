/*
 * Loads a copy of a character's avatar inside a cutscene and plays animClip on it. SkillTV sets
 * loadInfo and calls LoadAvatar, which rebuilds the avatar under this transform and starts the
 * reload. When the reload completes, DelFinish moves the model onto this object's layer and plays
 * the clip under the name "tv".
 */
using UnityEngine;
using Games.LogicObj;
using Avatar = Games.LogicObj.Avatar;

public class SkillTVPlayer : MonoBehaviour
{
    public AnimationClip animClip;

    public int testModelId = 1;

    Avatar m_Avatar = new Avatar();

    public AvatarLoadInfo loadInfo
    {
        set;
        get;
    }

    public void LoadAvatar()
    {
        if(loadInfo == null)
        {
            return;
        }

        m_Avatar.DestroyAll(true);

        m_Avatar.Init(loadInfo.m_BodyId, transform, null, true);

        m_Avatar.ReloadAvatar(loadInfo, DelFinish, 500);
    }

    private void DelFinish(System.Collections.Generic.List<string> reloadName)
    {
        Transform model = m_Avatar.GetAvatarModel("Model");
        if (model == null)
        {
            return;
        }

        // Moves the model's whole hierarchy onto the cutscene object's layer.
        Games.Utils.SetAllChildLayer(model, this.gameObject.layer);

        Animation anim = model.GetComponent<Animation>();
        if (anim != null)
        {
            anim.AddClip(animClip, "tv");
            anim.Play("tv");
        }
    }
}
