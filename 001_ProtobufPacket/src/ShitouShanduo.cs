/*
 * Pushes a set of stones away from a tracked object. Every frame, ListenTarget checks which stones
 * are within their radio of the target and starts a ShitouMove coroutine for each idle one.
 * ShitouMove displaces the stone along the target-to-stone direction by the value of its move
 * curve, then snaps it back to its start position and clears moveCor so it can trigger again. Stop
 * ends listening and returns any moving stone to its start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Bullet;

public class ShitouShanduo : MonoBehaviour
{
    [System.Serializable]
    public class Shitou
    {
        public GameObject go;
        public AnimationCurve move;  //动画曲线，用于控制石头移动的曲线
        public float radio;          //触发移动的距离半径
        [HideInInspector]
        public Vector3 startPos;
        /// <summary>
        /// Non-null while a move coroutine runs for this stone; ListenTarget checks it so a second
        /// one is not started.
        /// </summary>
        public Coroutine moveCor;
    }

    public Shitou[] shitouAry;

    Coroutine listenCor;
    //设置跟踪的目标

    public void SetTarget(GameObject go)
    {
        if (go == null)
            return;

        // Only one listening coroutine runs, and a new target replaces the previous one.
        if (listenCor != null)
        {
            StopCoroutine(listenCor);
        }
        listenCor = StartCoroutine(ListenTarget(go));
    }

    /// <summary>
    /// Stops listening only; stones already moving finish their curve and return on their own.
    /// </summary>
    public void CancleTarget()
    {
        if (listenCor != null)
        {
            StopCoroutine(listenCor);
        }
    }

    //清除所有效果
    public void Stop()
    {
        if (listenCor != null)
        {
            StopCoroutine(listenCor);
        }

        //石头回到起始点
        for (int i = 0; i < shitouAry.Length; i++)
        {
            if (shitouAry[i].moveCor != null)
            {
                StopCoroutine(shitouAry[i].moveCor);
                shitouAry[i].moveCor = null;

                if (shitouAry[i].go != null)
                {
                    shitouAry[i].go.transform.position = shitouAry[i].startPos;
                }
            }
        }
    }

    public IEnumerator ListenTarget(GameObject go)
    {
        while (true)
        {
            //这个go就是引导的位置
            if (go == null)
            {
                yield break;
            }
            Transform _goTrans = go.transform;
            if (null != _goTrans)
            {
                for (int i = 0; i < shitouAry.Length; i++)
                {
                    if (shitouAry[i] != null
                        && shitouAry[i].go != null
                        && Vector3.Distance(shitouAry[i].go.transform.position, _goTrans.position) < shitouAry[i].radio)
                    {
                        //进入协程开始移动
                        if (shitouAry[i].moveCor != null)
                            continue;

                        shitouAry[i].moveCor = StartCoroutine(ShitouMove(shitouAry[i], go));
                    }
                }
            }

            yield return new WaitForEndOfFrame();
        }
    }

    //开始移动 根据移动曲线
    public IEnumerator ShitouMove(Shitou shitou, GameObject go)
    {
        float time = 0;         //表示时间 到达曲线最后一帧的时间后就不再继续移动了
        float duration = 0;     //持续时间
        // Vector3.one is the fallback direction when the target is null at the start.
        Vector3 dir = Vector3.one;

        if (shitou != null)
        {
            if (shitou.go != null)
            {
                shitou.startPos = shitou.go.transform.position;

                if (go != null)
                {
                    // The direction is fixed once at the start, so the stone keeps moving along it
                    // even if the target moves.
                    dir = Vector3.Normalize(shitou.startPos - go.transform.position);
                }
                    
            } 

            if (shitou.move.length > 0)
            {
                // Duration is the time of the last curve key; with no keys it stays 0 and the loop
                // runs a single step.
                Keyframe key = shitou.move.keys[shitou.move.length-1];
                
                duration = key.time;                
            }
            
            if (shitou.go != null)
            {
                Transform _shitougoTrans = shitou.go.transform;
                if (null != _shitougoTrans)
                {
                    while (true)
                    {
                        time += Time.deltaTime;
                        shitou.move.Evaluate(time);
                        // Curve values are distances along dir from startPos. Example: a value of
                        // 0.5 at time t puts the stone half a unit away.
                        _shitougoTrans.position = shitou.startPos + dir * shitou.move.Evaluate(time);
                        if (time >= duration)
                        {
                            break;
                        }


                        yield return new WaitForEndOfFrame();
                    }                    
                }                          
            }

            if (shitou.moveCor != null)
            {
                StopCoroutine(shitou.moveCor);
            }
            
            // The stone returns to startPos after the curve, so a target still within radio
            // restarts the move on the next listening frame.
            if (shitou.go != null)
            {
                shitou.go.transform.position = shitou.startPos;
            }
            shitou.moveCor = null;
        }
        yield break;
    }
}
