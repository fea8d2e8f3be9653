using System;
using Games.Table;
using UnityEngine;

/// <summary>
/// The card that is shared for the main augur: its name and the player's name; the caller's
/// callback starts the share once they are drawn.
/// </summary>
public class AugurShareWindow : MonoBehaviour
{
    public UILabel m_AugurNameLabel;
    public UILabel m_PlayerNameLabel;

    public void Init(ProtobufPacket._Augur augur, Action onLoadHead)
    {
        if (augur != null && m_AugurNameLabel != null)
        {
            Tab_Augur tAugur = TableManager.GetAugurByID(augur.Id, 0);
            m_AugurNameLabel.text = tAugur != null ? tAugur.Name : string.Empty;
        }
        if (m_PlayerNameLabel != null && LoginData.user != null)
        {
            m_PlayerNameLabel.text = LoginData.user.name;
        }
        if (onLoadHead != null)
        {
            onLoadHead();
        }
    }
}
