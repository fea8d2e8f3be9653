using System.Text;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// The augur view a chat link opens (AugurViewRoot): the player's valid augurs, each with its name
/// and short text.
/// </summary>
public class AugurViewRoot : MonoBehaviour
{
    public UILabel m_AugurListLabel;
    public GameObject m_EmptyObj;

    /// <summary>
    /// nCopySceneID is the copy scene the link was sent from; the view shows the augurs that the
    /// player holds now.
    /// </summary>
    public static void Show(int nCopySceneID)
    {
        UIManager.ShowUI(UIInfo.AugurViewRoot, null, nCopySceneID);
    }

    void OnEnable()
    {
        StringBuilder text = new StringBuilder();
        foreach (_Augur augur in AugurTool.GetProtoAugurList())
        {
            if (augur == null || !augur.Valid)
            {
                continue;
            }
            Tab_Augur tAugur = TableManager.GetAugurByID(augur.Id, 0);
            if (tAugur == null)
            {
                continue;
            }
            text.Append(tAugur.Name).Append(' ').Append(tAugur.ShortDesc).Append('\n');
        }
        if (m_AugurListLabel != null)
        {
            m_AugurListLabel.text = text.ToString();
        }
        if (m_EmptyObj != null)
        {
            m_EmptyObj.SetActive(text.Length == 0);
        }
    }
}
