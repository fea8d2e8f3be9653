/*
 * Shows a cutscene with the caster's avatar in place of the battle view for time seconds. OnEnable
 * loads the prefab from Cutscene/resName, places it at the battle center and has its SkillTVPlayer
 * load the caster's original avatar. It then disables the main camera and prepares the cutscene's
 * own cameras. Update counts up to time, then Finish destroys the cutscene, closes the skip UI and
 * turns the saved camera back on. OnDisable also calls Finish, so the main camera returns if the
 * event is cut short.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.UI.Battle;
using Games.Table;

public class SkillTV : SkillEvent
{
    public string resName;
    public float time = 1.5f;

    GameObject tv;
    float timer;
    Camera orgCamera;

    void OnEnable()
    {
        if (string.IsNullOrEmpty(resName))
        {
            EventDone();
            return;
        }

        if (Logic == null || Logic.Caster == null)
        {
            EventDone();
            return;
        }
        Obj_Char c = Logic.Caster;

        tv = AssetManager.LoadObj("Cutscene/" + resName, string.Empty, false);
        if (tv == null)
        {
            return;
        }

        Transform pos = BattlePos.CurBattlePos.center;
        Transform obj = tv.transform;
        obj.localPosition = pos.position;
        obj.localRotation = Quaternion.identity;
        obj.localScale = Vector3.one;


        var p = tv.GetComponentInChildren<SkillTVPlayer>();
        if (p != null)
        {
            p.loadInfo = c.OrgAvatarInfo;
            p.LoadAvatar();
        }


        timer = 0;

        // Kept in a field so Finish turns the same camera back on, since Camera.main stops
        // returning it while it is disabled.
        orgCamera = Camera.main;
        if (orgCamera != null)
        {
            orgCamera.enabled = false;
        }

        // Passing true includes inactive cameras, so cameras switched on later in the clip are
        // prepared as well.
        Camera[] cams = tv.GetComponentsInChildren<Camera>(true);
        foreach (Camera cam in cams)
        {
            Games.Utils.TryAddComponent<CameraNode>(cam.gameObject);
            Games.Utils.TryAddCameraTrasparent(cam);
        }
    }

    private void DelOpenUi(bool bSuccess, object o)
    {
        if (SkipSkillTV.Ins != null)
            SkipSkillTV.Ins.onSkip = Finish;
    }

    void OnDisable()
    {
        Finish();
    }

    void Update()
    {
        // The timer is checked before it is increased, so completion lands on the first frame
        // after it reaches time.
        if (timer >= time)
        {
            Finish();
            EventDone();
        }
        else
        {
            timer += Time.deltaTime;
        }
    }

    /// <summary>
    /// tv is nulled after it is destroyed, so when Update and then OnDisable both call this, the
    /// second call skips the destroy.
    /// </summary>
    void Finish()
    {
        if (tv != null)
        {
            Object.Destroy(tv);
            tv = null;
        }
        UIManager.CloseUI(UIInfo.SkipSkillTV);
        if (orgCamera != null)
        {
            orgCamera.enabled = true;
        }
    }
}
