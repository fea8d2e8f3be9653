/*
 * Moves a transform from startPos to endPos as a StepBase step. Init pulls each end toward the
 * other along their line by its PointOffset. doStep then places the transform at CalcPos for the
 * current progress, either along a straight line or along an arc whose height and tilt come from
 * otherParams.
 */
using UnityEngine;

/// <summary>
/// 一个位移
/// </summary>
[System.Serializable]
public class StepPos : StepBase
{
    public enum MoveType
    {
        Linear, // 锋行插值
        Projector, // 抛物线
    }

    /// <summary>
    /// 起始偏移点是指从中心点到外围的偏移
    /// 为了效果更加，我们可以从起始位置偏离外围。但是我们可以在指定偏移点时，提前进行计算。
    /// </summary>
    public PointOffset startOffset;
    public PointOffset endOffset;
    public Vector3 startPos;
    public Vector3 endPos;

    public float[] otherParams;

    public MoveType type = MoveType.Linear;

    // 计算过偏移的起始和终止点
    protected Vector3 refixedStartPos;
    protected Vector3 refixedEndPos;

    public override void Init()
    {
        base.Init();

        // Offsets move the start along the start-to-end direction and the end along the reverse,
        // so positive values shorten the path; points under 0.00001 apart have no direction, so
        // the raw points are used.
        Vector3 dir = endPos - startPos;
        float mag = Vector3.Distance(startPos, endPos);
        if(mag > 0.00001f)
        {
            dir.Normalize();
            refixedStartPos = RefixPoint(startPos, startOffset, dir, mag);
            refixedEndPos = RefixPoint(endPos, endOffset, -dir, mag);
        }
        else
        {
            refixedStartPos = startPos;
            refixedEndPos = endPos;
        }
    }
    protected override void doStep()
    {
        transform.position = CalcPos(this.refixedStartPos, this.refixedEndPos, curStep);
    }
    /// <summary>
    /// org + dir * (offset.value * ((distance) | 1))
    /// </summary>
    public Vector3 RefixPoint(Vector3 org, PointOffset offset, Vector3 dir,float distance)
    {
        if (offset == null) return org;
        var pt = org;
        // Absolute offsets are distances, relative ones are fractions of the path length: from
        // (0,0,0) to (10,0,0), a relative start offset of 0.1 gives (1,0,0) and an absolute end
        // offset of 2 gives (8,0,0).
        if (offset.absolute)
        {
            pt += offset.value * dir;
        }
        else
        {
            pt += (distance * offset.value * dir);
        }
        return pt;
    }

    /// <summary>
    /// CalcPos
    /// </summary>
    protected Vector3 CalcPos(Vector3 b, Vector3 e, float t)
    {
        if(Vector3.SqrMagnitude(e-b) <= 0.0001f)
        {
            return b;
        }

        if (type == MoveType.Linear)
        {
            return Vector3.Lerp(b, e, t);
        }
        else if (type == MoveType.Projector)
        {
            // 将投影，放到平面进行投影（y无偏移）
            Vector2 bb = new Vector2(b.x, b.z);
            Vector2 ee = new Vector2(e.x, e.z);

            // b->e, 加上 抛物线
            Vector2 pp = Vector2.Lerp(bb, ee, t); // xz平面的插值点
            float py = Mathf.Lerp(b.y, e.y, t); // y上的插值
            
            // When the ends differ only in height, the xz length is zero and no arc height is
            // added.
            float pLen = Vector2.Distance(pp, bb); // xz平面上的p点长度
            float totalLen = Vector2.Distance(bb, ee); // xz平面的b到e的总长度
            // The arc is a parabola over the xz distance that is zero at both ends and peaks at
            // otherParams[0] in the middle: with length 10 and a parameter of 3, t = 0.5 gives
            // pLen 5 and y = 5 × (−5) × (−3/25) = 3.
            float f = GetParam(0) / (0.25f * totalLen * totalLen) * -1f; // 根据经验公式，就是s = length^2 / (4*depth)
            // 总的投影的y的高度
            float y = totalLen > 0.0001f ? pLen * (pLen - totalLen) * f : 0f;
            
            // 加入高度，根据这个投影方向进行插值，再计算
            Vector3 ptYOffset = Quaternion.Euler(0f,0f,GetParam(1)) * new Vector3(0f,y,0f);
            // 得到这个位置
            Vector3 p3 = new Vector3(pp.x, py, pp.y) + ptYOffset;

            // The height offset is rolled about the z axis by otherParams[1] degrees before it is
            // added, which tilts the arc sideways.
            return p3;
        }
        else
        {
            return e;
        }
    }
    /// <summary>
    /// 得到一个参数
    /// </summary>
    public float GetParam(int index)
    {
        // An index out of range logs a warning and yields 0, so a missing parameter gives a flat,
        // untilted arc.
        if(index < 0 || index >= otherParams.Length)
        {
            LogModule.WarningLog("StepPos Error,Param out of index:" + index + ",size:" + otherParams.Length, true);
            return 0;
        }
        return otherParams[index];
    }

    // 克隆一个自身
    public StepPos Clone()
    {
        // Copies the settings and duplicates otherParams, but shares the offset and curve objects
        // and leaves transform unset, so the clone needs a transform before Init and UpdateTime.
        StepPos p = new StepPos();
        p.type = this.type;
        p.step = this.step;
        p.startPos = this.startPos;
        p.endPos = this.endPos;
        p.startOffset = this.startOffset;
        p.endOffset = this.endOffset;
        p.time = this.time;
        p.curve = this.curve;
        p.stepType = this.stepType;
        if (otherParams != null)
        {
            p.otherParams = new float[otherParams.Length];
            System.Array.Copy(otherParams, p.otherParams, otherParams.Length);
        }
        return p;
    }
}

[System.Serializable]
public class PointOffset
{
    public bool absolute = false;
    public float value;
}
