using UnityEngine;

/// <summary>
/// PropertyAttribute that only tags a field; it carries no data.
/// </summary>
public class ReadOnlyAttribute : PropertyAttribute
{
}
