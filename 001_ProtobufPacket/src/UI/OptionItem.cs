using UnityEngine;

/// <summary>
/// One option of an OptionList; a click on it chooses it.
/// </summary>
public class OptionItem : MonoBehaviour
{
    public UILabel m_Label;

    void OnClick()
    {
        OptionList list = GetComponentInParent<OptionList>();
        if (list != null)
        {
            list.ChooseOption(name);
        }
    }
}
