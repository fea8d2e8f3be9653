/*
 * One row in the server list. InitData shows the server name and a state sprite, which it gets
 * from the parent window. InitNewFlag either shows the pre-chosen marker, when this server is the
 * player's pre-chosen server, or a flag chosen by serverFlag. A click forwards the server data to
 * the parent window and records a report step.
 */
using UnityEngine;

public class ServerListItem : MonoBehaviour
{
	public UILabel labelName;
	public UISprite stateSprite;
	public UISprite flagSprite;
	public UISprite preChooseSprite;
    private const int statePrepare = 4;
	private LoginData.ServerListData info;
	private ServerChooseWindow m_serverChooseWindow;
	
	public void InitData(ServerChooseWindow parentWindow,LoginData.ServerListData serverInfo)
	{
		// The field is assigned before the null check, so a null server leaves info null and later
		// clicks are ignored.
		info = serverInfo;
		if (info== null)
		{
			return;
		}

		m_serverChooseWindow = parentWindow;

		labelName.text =info.serverName;
		stateSprite.spriteName = parentWindow.GetStateSpriteName(info.serverState);

        InitNewFlag();
	}

    private void InitNewFlag()
    {
        if (info == null)
        {
            return;
        }
        // Each link in the chain is null-checked. If any link is missing, the row falls back to
        // the flag display.
        if (GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.DrawCardData != null
            && GameManager.PlayerDataPool.DrawCardData.PreChooseServerID == info.worldID)
        {
            preChooseSprite.gameObject.SetActive(true);
            flagSprite.gameObject.SetActive(false);
        }
        else
        {
            flagSprite.gameObject.SetActive(true);
            preChooseSprite.gameObject.SetActive(false);
            // 0 hides the flag, and 1 and 2 pick a sprite. Any other value leaves the flag visible
            // with whatever sprite it already had.
            switch (info.serverFlag)
            {
                case 0:
                    flagSprite.gameObject.SetActive(false);
                    break;
                case 1:
                    flagSprite.spriteName = "Landing_New";
                    break;
                case 2:
                    flagSprite.spriteName = "Landing_Pre";
                    break;
            }
        }
    }

	void OnClick()
	{
		if (info == null)
		{
			return;
		}

		if(null!= m_serverChooseWindow)
		{
			m_serverChooseWindow.OnListItemClick(info);
		}

        // The report step is recorded even when there is no parent window to notify.
        MsdkReportData.RecordData(MsdkReportData.REPORTSTEP.ChoosseServer);
	}
}
