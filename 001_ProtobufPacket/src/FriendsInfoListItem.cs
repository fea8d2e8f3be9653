using UnityEngine;

/// <summary>
/// The header of one friends list: its count label shows "online/total", or only the total
/// when the online count is not known (negative).
/// </summary>
public class FriendsInfoListItem : MonoBehaviour
{
    public UILabel num;

    public void UpdateNum(int onlineCount, int totalCount)
    {
        if (num == null)
        {
            return;
        }
        if (onlineCount < 0)
        {
            num.text = totalCount.ToString();
        }
        else
        {
            num.text = onlineCount + "/" + totalCount;
        }
    }
}
