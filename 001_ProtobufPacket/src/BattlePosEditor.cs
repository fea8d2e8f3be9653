/*
 * An empty MonoBehaviour marked to run in edit mode; it defines no behavior.
 */
using UnityEngine;

[ExecuteInEditMode]
public class BattlePosEditor : MonoBehaviour
{
}
