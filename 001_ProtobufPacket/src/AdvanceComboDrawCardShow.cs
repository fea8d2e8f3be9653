/*
 * Drives a multi-meteor draw animation as a numbered sequence of stages on a JiSiScene. Each
 * PlayAdvance call moves m_step on by one and starts that stage's coroutine on the scene. The
 * meteor stage calls PlayAdvance itself once its meteors are launched, so the camera descent
 * starts while the meteors still fly. drawCardType decides whether meteor rarities come from the
 * scene's advance draw record or from its room member list. Each meteor's coroutine moves a star
 * effect along its curve until info.rate reaches 1, then destroys it. InitEffect resets the
 * counter and shows the stones before a run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class AdvanceComboDrawCardShow : MonoBehaviour
{
    /// <summary>
    /// Stage counter: it is 0 after InitEffect, and each PlayAdvance raises it before dispatching,
    /// so the first call plays stage 1.
    /// </summary>
    private int m_step;
    public JiSiScene jisiScene;
    public float bombDistance;
    [HideInInspector]
    public DrawCardType drawCardType;

    /// <summary>
    /// Resets the stage sequence and reactivates the stone objects that PlayMeteor hides, skipping
    /// missing entries.
    /// </summary>
    public void InitEffect()
    {
        m_step = 0;
        if (null != jisiScene && null != jisiScene.shitouShanduo && null != jisiScene.shitouShanduo.shitouAry)
        {
            for (int index = 0; index < jisiScene.shitouShanduo.shitouAry.Length; index++)
            {
                if (null != jisiScene.shitouShanduo.shitouAry[index] && null != jisiScene.shitouShanduo.shitouAry[index].go)
                {
                    jisiScene.shitouShanduo.shitouAry[index].go.SetActive(true);
                }
            }
        }
    }

    public void PlayAdvance()
    {
        // The counter rises before the scene check, so calls made while jisiScene is null still
        // consume stages; values above 6 match no case and do nothing.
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
                // Only combo and team-style draws fly meteors here; any other type recurses
                // straight to stage 4, e.g. a plain Advance draw goes from 3 to 4 within one call.
                if (drawCardType == DrawCardType.Advance_combo || drawCardType == DrawCardType.UPWeightCombo)
                {
                    jisiScene.AddCoroutine(PlayComboMeteor());
                }
                else if (drawCardType == DrawCardType.Leader || drawCardType == DrawCardType.Team)
                {
                    jisiScene.AddCoroutine(PlayRoomMeteor());
                }
                else 
                {
                    PlayAdvance();
                }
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

    /// <summary>
    /// Collects the rarity of each non-null card in the advance record and launches their meteors,
    /// then advances in the same frame without waiting for them to land.
    /// </summary>
    IEnumerator PlayComboMeteor()
    {
        if (jisiScene.m_AdvanceInfo != null)
        {
            List<int> rareLs = new List<int>();
            for (int i = 0; i < jisiScene.m_AdvanceInfo.cards.Count; i++)
            {
                if (jisiScene.m_AdvanceInfo.cards[i] == null)
                {
                    continue;
                }
                rareLs.Add(jisiScene.m_AdvanceInfo.cards[i].GetRare());
            }
            PlayMeteor(rareLs);
        }
        PlayAdvance();
        yield return null;
    }

    IEnumerator PlayRoomMeteor()
    {
        // Builds rarities from room members, leaving out null entries, members whose Guid is
        // ulong.MaxValue and members with no card.
        if (null != jisiScene.m_memberList)
        {
            List<int> rareLs = new List<int>();
            for (int i = 0; i < jisiScene.m_memberList.Count; i++)
            {

                ProtobufPacket._DrawCardMember info = jisiScene.m_memberList[i];
                if (info == null || info.Guid == ulong.MaxValue || info.GetCard == null)
                {
                    continue;
                }
                rareLs.Add(new Card(info.GetCard.CardId).GetRare());
            }
            PlayMeteor(rareLs);
        }
        PlayAdvance();
        yield return null;
    }

    /// <summary>
    /// Hides the stones, then launches one meteor per rarity, highest rarity first.
    /// </summary>
    void PlayMeteor( List<int> rareLs)
    {
        if (null != jisiScene && null != jisiScene.shitouShanduo && null != jisiScene.shitouShanduo.shitouAry)
        {
            for (int index = 0; index < jisiScene.shitouShanduo.shitouAry.Length; index++)
            {
                if (null != jisiScene.shitouShanduo.shitouAry[index] && null != jisiScene.shitouShanduo.shitouAry[index].go)
                {
                    jisiScene.shitouShanduo.shitouAry[index].go.SetActive(false);
                }
            }
        }

        Vector3 point;
        if (null != jisiScene && jisiScene.GetCenterPoint(out point) && null != rareLs)
        {
            // Sorting ascending and reading from the end gives i = 0 the highest rarity; e.g.
            // [3,1,4] becomes [1,3,4] and meteors are made for 4, then 3, then 1.
            rareLs.Sort();  //从小到大排序
            float delay = 0;
            // The scene's curve list is rebuilt, so it holds exactly this launch's curves in
            // launch order.
            jisiScene.curveCom.curvs.Clear();
            for (int i = 0; i < rareLs.Count; i++)
            {
                Vector2 shift = Vector2.zero;
                // The first, highest-rarity meteor keeps the exact centre path; each later one
                // gets a random offset within starPosRadio.
                if (i > 0)
                {
                    shift = Random.insideUnitCircle * jisiScene.starPosRadio;   //最后一颗陨石不偏移
                }

                JiSiScene.MeteorInfo info = null;
                // delay is passed by ref, so one variable runs through every CreateStatInfo call
                // of this launch.
                jisiScene.CreateStatInfo(rareLs[rareLs.Count - i - 1], shift, ref delay, out info);
                jisiScene.curveCom.curvs.Add(info.curve);

                jisiScene.AddMeteor(info);
                jisiScene.AddCoroutine(PlayMeteorSingle(info, i));
            }
        }
    }

    /// <summary>
    /// Flies one meteor: waits for its delay, spawns the star effect named by draw type and rarity,
    /// moves it each frame until info.rate reaches 1, then destroys it. index is the launch order,
    /// with 0 as the highest rarity.
    /// </summary>
    IEnumerator PlayMeteorSingle(JiSiScene.MeteorInfo info, int index)
    {
        if (null != info && null != jisiScene)
        {
            if (info.delay > 0)
            {
                yield return new WaitForSeconds(info.delay);
            }
            string effectName = string.Empty;
            if (drawCardType == DrawCardType.Leader )
            {
                effectName = "e_ck_xingguang_Single_" + info.rare;
            }
            else
            {
                effectName = "e_ck_xingguang_" + info.rare;
            }
            GameObject starEffectGo = jisiScene.PlayEffect(effectName, Vector3.zero, -1, false);  //星光特效
            if (null != starEffectGo)
            {
                AdvanceSingDrawCardEffect effMgr = null;
                // Only Leader draws use the single-card effect, whose child carries the rarity
                // colour animation; that child is reset to its idle loop before flight.
                if (drawCardType == DrawCardType.Leader)
                {
                    Transform child = starEffectGo.transform.Find("e_ck_xingguang_Single_" + info.rare);
                    if (null != child )
                    {
                         effMgr = child.GetComponent<AdvanceSingDrawCardEffect>();
                         if (null != effMgr)
                         {
                             effMgr.Reset();
                         }
                    }
                }
                if (null != GameManager.SoundManager)
                {
                    GameManager.SoundManager.PlaySoundEffect(17002, 1, null);
                }
                
                // Lights stay on only for the first meteor, so several stars don't stack their
                // lighting.
                if (index != 0)
                {
                    //关闭多余特效,避免太亮
                    Light[] lights = starEffectGo.GetComponentsInChildren<Light>();
                    for (int i = 0; i < lights.Length; i++)
                    {
                        lights[i].enabled = false;
                    }
                }
                jisiScene.AddStar(starEffectGo);
                Transform _effectGoTrans = starEffectGo.transform;

                if (info.curve != null)
                {
                    float curleLen = info.curve.GetCurveLen();
                    // The flight length is shortened by bombDistance, so the star covers the curve
                    // minus that distance.
                    curleLen -= bombDistance;  //炸弹距离
                    if (drawCardType == DrawCardType.Leader)
                    {
                      
                        // Leader draws register a scene callback that plays the rarity animation;
                        // effMgr may be null, and SlowMotionAction then does nothing.
                        jisiScene.SlowMotionAction.Add(() =>
                        {
                            SlowMotionAction(effMgr, info.rare);
                        });
                    }
                    // Nothing in this loop sets info.rate, so the loop ends only when the scene's
                    // calculation raises it to 1.
                    while (info.rate < 1)
                    {
                        jisiScene.CalculateStatInfo(_effectGoTrans, info, curleLen);
                        if (index == 0)
                        {
                            // Only the lead meteor drives the scene's time scale, so the slowdown
                            // follows a single star.
                            jisiScene.CalculateStatTimeScale(info, bombDistance);
                        }
                        yield return new WaitForEndOfFrame();
                    }
                }
                if (null != GameManager.SoundManager)
                {
                    GameManager.SoundManager.StopSoundEffect(17002);
                }
            }
            // Forced to 1 after flight, and also when the effect failed to spawn, so the meteor
            // reads as finished either way.
            info.rate = 1;
            if (null != starEffectGo)
            {
                jisiScene.RemoveStar(starEffectGo);
                Destroy(starEffectGo);
            }
        }
    }
    /// <summary>
    /// Null-checked bridge from the scene's callback to the effect's rarity animation.
    /// </summary>
    public void SlowMotionAction( AdvanceSingDrawCardEffect eff,int rare)
    {
        if (null != eff)
        {
            eff.Play(rare);
        }
    }
}
