/*
 * Plays the single-card draw animation as numbered stages on a JiSiScene, using one meteor. Stage
 * 3 bends the scene's shared curve so it starts near the sky centre, pulled toward the camera. It
 * then builds the meteor from the first card's rarity, launches it and advances at once. The
 * meteor coroutine makes the stones track the star while it flies and releases them afterward.
 * ShowPhoto fades in the first card's painting and advances once photoShowTime has passed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class AdvanceSingleDrawCardShow : MonoBehaviour
{
    private int m_step;
    public JiSiScene jisiScene;
    public UITexture m_photo;
    public TweenAlpha photoTween;
    public float photoShowTime;
    public float bombDistance;

    public void InitEffect()
    {
        // Only resets the stage counter; unlike the combo show, it leaves the stones as they are.
        m_step = 0;
    }

    public void PlayAdvance()
    {
        // The counter rises before the null check, so stages are consumed even without a scene;
        // beyond 6 nothing plays.
        m_step++;
        if (null == jisiScene)
        {
            return;
        }
        switch (m_step)
        {
            case 1:
                jisiScene.AddCoroutine(jisiScene.DrawSky());
                break;
            case 2:
                jisiScene.AddCoroutine(jisiScene.PlaySkyEffect1());   //光圈放大
                break;
            case 3:
                jisiScene.AddCoroutine(PlayMeteor()); 
                break;
            case 4:
                jisiScene.AddCoroutine(jisiScene.DownCamera());   //下降过场
                break;
            case 5:
                jisiScene.AddCoroutine(jisiScene.PlayBombEffect());  //爆炸光效
                break;
            case 6:
                jisiScene.AddCoroutine(jisiScene.ShowUI());      //显示UI
                break;
        }
    }

    IEnumerator PlayMeteor()
    {
        Vector3 point;
        // A meteor is made only when the scene has a centre point and the first card exists;
        // otherwise the sequence simply advances.
        if (null != jisiScene && jisiScene.GetCenterPoint(out point) && jisiScene.m_AdvanceInfo != null 
            && jisiScene.m_AdvanceInfo.cards.Count > 0 && jisiScene.m_AdvanceInfo.cards[0] != null)
        {
            // The curve is reshaped only when all three control transforms and the curve exist;
            // otherwise it keeps its previous shape.
            if (null != jisiScene.curveCom.tfLs && jisiScene.curveCom.tfLs.Count > 2 
                && null != jisiScene.curveCom.tfLs[0] && null != jisiScene.curveCom.tfLs[1] && null != jisiScene.curveCom.tfLs[2] && null != jisiScene.curveCom.curve)
            {
                //陨石坐标要比较靠近来月世界，不然中间比较大范围没动静
                if (null != jisiScene.painter && null != jisiScene.painter.sceneCamera)
                {
                    Vector3 dir = (point - jisiScene.painter.sceneCamera.transform.position).normalized;
                    // Moves the start toward the camera by twice skyEffectOffset.z; e.g. with z =
                    // 5 the start sits 10 units nearer the camera along the view line.
                    point += -dir * jisiScene.skyEffectOffset.z * 2;
                }

                jisiScene.curveCom.tfLs[0].position = point;
                Vector3 middle = jisiScene.curveCom.tfLs[2].position - jisiScene.curveCom.tfLs[0].position;
                jisiScene.curveCom.tfLs[1].forward = Vector3.Normalize(middle);
                // Places the middle control point halfway between start and end, facing the end,
                // so its forward supplies the tangent there.
                jisiScene.curveCom.tfLs[1].position = jisiScene.curveCom.tfLs[2].position - jisiScene.curveCom.tfLs[1].forward * middle.magnitude / 2;
                // Resamples with 10 steps per segment, which gives 2 segments of 11 points each.
                jisiScene.curveCom.curve.Calculate(jisiScene.curveCom.tfLs, 10);
            }
            
            // The meteor uses the scene's shared curve and starts with no delay.
            JiSiScene.MeteorInfo info = new JiSiScene.MeteorInfo()
            {
                startPos = point,
                len = 0,
                curve = jisiScene.curveCom.curve,
                bombOver = false,
                rare = jisiScene.m_AdvanceInfo.cards[0].GetRare(),
                delay = 0,
            };

            jisiScene.AddMeteor(info);
            jisiScene.AddCoroutine(PlayMeteorSingle(info, 0, Vector3.zero));
            
        }
        PlayAdvance();
        yield return null;
    }

    IEnumerator PlayMeteorSingle(JiSiScene.MeteorInfo info, float len, Vector3 dir)
    {
        if (null != info && null != jisiScene)
        {
            if (info.delay > 0)
            {
                yield return new WaitForSeconds(info.delay);
            }
            GameObject starEffectGo = jisiScene.PlayEffect("e_ck_xingguang_Single_" + info.rare, Vector3.zero, -1, false);  //星光特效
            if (null != starEffectGo)
            {
                AdvanceSingDrawCardEffect effMgr = null;
                // The single-card effect always looks for its rarity child and resets it to the
                // idle loop before flight.
                Transform child =starEffectGo.transform.Find("e_ck_xingguang_Single_" + info.rare) ;
                if (null != child )
                {
                     effMgr =child.GetComponent<AdvanceSingDrawCardEffect>();
                     if (null != effMgr)
                     {
                         effMgr.Reset();
                     }
                }
                if (null != GameManager.SoundManager)
                {
                    GameManager.SoundManager.PlaySoundEffect(17002, 1, null);   //只针对单个抽卡，多个抽卡的音效在控制器那边
                }
                
                if (null != jisiScene.shitouShanduo)
                {
                    // The stones follow the star during flight, and CancleTarget releases them
                    // after it stops.
                    jisiScene.shitouShanduo.SetTarget(starEffectGo);
                }
                jisiScene.AddStar(starEffectGo);
                Transform _effectGoTrans = starEffectGo.transform;


                if (info.curve != null)
                {
                    float curleLen = info.curve.GetCurveLen();
                    curleLen -= bombDistance;  //炸弹距离

                    // Registers the rarity animation in the scene's callback list; effMgr may be
                    // null.
                    jisiScene.SlowMotionAction.Add(() =>
                    {
                        SlowMotionAction(effMgr, info.rare);
                    });
                    while (info.rate < 1)
                    {
                        jisiScene.CalculateStatInfo(_effectGoTrans, info,curleLen);
                        // As the only meteor, it always drives the scene's time scale.
                        jisiScene.CalculateStatTimeScale(info, bombDistance);
                        
                        yield return new WaitForEndOfFrame();
                    }
                }
                if (null != GameManager.SoundManager)
                {
                    GameManager.SoundManager.StopSoundEffect(17002);   //只针对单个抽卡，多个抽卡的音效在控制器那边
                }
                if (null != jisiScene.shitouShanduo)
                {
                    jisiScene.shitouShanduo.CancleTarget();
                }
            }
            // Set to 1 after flight, or when the effect failed to spawn, to mark the meteor done.
            info.rate = 1;
            if (null != starEffectGo)
            {
                jisiScene.RemoveStar(starEffectGo);
                Destroy(starEffectGo);
            }
        }
    }

    /// <summary>
    /// Loads the painting of the first card's character model into m_photo when one is found,
    /// restarts the fade, waits photoShowTime seconds, then advances a stage even if no painting
    /// was set.
    /// </summary>
    IEnumerator ShowPhoto()
    {
        if (jisiScene.m_AdvanceInfo != null && jisiScene.m_AdvanceInfo.cards.Count > 0 && jisiScene.m_AdvanceInfo.cards[0] != null)
        {
            Card card = new Card(jisiScene.m_AdvanceInfo.cards[0].CardId);
            Tab_CharModel modelInfo = TableManager.GetCharModelByID(card.GetCharModelId(), 0);
            if (null != modelInfo)
            {
                AssetManager.SetTexture(m_photo, modelInfo.Painting);
            }
        }
        
        photoTween.ResetToBeginning();
        photoTween.PlayForward();
        yield return new WaitForSeconds(photoShowTime);
        PlayAdvance();
    }

    /// <summary>
    /// Null-checked bridge from the scene callback to the effect's rarity animation.
    /// </summary>
    public void SlowMotionAction( AdvanceSingDrawCardEffect eff,int rare)
    {
        if (null != eff)
        {
            eff.Play(rare);
        }
    }
}
