/*
 * Splits text on underscores into a sprite name and a label; text without an underscore leaves
 * both unchanged.
 */
using UnityEngine;

public class DropItemText : FlyTextItem {
    public UISprite icon;
    public UILabel lb;

    protected override void onTextChange(string text)
    {
        string[] strs = text.Split('_');
        if (strs.Length < 2) return;
        icon.spriteName = strs[0];
        lb.text = strs[1];
    }
}
