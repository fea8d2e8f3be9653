using UnityEngine;

/// <summary>
/// 伤害类 flyText UI
/// </summary>
public class NormalText : FlyTextItem {
    public UILabel lb;

    protected override void onTextChange(string text)
    {
        lb.text = text;
    }


}
