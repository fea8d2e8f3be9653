/*
 * Base class for a step whose progress runs from 0 to 1. Init resets the timer and the starting
 * value. Each UpdateTime call then advances the timer, maps the elapsed fraction through curve,
 * clamps the result and passes it to doStep, which subclasses override to apply it to transform.
 */
using UnityEngine;

/// <summary>
/// 一个基础的阶段，会从0-1的插值
/// </summary>

[System.Serializable]
public class StepBase
{
    // 阶段的类型
    public enum StepType
    {
        ByTime, // 基于时间
        Immediate, // 立即,无时间，一步到位
    }

    public float step;
    public Transform transform;
    public StepType stepType = StepType.ByTime;
    public float time = 1;
    // 控制eval的值, 输入为0-1之间，输出为0~1的值
    public AnimationCurve curve = new AnimationCurve(new Keyframe(0,0),new Keyframe(1,1));

    private float timer = 0;
    protected float curStep = 0;
    public virtual void Init()
    {
        this.curStep = this.step;
        this.timer = 0f;
        // The floor keeps timer / time finite.
        if (time <= 0.001f) time = 0.001f;
    }
    
    // 根据经常顿数，取得在阶段中的值,返回true代表这个step已经结束
    public bool UpdateTime(float timeDelta)
    {
        if(stepType == StepType.ByTime)
        {
            timer += timeDelta;
            curStep = curve.Evaluate(timer / time);
        }

        curStep = Mathf.Clamp01(curStep);
        doStep();
        if (stepType == StepType.Immediate)
        {
            return true;
        }
        // With time 2, four calls of 0.5 finish the step on the fourth call; an Immediate step
        // applies its initial step value once and finishes.
        return timer >= time;
    }

    /// <summary>
    /// 调用一次完成这个step
    /// </summary>
    public void ToEnd()
    {
        curStep = 1;
        doStep();
    }

    protected virtual void doStep()
    {

    }

}
