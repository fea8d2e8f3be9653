/*
 * Click handler that opens the shop for the big emoji m_SpName.
 */
using UnityEngine;

public class BigEmojClickable : MonoBehaviour 
{
    //大表情锁定在这个SPName
    public string m_SpName;

    public void OnClick()
    {
        EmojShopController.OnClickEmoj(m_SpName);
    }
}
