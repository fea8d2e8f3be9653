/*
 * Base class for skill events. Each event does its work in OnEnable when its GameObject is
 * activated, and calls EventDone to disable itself. OnBehaviourStart and OnBehaviourEnd bracket a
 * run, and IsValid is true only between the two.
 */
using UnityEngine;

public class SkillEvent : MonoBehaviour
{
    public SkillLogic Logic { get; set; }
    public SkillBehaviour Behaviour { get; set; }
    public bool IsValid { get; private set; }
    Transform parent;
    bool isParentCtrl = false;

    protected virtual void Awake()
    {
        Logic = GetComponentInParent<SkillLogic>();
        Behaviour = GetComponentInParent<SkillBehaviour>();
        parent = transform.parent;
        // True when the direct parent is neither a SkillBehaviour nor a SkillLogic; DeactiveSelf
        // then leaves such events active.
        isParentCtrl = parent.GetComponent<SkillBehaviour>() == null && parent.GetComponent<SkillLogic>() == null;
    }

    protected virtual void EventDone()
    {
        enabled = false;
    }

    public virtual void OnBehaviourStart()
    {
        DeactiveSelf();
        IsValid = true;
        // Re-enables the component after a previous EventDone, so the next activation runs
        // OnEnable again.
        enabled = true;
    }

    public void DeactiveSelf()
    {
        if (gameObject.activeSelf)
        {
            if (isParentCtrl)
            {
                return;
            }
            gameObject.SetActive(false);
        }
    }

    public virtual void OnBehaviourEnd()
    {
        IsValid = false;
        DeactiveSelf();
    }
}
