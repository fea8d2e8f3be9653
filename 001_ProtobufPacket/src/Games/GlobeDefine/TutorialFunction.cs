namespace Games.GlobeDefine
{
    // Function unlock ids that the battle checks, as in FunctionUnlockId.
    public static class TutorialFunction
    {
        public const int HeroAutoSkillOrder = (int)FunctionUnlockId.HeroSkillOrder;
        public const int TutorialFunctionInstance = (int)FunctionUnlockId.StoryCopyAssistant;
    }
}
