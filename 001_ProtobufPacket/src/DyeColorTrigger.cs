using UnityEngine;

/// <summary>
/// The dye-colour trigger of the open card model; windows that leave the model hide it through
/// Ins.
/// </summary>
public class DyeColorTrigger : MonoBehaviour
{
    public static DyeColorTrigger Ins = null;

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        if (Ins == this)
        {
            Ins = null;
        }
    }
}
