public class ObjChar
{
    // Animation ids that Obj_Char.PlayAnim takes.
    public static class MODEL_STATE
    {
        public const int FIGHT_NEWATTACK = 1;
        public const int FIGHT_NEWATTACK2 = 2;
    }
}
