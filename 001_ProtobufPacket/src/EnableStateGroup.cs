/*
 * Switches its state group to "Enable" or "Disable" as the component is enabled or disabled. It
 * also offers an editor context-menu action that builds those two states, tinting the icon and
 * label.
 */
using UnityEngine;

public class EnableStateGroup : StateGroup
{
    public UISprite icon;
    public UILabel lb;

    /// <summary>
    /// The components are given on a 0–255 scale and divided down to Unity's 0–1 color range.
    /// </summary>
    public Color lbGray = new Color(212 / 255.0f, 200 / 255.0f, 195 / 255.0f);

    void OnEnable()
    {
        ChangeState("Enable");
    }

    void OnDisable()
    {
        ChangeState("Disable");
    }

    [ContextMenu("QuickBuildAsButton")]
    public void QuickBuild()
    {
        // Replaces any existing states; the group names must match the strings passed to
        // ChangeState above.
        states = new Group[2];
        states[0] = new Group();
        states[0].name = "Enable";
        states[0].colorChange = new ColorChange[2];
        states[0].colorChange[0] = new ColorChange();
        states[0].colorChange[0].widget = icon;
        states[0].colorChange[0].color = Color.white;
        states[0].colorChange[1] = new ColorChange();
        states[0].colorChange[1].widget = lb;
        states[0].colorChange[1].color = Color.white;

        states[1] = new Group();
        states[1].name = "Disable";
        states[1].colorChange = new ColorChange[2];
        states[1].colorChange[0] = new ColorChange();
        states[1].colorChange[0].widget = icon;
        states[1].colorChange[0].color = new Color(0, 1, 1);
        states[1].colorChange[1] = new ColorChange();
        states[1].colorChange[1].widget = lb;
        states[1].colorChange[1].color = lbGray;
    }
}
