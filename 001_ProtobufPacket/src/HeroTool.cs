/*
 * Static helpers for the hero UI. They map a growth value or skill position to a sprite name and
 * read or flip the HeroRootTheme preference between 0 and 1. IsHeroRedDot decides the hero entry's
 * red dot by checking player data and HeroTraitTool in turn.
 */
using Games.Protobuf;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public class HeroTool
{
	public static string GetGrowUpIconName(float fGrowUp)
    {
        // Thresholds are tested from highest down, so 1.05 gives CommonNew_B and exactly 0.9 gives
        // CommonNew_C. Anything under 0.9 falls to CommonNew_D, and so does NaN, because every
        // comparison with NaN fails.
        if (fGrowUp >= 1.1f)
            return "CommonNew_A";
        if (fGrowUp >= 1)
            return "CommonNew_B";
        if (fGrowUp >= 0.9f)
            return "CommonNew_C";

        return "CommonNew_D";
    }
    public static string GetSkillPosIconName(HeroSkillPos pos)
    {
        if (pos == HeroSkillPos.Main)
        {
            return "MainPerson_41";
        }

        if (pos == HeroSkillPos.Support)
        {
            return "MainPerson_40";
        }

        // Any position other than Main or Support gets no icon.
        return string.Empty;
    }

    public static int GetSkillPointItemId(int nHeroId)
    {
        if (nHeroId == 1)
        {
            return 142;
        }
        return -1;
    }

    public static bool IsHeroRootDayTheme()
    {
        return PlayerPreferenceData.HeroRootTheme == 0;
    }

    public static void ToggleHeroTheme()
    {
        // Only 0 counts as the first theme, so any other stored value, not just 1, is reset to 0.
        if (PlayerPreferenceData.HeroRootTheme == 0)
        {
            PlayerPreferenceData.HeroRootTheme = 1;
        }
        else
        {
            PlayerPreferenceData.HeroRootTheme = 0;
        }
    }

    public static bool IsHeroRedDot()
    {
        // A hidden function button suppresses the dot whatever else is pending. After that the
        // checks short-circuit, so the first true source wins and later ones are never evaluated.
        if (TutorialManager.IsFunctionBtnMainUIShow(4) == false)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.OrnamentEffect != null && GameManager.PlayerDataPool.OrnamentEffect.IsHaveNewEffect())
        {
            return true;
        }
        if (HeroTraitTool.IsUnLockNewHeroSkillPos())
        {
            return true;
        }
        if (HeroTraitTool.IsSkillOrderRed())
        {
            return true;
        }
        if (HeroTraitTool.CanTraitSkillAward() || HeroTraitTool.CanTraitSkillLevelUp())
        {
            return true;
        }
        if (GameManager.PlayerDataPool.HangPieceBag != null && GameManager.PlayerDataPool.HangPieceBag.IsHasNewHangPiece())
        {
            return true;
        }
        if (GameManager.PlayerDataPool.PlayerHeroData.IsHaveHeroCanActivate())
        {
            return true;
        }

        return false;
    }
}
