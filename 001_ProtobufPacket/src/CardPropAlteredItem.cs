/*
 * Shows an old and a new integer value side by side and turns on the indicator sprite only when
 * the new value is higher.
 */
using Games.Table;
using UnityEngine;

public class CardPropAlteredItem : MonoBehaviour
{
    [SerializeField]
    UISprite mAlterIndicator;
    [SerializeField]
    UILabel mOldProp;
    [SerializeField]
    UILabel mNewProp;

    public void Init(int oldValue, int newValue)
    {
        mOldProp.text = oldValue.ToString();
        mNewProp.text = newValue.ToString();
        mAlterIndicator.gameObject.SetActive(newValue > oldValue);
    }
}
