namespace Games.GlobeDefine
{
    /// <summary>
    /// Steps of the augur tutorial group (TutorialGroup.Augur) that the augur windows name; the
    /// numbered steps 1-3 and 6 are shown by MainUI and the draw screen.
    /// </summary>
    public enum TutorialStepAugur
    {
        ClickDrawAugurBtn = 4,
        ClickResetBtn = 5,
        SwitchOpenMainBuff = 7,
        OpenBuffByClick = 8,
        CloseBag = 9,
        ResetSwordStep = 10,
    }
}
