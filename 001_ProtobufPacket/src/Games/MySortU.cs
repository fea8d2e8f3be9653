/*
 * Orders longs ascending but never reports equality: equal values compare as -1, so the first
 * argument is treated as smaller.
 */
using System.Collections.Generic;

namespace Games
{
    public class MySortU : IComparer<long>
    {
        public int Compare(long x, long y)
        {
            long ret = x.CompareTo(y);
            // 设置优先级较高的为优先级小的
            if (ret == 0) ret = -1;

            return (int)ret;
        }
    }
}
