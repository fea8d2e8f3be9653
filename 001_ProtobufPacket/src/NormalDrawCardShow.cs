/*
 * Drives the normal card-draw presentation in the JiSiScene through a step counter: each Play call
 * advances m_step and starts that step's coroutine on the scene. ShowUI, PlayMeteor and
 * WaitBombEffect1 each call Play when they finish, so ShowUI leads into PlayMeteor, and
 * WaitBombEffect1 moves on once every meteor is done. PlayMeteor spawns one meteor per card in
 * NormalCardList; each flies from the sky to that card's screen position, then the card is
 * revealed and its MeteorInfo is marked done.
 */
using UnityEngine;
using System.Collections;

public class NormalDrawCardShow : MonoBehaviour
{
    private int m_step = 0;
    public JiSiScene jisiScene;
    public AnimationCurve curve;
    private Matrix4x4 matrix = new Matrix4x4();
    public float starX;
    public float starY;
    public float ScreenZ;


    public void InitEffect()
    {
        m_step = 0;
    }

    public void Play()
    {
        m_step++;

        //先放天空相关的
        if (jisiScene == null)
            return;

        // Step 5 and every step after 6 start nothing, and PlayMeteor's trailing Play only moves
        // the counter to 5.
        switch (m_step)
        {
            case 1:
                jisiScene.AddCoroutine(jisiScene.DrawSky());
                break;
            case 2:
                jisiScene.AddCoroutine(jisiScene.PlaySkyEffect1());
                break;
            case 3:
                jisiScene.AddCoroutine(ShowUI());
                break;                
            case 4:
                jisiScene.AddCoroutine(PlayMeteor());
                break;
            //走到这一步 可能后面的5没走  直接走6爆炸处理
            case 6:
                jisiScene.AddCoroutine(WaitBombEffect1());
                break;
            default:break;
        }
    }

    IEnumerator PlayMeteor()
    {
        if (jisiScene != null
            && jisiScene.NormalCardList != null
            && jisiScene.painter != null
            && jisiScene.painter.sceneCamera != null)
        {
            //得计算屏幕上的起始点

            //每张卡牌创建一个流星
            float accumDelay = 0;
            Transform camTran = jisiScene.painter.sceneCamera.transform;

            for (int i = 0; i < jisiScene.NormalCardList.Count; i++)
            {
                if (jisiScene.NormalCardList[i] == null)
                    continue;

                JiSiScene.MeteorInfo info = null;
                Vector3 pos;
                if (jisiScene.GetCenterPoint(out pos))
                {
                    Vector3 dir = (pos - camTran.position).normalized;
                    Vector3 right = jisiScene.painter.sceneCamera.transform.right;
                    Vector3 up = Vector3.Cross(dir, right);
                    // Meteors start in a grid of four per row around the scene center. The column
                    // is i % 4 along camera right, scaled by starX, and the row is i / 4 along the
                    // perpendicular up, scaled by starY; the point is then moved back toward the
                    // camera by twice skyEffectOffset.z. Example: card 5 sits in column 1, row 1.
                    pos = pos + (right * ((i % 4)) * starX + up * (i / 4) * starY) + dir * (-jisiScene.skyEffectOffset.z) * 2;

                    //每颗星星 间隔出现
                    float delay = Random.Range(jisiScene.starMinInterval, jisiScene.starMaxInterval);
                    info = new JiSiScene.MeteorInfo
                    {
                        startPos = pos,
                        len = 0,
                        bombOver = false,
                        rare = jisiScene.NormalCardList[i].GetRare(),
                        delay = delay + accumDelay
                    };
                    // Delays accumulate, so each meteor waits its own random interval after the
                    // one before it. Example: intervals 0.2 and 0.3 give start delays of 0.2 and
                    // 0.5.
                    accumDelay += delay;
                }

                // If GetCenterPoint failed, info is null; it is still queued, and PlayMeteorCore
                // does nothing for it.
                if (DrawCardNormalWindow.Instance != null)
                {
                    jisiScene.AddMeteor(info);
                    jisiScene.AddCoroutine(PlayMeteorCore(info, DrawCardNormalWindow.Instance.GetCardScreenPos(i), i));
                }
            }
        }
        // Play runs right after the meteors are scheduled, not after they land; waiting for them
        // is left to WaitBombEffect1.
        Play();
        yield break;
    }

