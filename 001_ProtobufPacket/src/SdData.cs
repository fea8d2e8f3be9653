// Sound ids (Tab_Sounds) that the story copy scene plays.
public class SdData
{
    public static class BackSoundEffect
    {
        public const int focus_round_animal = 1;
        public const int time = 2;
        public const int Boss_Advance = 3;
        public const int normal_Npc_Advance = 4;
        public const int story_play = 5;
        public const int story_get = 6;
    }
}
