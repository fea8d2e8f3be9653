using UnityEngine;

/// <summary>
/// A set of named looks of which one shows at a time: the current state's objects are active, the
/// other states' objects are not, and the current state's widget colors are applied.
/// </summary>
public class StateGroup : MonoBehaviour
{
    [System.Serializable]
    public class ColorChange
    {
        public UIWidget widget;
        public Color color = Color.white;
    }

    [System.Serializable]
    public class Group
    {
        public string name;
        public GameObject[] objs;
        public ColorChange[] colorChange;
    }

    public Group[] states;
    /// <summary>
    /// The state Start shows; -1 leaves the group as it is. Callers that change the state before
    /// Start runs set it to the same state, so Start does not undo their choice.
    /// </summary>
    public int startState = 0;
    public Group currState;

    void Start()
    {
        if (startState >= 0)
        {
            ChangeState(startState);
        }
    }

    public void ChangeState(int index)
    {
        if (states == null || index < 0 || index >= states.Length)
        {
            return;
        }
        Show(states[index]);
    }

    public void ChangeState(string name)
    {
        if (states == null)
        {
            return;
        }
        for (int i = 0; i < states.Length; i++)
        {
            if (states[i] != null && states[i].name == name)
            {
                Show(states[i]);
                return;
            }
        }
    }

    void Show(Group state)
    {
        // Objects are hidden first, so an object shared by two states stays shown when the new one has it.
        for (int i = 0; i < states.Length; i++)
        {
            if (states[i] == null || states[i] == state || states[i].objs == null)
            {
                continue;
            }
            for (int j = 0; j < states[i].objs.Length; j++)
            {
                if (states[i].objs[j] != null)
                {
                    states[i].objs[j].SetActive(false);
                }
            }
        }
        if (state.objs != null)
        {
            for (int j = 0; j < state.objs.Length; j++)
            {
                if (state.objs[j] != null)
                {
                    state.objs[j].SetActive(true);
                }
            }
        }
        if (state.colorChange != null)
        {
            for (int j = 0; j < state.colorChange.Length; j++)
            {
                if (state.colorChange[j] != null && state.colorChange[j].widget != null)
                {
                    state.colorChange[j].widget.color = state.colorChange[j].color;
                }
            }
        }
        currState = state;
    }
}