    IEnumerator PlayMeteorCore(JiSiScene.MeteorInfo info, Vector3 endPos, int index)
    {
        if (info != null
            && jisiScene != null)
        {
            if (info.delay > 0)
            {
                yield return new WaitForSeconds(info.delay);
            }

            //这里对endPos进行z轴赋值
            Vector3 worldEndPos = endPos;
            if (GameManager.CameraManager.MainCamera != null)
            {
                // The card's screen position gets depth ScreenZ, so ScreenToWorldPoint returns a
                // point at that distance in front of the main camera. Without a main camera the
                // raw screen position is used.
                endPos.z = ScreenZ;
                worldEndPos = GameManager.CameraManager.MainCamera.ScreenToWorldPoint(endPos);                        
            }            

            //按效果表rare的值 播放该颜色类型
            GameObject starEffectGo = jisiScene.PlayEffect(string.Format("e_ck_xingguang_{0}_small", info.rare), Vector3.zero, -1, false);
            if (starEffectGo != null)
            {
                jisiScene.AddStar(starEffectGo);
                // Travel is split in two: the horizontal XZ distance is covered at starSpeed per
                // second, while the vertical difference is applied as y times curve(rate).
                // Example: with 10 units horizontal and 5 covered, rate is 0.5 and the height
                // offset is y*curve(0.5).
                Vector3 dir = worldEndPos - info.startPos;
                Vector3 y = new Vector3(0, dir.y, 0);
                dir.y = 0;
                float len = dir.magnitude;
                dir = dir.normalized;
                Transform _effectGoTrans = starEffectGo.transform;
                if (null != _effectGoTrans)
                {
                    while (info.len < len)
                    {
                        info.len += Time.deltaTime * jisiScene.starSpeed;
                        info.len = Mathf.Min(info.len, len);
                        info.rate = 1;
                        if (len > 0)
                        {
                            info.rate = info.len / len;
                        }
                        _effectGoTrans.position = info.startPos + info.len * dir + y * curve.Evaluate(info.rate);

                        yield return new WaitForEndOfFrame();
                    }
                }
            }

            info.rate = 1f;

            //先清除星星 再特效爆炸 再清除爆炸特效 再爆卡牌
            if (starEffectGo != null)
            {
                jisiScene.RemoveStar(starEffectGo);
                GameObject.Destroy(starEffectGo);
            }

            //这里去显示一下对应的卡牌信息了
            if (DrawCardNormalWindow.Instance != null)
            {
                DrawCardNormalWindow.Instance.ShowCard(index);
            }

            // Set last, so WaitBombEffect1 only proceeds once the star is gone and the card is
            // shown.
            info.bombOver = true;
        }
    }

    public IEnumerator ShowUI()
    {
        if (jisiScene != null)
        {
            while (DrawCardNormalWindow.Instance == null)
            {
                yield return new WaitForEndOfFrame();
            }
        }

        Play();
    }

    public IEnumerator WaitBombEffect1()
    {
        // Rescans from the first meteor every frame and yields at the first one not yet done; a
        // scan that finds none ends the wait. Null entries count as done.
        while (jisiScene != null)
        {            
            int i = 0;
            for ( ; i < jisiScene.meteors.Count; i++)
            {
                if (jisiScene.meteors[i] != null
                    && jisiScene.meteors[i].bombOver == false)
                {

                    yield return new WaitForEndOfFrame();
                    break;
                }
            }
            if (i >= jisiScene.meteors.Count)
                break;
        }
        Play();
        yield break;        
    }
}
