/*
 * While enabled, sets the animation speed of the nearest parent character to the configured value,
 * and resets it to 1 on disable.
 */
using UnityEngine;

public class EffAnimSpeed : MonoBehaviour
{
    public float speed;
    private Games.LogicObj.Obj_Char obj;

    void OnEnable()
    {
        obj = transform.GetComponentInParent<Games.LogicObj.Obj_Char>();
        if (obj != null && obj.AnimLogic != null)
        {
            obj.AnimLogic.Speed = speed;
        }
    }

    void OnDisable()
    {
        if (obj != null && obj.AnimLogic != null)
        {
            obj.AnimLogic.Speed = 1.0f;
        }
    }
}
