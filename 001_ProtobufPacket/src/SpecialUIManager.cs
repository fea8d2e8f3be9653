/*
 * Tracks in one static field which special screen, card bag or hero, is open, and opens or closes
 * screens by that field. OpenSpecialUI closes the current one, records the new type, then opens it
 * through MainUI. Closing resets the field to NONE, so a repeated close does nothing.
 */
using ProtobufPacket;

public static class SpecialUIManager
{
	public enum ENUM_UITYPE
	{
		ENUM_UITYPE_NONE = 0,
		ENUM_UITYPE_HERO, // 英雄系统
		ENUM_UITYPE_CARDBAG,
	}

	public static ENUM_UITYPE s_openUIType = ENUM_UITYPE.ENUM_UITYPE_NONE;

	static public void LoadSpecialUIProcess()
	{
		switch (s_openUIType)
		{
		case ENUM_UITYPE.ENUM_UITYPE_CARDBAG:
            MainUI.DoOpenCardBag(); 
			break;
		case ENUM_UITYPE.ENUM_UITYPE_HERO:
			MainUI.DoOpenHeroUI();
			break;
		default:
			break;
		}
	}

	static public void OpenSpecialUI(ENUM_UITYPE uiType)
	{
		// Close runs before the field is overwritten, so the old type's windows are the ones shut.
		CloseSpeicalUI();
		s_openUIType = uiType;
		LoadSpecialUIProcess();
	}

	static public void OnConnectLost()
	{
		CloseSpeicalUI();
	}

	static private void CloseSpeicalUI()
	{
		switch (s_openUIType)
		{
		case ENUM_UITYPE.ENUM_UITYPE_CARDBAG:
			UIManager.CloseUI(UIInfo.OrbmentRoot);
			UIManager.CloseUI(UIInfo.CardBag);
			break;
		case ENUM_UITYPE.ENUM_UITYPE_HERO:
			UIManager.CloseUI(UIInfo.HeroRoot);
			break;
		}
		s_openUIType = ENUM_UITYPE.ENUM_UITYPE_NONE;
	}
}
