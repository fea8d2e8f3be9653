/*
 * Mirrors the player data pool's team and chat notice flags onto two indicator objects at Start.
 * Each click flips one indicator and stores its new active state back. All three methods do
 * nothing while the pool is null.
 */
using UnityEngine;

public class ChatSetController : MonoBehaviour {
    public GameObject TeamMsgOn;
    public GameObject ChatMsgOn;

	// Use this for initialization
	void Start () 
    {
        if (GameManager.PlayerDataPool == null)
            return;

        TeamMsgOn.SetActive(GameManager.PlayerDataPool.NoticeTeamOpen);
        ChatMsgOn.SetActive(GameManager.PlayerDataPool.NoticeChatOpen);
	}
    public void OnClickTeam()
    {
        if (GameManager.PlayerDataPool == null)
            return;

        TeamMsgOn.SetActive(!TeamMsgOn.activeSelf);
        GameManager.PlayerDataPool.NoticeTeamOpen = TeamMsgOn.activeSelf;
    }
    public void OnClickTalk()
    {
        if (GameManager.PlayerDataPool == null)
            return;

        ChatMsgOn.SetActive(!ChatMsgOn.activeSelf);
        GameManager.PlayerDataPool.NoticeChatOpen = ChatMsgOn.activeSelf;
    }
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.ChatSetRootRoot, false);
    }
}
