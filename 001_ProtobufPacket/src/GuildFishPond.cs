/*
 * Drives a guild fishing pond effect: it plays a splash effect, then runs a coroutine that scales
 * the horizontal UV scroll rate of each fish animation by a speed curve and finally restores it.
 * The one live instance is exposed through a static field that Awake sets and OnDestroy clears.
 * UpdateFishObjs has to run before playback, because mFishObjs must hold each uvAnimation with its
 * original rate for both the coroutine and RestoreFishObjSpeed.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 公会钓鱼
/// </summary>
public class GuildFishPond : MonoBehaviour
{
    public class FishObj
    {
        public uvAnimation anime = null;
        public float orgSpeed;
    }

    static GuildFishPond PondInst = null;
    public static GuildFishPond instance
    {
        get { return PondInst; }
    }

    // 钓鱼时拉近视角的摄像机
    public GameObject fishCamera = null;
    // 鱼类的移动速度变化曲线
    public AnimationCurve SpeedRate;
    // 随机播放特效的位置列表
    public Transform[] FishEffectPosList = null;
    // 随机播放的特效obj
    public GameObject[] combinedFishObjs;

    // 鱼的速度变化时间(取动画曲线最后一帧的时间)
    public float AnimTime
    {
        get
        {
            // A null or empty curve gives 0, so the coroutine loop ends at once and only restores
            // speeds.
            if (SpeedRate == null || SpeedRate.length <= 0)
                return 0f;
            return SpeedRate[SpeedRate.length - 1].time;
        }
    }

    // 当前是否在播放动画
    [HideInInspector]
    public bool IsPlayFishAnim = false;

    public List<FishObj> mFishObjs = new List<FishObj>();

    // 随机播放特效的位置列表
    public Transform FishEffectPos
    {
        get
        {
            if (FishEffectPosList.Length <= 0)
                return null;
            // Unity's integer Random.Range excludes the upper bound, so every index of the list
            // can be picked.
            int nIndex = UnityEngine.Random.Range(0, FishEffectPosList.Length);
            return FishEffectPosList[nIndex];
        }
    }

    void Awake()
    {
        PondInst = this;

    }

    void OnDestroy()
    {
        PondInst = null;
    }

    void OnEnable()
    {
        // Fills the list only the first time, so the original speeds captured earlier survive
        // re-enabling.
        if (mFishObjs.Count == 0)
        {
            UpdateFishObjs();
        }
    }

    void OnDisable()
    {
        // Puts speeds back and clears the flag so that an animation cut short does not leave fish
        // at a scaled rate.
        RestoreFishObjSpeed();
        IsPlayFishAnim = false;
    }

    public void UpdateFishObjs()
    {
        mFishObjs.Clear();
        if (combinedFishObjs == null || combinedFishObjs.Length == 0)
            return;

        foreach (var item in combinedFishObjs)
        {
            if (item == null)
                continue;

            uvAnimation anime = item.GetComponent<uvAnimation>();
            if (anime != null)
            {
                // orgSpeed is the rate that scaling and restoring are based on; capturing it while
                // the coroutine runs would store an already scaled value.
                FishObj obj = new FishObj() { anime = anime, orgSpeed = anime.uvAnimationRate.x };
                mFishObjs.Add(obj);
            }
        }
    }

    // 恢复鱼的速度
    public void RestoreFishObjSpeed()
    {
        foreach (var item in mFishObjs)
        {
            if (item == null || item.anime == null)
                continue;

            item.anime.uvAnimationRate.x = item.orgSpeed;
        }
    }

    public void PlayFishAnimation(UnityEngine.Vector3 effectPos, bool rand)
    {
        if (rand)
        {
            Transform tfPos = FishEffectPos;
            if (tfPos != null && GameManager.CurScene != null)
            {
                GameManager.CurScene.PlayEffect("Yw_BangPai_day_weiyu", tfPos.position, -1f, true);
            }
            else
            {
                LogModule.WarningLog("null rand fish effect pos");
            }
        }
        else if (GameManager.CurScene != null)
        {
            GameManager.CurScene.PlayEffect("Yw_BangPai_day_weiyu", effectPos, -1f, true);
        }

        StartCoroutine(PlayFishAnimationCor());
    }

    // 鱼类游动动画
    public System.Collections.IEnumerator PlayFishAnimationCor()
    {
        IsPlayFishAnim = true;
        float duration = AnimTime;
        float curTime = 0f;

        while (curTime < duration)
        {
            foreach (var item in mFishObjs)
            {
                if (item == null || item.anime == null)
                    continue;

                // Each frame the rate is the original rate times the curve value at the elapsed
                // time. An orgSpeed of 2 with a curve value of 1.5 gives 3.
                item.anime.uvAnimationRate.x = item.orgSpeed * SpeedRate.Evaluate(curTime);
            }
            yield return new WaitForEndOfFrame();
            // Time advances only after the frame ends, so the first evaluation is at time 0 and
            // the loop stops once the elapsed time reaches AnimTime.
            curTime += Time.deltaTime;
        }

        RestoreFishObjSpeed();
        IsPlayFishAnim = false;
    }
}
