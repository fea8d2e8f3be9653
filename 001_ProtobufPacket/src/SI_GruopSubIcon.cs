/*
 * Fills the group icons from the members in order. Members beyond the icon array are skipped, and
 * unused icons keep their old sprite.
 */
using UnityEngine;
/// <summary>
/// 聊天分组里的头像
/// </summary>
public class SI_GruopSubIcon : MonoBehaviour
{
    public UISprite[] icons;
    public void Init(GroupChat group)
    {
        if (group == null)
            return;
        int j = 0;
        foreach (var i in group.members)
        {
            if (icons.Length > j && j > -1)
            {
                icons[j].spriteName = i.IconStr;
            }
            j++;
        }
    }
}
