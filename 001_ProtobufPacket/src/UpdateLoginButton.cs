using UnityEngine;

public class UpdateLoginButton : MonoBehaviour
{
    public UIGrid m_guid;
    public GameObject m_guest; 
    public GameObject m_QQ;
    public GameObject m_WX;

    // Use this for initialization
    void Start ()
	{
	    // Hides the guest login entry and asks the grid to lay out its remaining children again.
	    m_guest.SetActive(false);
        m_guid.repositionNow =true;
    }	
}
