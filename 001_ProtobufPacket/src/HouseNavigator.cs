using UnityEngine;

/// <summary>
/// Walks a card about the yard; when the card is clicked in AR mode it stops where it stands and
/// plays its AR animation.
/// </summary>
public class HouseNavigator : MonoBehaviour
{
    // the animation (Tab_Animation id) the card plays for the AR camera; -1 plays none
    public int m_ARAnimId = -1;

    public void EnterARState()
    {
        Obj_Card card = GetComponent<Obj_Card>();
        if (card == null)
            return;
        card.StopMove(m_ARAnimId < 0);
        if (m_ARAnimId >= 0)
            card.PlayAnim(m_ARAnimId, true, false);
    }
}
