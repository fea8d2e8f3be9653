/*
 * Holds the signed-in player's own platform profile and serves its nickname, gender and picture
 * URLs. Each getter returns an empty string while no profile is set. Assigning MyPersonInfo also
 * calls PlayerDataPool.TryUpdateSex, so a new profile reaches the player data at once.
 */
using Msdk;

public class MsdkData
{
    public enum MyPictureScale   {
        Small,
        Middle,
        Large
    }

    private PersonInfo  m_MyPersonInfo;

    public PersonInfo   MyPersonInfo
    {
        get
        {
            return m_MyPersonInfo;
        }
        set
        {
            m_MyPersonInfo = value;
            OnUpdatePersonInfo();
        }
    }

    public string GetMyPictureUrl(MyPictureScale scale)
    {
        if (m_MyPersonInfo == null)
            return string.Empty;
        switch (scale)
        {
            case MyPictureScale.Small:
                return m_MyPersonInfo._pictureSmall;
            case MyPictureScale.Middle:
                return m_MyPersonInfo._pictureMiddle;
            case MyPictureScale.Large:
                return m_MyPersonInfo._pictureLarge;
            // Reached only by a value cast from an integer outside the three scale members.
            default:
                LogModule.ErrorLog("query my info failed.");
                return string.Empty;
        }
    }

    public string GetMyNickName()
    {
        if (m_MyPersonInfo == null)
            return string.Empty;
        return m_MyPersonInfo._nickName;
    }

    public string GetMyGender()
    {
        if (m_MyPersonInfo == null)
            return string.Empty;
        return m_MyPersonInfo.gender;
    }

    public void OnUpdatePersonInfo()
    {
        if(GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.TryUpdateSex();
        }

    }
}
