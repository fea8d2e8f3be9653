/*
 * Attribute carrying display options for a reorderable list field: element header text, zero-based
 * numbering and single-line elements.
 */
using UnityEngine;

namespace UnityToolbag
{
    public class ReorderableAttribute : PropertyAttribute
    {
        public string ElementHeader { get; protected set; }
        public bool HeaderZeroIndex { get; protected set; }
        public bool ElementSingleLine { get; protected set; }

        public ReorderableAttribute()
        {
            ElementHeader = string.Empty;
            HeaderZeroIndex = false;
            ElementSingleLine = false;
        }

        /// <summary>
        /// With a header, numbering defaults to zero-based. The parameterless form leaves the
        /// header empty and both flags false.
        /// </summary>
        public ReorderableAttribute(string headerString, bool isZeroIndex = true, bool isSingleLine = false)
        {
            ElementHeader = headerString;
            HeaderZeroIndex = isZeroIndex;
            ElementSingleLine = isSingleLine;
        }
    }
}
