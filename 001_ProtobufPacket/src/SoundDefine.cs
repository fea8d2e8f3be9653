// Sound ids (Tab_Sounds) that the augur and the gather frame play.
public class SoundDefine
{
    public enum ENM_CmnSoundEffect
    {
        eCMN_Augur = 1,
        eCMN_Augur_QiTan,
    }

    public enum ESE
    {
        ESE_JULING = 1,
    }
}
